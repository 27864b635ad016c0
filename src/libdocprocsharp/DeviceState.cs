/*
 * A C enum of the native DocProcHandleNative struct, so it is int-sized. No code names a member.
 */
namespace libdocprocsharp {
	public enum DeviceState {
	}
}

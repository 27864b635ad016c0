/*
 * Wraps a device handle that is either a pointer to a native DocProcHandleNative struct or a
 * managed copy of one. Each getter reads through the pointer when it is set and otherwise falls
 * back to the managed copy. Implicit conversions let an IntPtr from native calls be used directly
 * as a handle, and back again.
 */
using System;

namespace libdocprocsharp {
	public class DocProcHandle {
		/// <summary>
		/// Set only by the pointer constructor; when it is null, every getter reads from Managed
		/// instead.
		/// </summary>
		private unsafe DocProcHandleNative* Native;
		private DocProcHandleNative? Managed;

		private unsafe DocProcHandle (DocProcHandleNative* ptr)
		{
			Native = ptr;
		}

		internal DocProcHandle (DocProcHandleNative managed)
		{
			Managed = managed;
		}

		public unsafe string DeviceName {
			get {
				// new string(char*) copies the UTF-16 characters up to the first null character.
				return new string(this.Native != null ? Native->DeviceName : Managed.Value.DeviceName);
			}
		}

		public unsafe DeviceType DeviceType {
			get {
				return this.Native != null ? Native->DeviceTypeId : Managed.Value.DeviceTypeId;
			}
		}

		public unsafe DeviceState DeviceState {
			get {
				return this.Native != null ? Native->DeviceState : Managed.Value.DeviceState;
			}
		}

		public unsafe DPOpenFlags OpenFlags {
			get {
				return this.Native != null ? Native->OpenFlags : Managed.Value.OpenFlags;
			}
		}

		public override unsafe string ToString ()
		{
			uint size = this.Native != null ? Native->Size : Managed.Value.Size;
			IntPtr userHandle = this.Native != null ? Native->UserHandle : Managed.Value.UserHandle;
			return String.Format ("{{{0}, {1}, {2}, {3}, {4}, {5}}}", size, userHandle, DeviceName, DeviceType, DeviceState, OpenFlags);
		}

		internal struct DocProcHandleNative {
			internal uint Size;
			internal IntPtr UserHandle;
			internal unsafe char* DeviceName;
			internal DeviceType DeviceTypeId;
			internal DeviceState DeviceState;
			internal DPOpenFlags OpenFlags;
			internal IntPtr Reserved1;
		}

		public static unsafe DocProcHandle FromPointer (IntPtr ptr)
		{
			return new DocProcHandle ((DocProcHandleNative*)ptr.ToPointer ());
		}

		public static unsafe implicit operator IntPtr (DocProcHandle handle)
		{
			// A handle built from a managed copy has a null Native, so this returns IntPtr.Zero.
			return new IntPtr (handle.Native);
		}

		public static implicit operator DocProcHandle (IntPtr ptr)
		{
			return FromPointer (ptr);
		}
	}
}

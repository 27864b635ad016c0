/*
 * Checks that DocProcHandle reads a struct laid out in unmanaged memory as a native caller would
 * fill it. The test writes the fields at pointer-sized offsets and converts the IntPtr to a
 * DocProcHandle. It then compares each property, ToString, the cast back to IntPtr, and
 * FromPointer.
 */
using System;
using System.Runtime.InteropServices;
using libdocprocsharp;
using Xunit;

namespace libdocprocsharp.Tests {
	public class DocProcHandleTests {
		[Fact]
		public void ReadsTheNativeStructThroughThePointer ()
		{
			// Laid out as a native caller fills DocProcHandleNative: uint size, user handle,
			// UTF-16 device name, then the three int-sized enums.
			int p = IntPtr.Size;
			IntPtr name = Marshal.StringToHGlobalUni ("scanner1");
			IntPtr ptr = Marshal.AllocHGlobal (8 * p);
			try {
				// The size field is 6 * p, so on 64-bit the expected ToString is "{48, 1234,
				// scanner1, 3, 2, 1}".
				Marshal.WriteInt32 (ptr, 0, 6 * p);
				Marshal.WriteIntPtr (ptr, p, new IntPtr (1234));
				Marshal.WriteIntPtr (ptr, 2 * p, name);
				Marshal.WriteInt32 (ptr, 3 * p, 3);
				Marshal.WriteInt32 (ptr, 3 * p + 4, 2);
				Marshal.WriteInt32 (ptr, 3 * p + 8, 1);

				DocProcHandle handle = ptr;
				Assert.Equal ("scanner1", handle.DeviceName);
				Assert.Equal ((DeviceType) 3, handle.DeviceType);
				Assert.Equal ((DeviceState) 2, handle.DeviceState);
				Assert.Equal ((DPOpenFlags) 1, handle.OpenFlags);
				Assert.Equal (String.Format ("{{{0}, 1234, scanner1, 3, 2, 1}}", 6 * p), handle.ToString ());
				Assert.Equal (ptr, (IntPtr) handle);
				Assert.Equal ("scanner1", DocProcHandle.FromPointer (ptr).DeviceName);
			} finally {
				Marshal.FreeHGlobal (ptr);
				Marshal.FreeHGlobal (name);
			}
		}
	}
}

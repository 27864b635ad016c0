/*
 * Wraps POSIX named semaphores from the rt library so that separate processes can coordinate by
 * name. A leading slash is added to every name before it reaches a native call. Create makes the
 * semaphore with a count of zero. Open first checks it with Exists, and the resulting handle then
 * serves Wait, Post and Close. Close releases only this handle, while Destroy removes the name.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using Mono.Unix;
using Mono.Unix.Native;

namespace libdocprocsharp.Semaphore
{
	public class Semaphore
	{
		[DllImport ("librt.so.1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern IntPtr sem_open (string name, OpenFlags oflag, FilePermissions mode, uint value);

		[DllImport ("librt.so.1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern int sem_close (IntPtr handle);

		[DllImport ("librt.so.1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int sem_post (IntPtr handle);

		[DllImport ("librt.so.1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int sem_wait (IntPtr handle);

		[DllImport ("librt.so.1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern int sem_timedwait (IntPtr handle, ref Timespec spec);

		[DllImport ("librt.so.1", CallingConvention = CallingConvention.Cdecl)]
		private static extern int sem_unlink (string name);

		[DllImport ("librt.so.1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern int clock_gettime (int clock, out Timespec spec);

		public IntPtr handle = IntPtr.Zero;

		private string name = String.Empty;

		#region Constructor

		/// <summary>
		/// Private, so callers go through Create or Open. It throws UnixIOException when sem_open
		/// returns a zero handle, and name is left unset in that case.
		/// </summary>
		Semaphore (string name, bool create)
		{
			if (!name.StartsWith ("/")) {
				name = "/" + name;
			}

			if (create) {
				handle = sem_open (name, OpenFlags.O_CREAT, FilePermissions.ALLPERMS, 0);
			} else {
				handle = sem_open (name, OpenFlags.O_EXCL, FilePermissions.ALLPERMS, 0);
			}

			if (handle == IntPtr.Zero) {
				throw new UnixIOException ();
			}

			this.name = name;
		}
		#endregion

		public bool Wait (TimeSpan span)
		{
			Timespec timeout;
			// sem_timedwait takes an absolute deadline, so the current time from clock 0 is read
			// and the span is added to it.
			int ret = clock_gettime (0, out timeout);

			if (ret != 0) {
				throw new UnixIOException ();
			}

			// Whole seconds and the fraction go to separate fields: for 2.5 s, tv_sec gains 2 and
			// tv_nsec gains 500000000. A span of one second or less goes entirely into
			// nanoseconds.
			if (span.TotalSeconds > 1) {
				timeout.tv_sec += (long)span.TotalSeconds;
				timeout.tv_nsec += (long)((span.TotalSeconds - (int)span.TotalSeconds) * 1000000000);
			} else {
				timeout.tv_nsec += (long)(span.TotalSeconds * 1000000000);
			}

			// The added nanoseconds never exceed 1000000000, so one carry is enough. For example,
			// 700000000 plus 500000000 becomes one extra second and 200000000.
			if (timeout.tv_nsec >= 1000000000) {
				timeout.tv_sec += 1;
				timeout.tv_nsec -= 1000000000;
			}

			Log ("Waiting until {0}.{1}", timeout.tv_sec, timeout.tv_nsec);

			bool retBool = (sem_timedwait (handle, ref timeout) == 0);

			// A failed wait returns false only when it timed out; any other error throws.
			if (!retBool && Marshal.GetLastWin32Error () != (int) Errno.ETIMEDOUT) {
				throw new UnixIOException ();
			}

			return retBool;
		}

		public bool Wait ()
		{
			return (sem_wait (handle) == 0);
		}

		public bool Post ()
		{
			return (sem_post (handle) == 0);
		}

		public void Close ()
		{
			int ret = sem_close (handle);

			if (ret == -1) {
				throw new UnixIOException ();
			}
		}

		public static Semaphore Create (string name)
		{
			Semaphore sem = new Semaphore (name, true);

			return sem;
		}

		public static Semaphore Open (string name)
		{
			if (!Exists (name)) {
				throw new Exception (String.Format ("The semaphore {0} does not exist.", name));
			}

			Semaphore sem = new Semaphore (name, false);

			return sem;
		}

		public static void Destroy (string name)
		{
			sem_unlink (name.StartsWith ("/") ? name : "/" + name);
		}

		public static bool Exists (string name)
		{
			// Checks by opening without creating. Any handle obtained is closed again, so the
			// check leaves nothing open.
			IntPtr ret = sem_open (name.StartsWith ("/") ? name : "/" + name,
				OpenFlags.O_EXCL,
				FilePermissions.ALLPERMS,
				0);

			Log ("Handle from Exists: {0}", ret);

			bool success = (ret != IntPtr.Zero);
			if (success) {
				sem_close (ret);
			}
			else {
				if (Marshal.GetLastWin32Error () != (int) Errno.ENOENT) {
					throw new UnixIOException ();
				}
			}

			return success;
		}

		#region Private methods

		static void Log (string format, params object[] args)
		{
		}
		#endregion
	}
}

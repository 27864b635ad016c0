/*
 * Runs each job of the library from the command line; README.md shows how.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Dalrarel.JaldaLix.Errors.ErrorList;
using Dalrarel.JaldaLix.Errors.LongMessages;
using libdocprocsharp;
using NamedSemaphore = libdocprocsharp.Semaphore.Semaphore;

/// <summary>
/// Main picks a job from args[0], and each case also demands an exact argument count. A wrong count
/// or unknown job falls out of the switch to the usage line and returns 2. Any exception, such as a
/// missing file or an unparsable number, prints only its message and returns 1.
/// </summary>
class Program {
	static int Main (string[] args)
	{
		try {
			// With no arguments the empty string matches no case, so control reaches the usage
			// message.
			switch (args.Length > 0 ? args[0] : "") {
			case "errors" when args.Length == 2:
				PrintPresent (Read (typeof (ErrorList), args[1]));
				return 0;
			case "messages" when args.Length == 2:
				dataroot root = (dataroot) Read (typeof (dataroot), args[1]);
				Console.WriteLine ("generated: {0}", root.generated);
				// A file with no LongMessages elements leaves the array null, so an empty array
				// stands in and nothing is printed.
				foreach (LongMessages message in root.LongMessages ?? new LongMessages[0]) {
					Console.WriteLine ("{0}: {1} / {2}", message.TextID, message.Text, message.NationalizedText);
				}
				return 0;
			case "handle" when args.Length == 5:
				// The native caller's part: a DocProcHandleNative in unmanaged memory.
				int p = IntPtr.Size;
				// Eight pointer-sized slots are reserved. The struct fields sit at 0 (size), p
				// (user handle), 2p (name pointer) and 3p, 3p+4 and 3p+8 (the enums). On a 64-bit
				// process that is offsets 0, 8, 16, 24, 28 and 32 inside 64 bytes.
				IntPtr ptr = Marshal.AllocHGlobal (8 * p);
				Marshal.WriteInt32 (ptr, 0, 6 * p);
				Marshal.WriteIntPtr (ptr, p, IntPtr.Zero);
				Marshal.WriteIntPtr (ptr, 2 * p, Marshal.StringToHGlobalUni (args[1]));
				for (int i = 0; i < 3; i++) {
					// args[2], args[3] and args[4] become DeviceType, DeviceState and OpenFlags in
					// that order, 4 bytes apart because each enum is int-sized.
					Marshal.WriteInt32 (ptr, 3 * p + 4 * i, int.Parse (args[2 + i]));
				}
				DocProcHandle handle = ptr;
				Console.WriteLine (handle.ToString ());
				Console.WriteLine ("DeviceName: {0}, DeviceType: {1}, DeviceState: {2}, OpenFlags: {3}",
					handle.DeviceName, handle.DeviceType, handle.DeviceState, handle.OpenFlags);
				return 0;
			case "wait" when args.Length == 3:
				// Opening an existing name or else creating it lets "wait" run whether or not
				// another process made the semaphore first.
				NamedSemaphore sem = NamedSemaphore.Exists (args[1]) ? NamedSemaphore.Open (args[1]) : NamedSemaphore.Create (args[1]);
				// Seconds may be fractional: "1.5" becomes a 1500 ms span, after which Wait
				// returns false if nothing was posted.
				Console.WriteLine (sem.Wait (TimeSpan.FromSeconds (double.Parse (args[2]))) ? "posted" : "timed out");
				sem.Close ();
				return 0;
			case "post" when args.Length == 2:
				// Open throws for an unknown name; the catch prints "The semaphore NAME does not
				// exist." and returns 1.
				Console.WriteLine (NamedSemaphore.Open (args[1]).Post () ? "posted" : "post failed");
				return 0;
			case "destroy" when args.Length == 2:
				NamedSemaphore.Destroy (args[1]);
				return 0;
			}
		} catch (Exception e) {
			Console.Error.WriteLine (e.Message);
			return 1;
		}
		Console.Error.WriteLine ("usage: example errors FILE | messages FILE | handle NAME TYPE STATE FLAGS | wait NAME SECONDS | post NAME | destroy NAME");
		return 2;
	}

	/// <summary>
	/// The StreamReader is disposed when Deserialize returns or throws.
	/// </summary>
	static object Read (Type type, string file)
	{
		using (StreamReader reader = new StreamReader (file)) {
			return new XmlSerializer (type).Deserialize (reader);
		}
	}

	// Prints each property that is set and not marked absent by its ...Specified flag.
	static void PrintPresent (object o)
	{
		Type type = o.GetType ();
		foreach (var property in type.GetProperties ()) {
			object value = property.GetValue (o);
			// For DeviceID this finds DeviceIDSpecified. Value-type properties are never null, so
			// only this flag hides them: DontDisplayError is skipped when
			// DontDisplayErrorSpecified is false.
			var specified = type.GetProperty (property.Name + "Specified");
			// The flag properties themselves are not printed, and a found Specified property is
			// cast to bool.
			if (value != null && !property.Name.EndsWith ("Specified") && (specified == null || (bool) specified.GetValue (o))) {
				Console.WriteLine ("{0}: {1}", property.Name, value);
			}
		}
	}
}

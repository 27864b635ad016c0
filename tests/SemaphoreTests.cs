/*
 * Tests the named-semaphore wrapper: the Exists, Create, Close and Destroy lifecycle, a post from
 * another thread waking a waiter, timed waits, and error cases. Each test makes a fresh name and
 * destroys it in finally, so tests and repeated runs share no semaphore state.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;
using Xunit;
using NamedSemaphore = libdocprocsharp.Semaphore.Semaphore;

namespace libdocprocsharp.Tests {
	public class SemaphoreTests {
		static string NewName ()
		{
			// The "N" format gives 32 hex digits without hyphens, keeping the name unique.
			return "libdocprocsharp-test-" + Guid.NewGuid ().ToString ("N");
		}

		[Fact]
		public void ExistsFollowsCreateCloseAndDestroy ()
		{
			string name = NewName ();
			Assert.False (NamedSemaphore.Exists (name));
			try {
				NamedSemaphore sem = NamedSemaphore.Create (name);
				Assert.True (NamedSemaphore.Exists (name));
				sem.Close ();
				// Close releases only this handle; the name still exists until Destroy.
				Assert.True (NamedSemaphore.Exists (name));
			} finally {
				NamedSemaphore.Destroy (name);
			}
			Assert.False (NamedSemaphore.Exists (name));
		}

		[Fact]
		public void WaitReturnsWhenAnOpenedHandlePosts ()
		{
			string name = NewName ();
			try {
				NamedSemaphore waiter = NamedSemaphore.Create (name);
				// A second handle opened by name in another thread posts twice, 200 ms apart. The
				// first post releases the untimed Wait and the second the timed one.
				Thread poster = new Thread (() => {
					NamedSemaphore sem = NamedSemaphore.Open (name);
					Thread.Sleep (200);
					sem.Post ();
					Thread.Sleep (200);
					sem.Post ();
				});
				poster.Start ();
				Assert.True (waiter.Wait ());
				Assert.True (waiter.Wait (TimeSpan.FromSeconds (10)));
				poster.Join ();
			} finally {
				NamedSemaphore.Destroy (name);
			}
		}

		[Theory]
		[InlineData (300)]
		[InlineData (1500)]
		public void TimedWaitTimesOutAfterTheSpanUnlessPosted (int milliseconds)
		{
			string name = NewName ();
			TimeSpan span = TimeSpan.FromMilliseconds (milliseconds);
			try {
				NamedSemaphore sem = NamedSemaphore.Create (name);
				Stopwatch watch = Stopwatch.StartNew ();
				// A freshly created semaphore is expected to make Wait time out, so it starts with
				// nothing to take.
				Assert.False (sem.Wait (span));
				// 5 ms of slack below the span: with 300 the check passes at 295 ms or more.
				Assert.True (watch.Elapsed >= span - TimeSpan.FromMilliseconds (5), watch.Elapsed.ToString ());

				sem.Post ();
				watch.Restart ();
				// After one post the wait is expected to return true well before the span ends.
				Assert.True (sem.Wait (span));
				Assert.True (watch.Elapsed < span, watch.Elapsed.ToString ());
			} finally {
				NamedSemaphore.Destroy (name);
			}
		}

		[Fact]
		public void OpenOfAMissingNameThrows ()
		{
			string name = NewName ();
			Exception e = Assert.Throws<Exception> (() => NamedSemaphore.Open (name));
			Assert.Equal (String.Format ("The semaphore {0} does not exist.", name), e.Message);
		}

		[Fact]
		public void ExistsThrowsTheRealErrorOfAnInvalidName ()
		{
			// A slash makes the name invalid, and Exists is expected to throw UnixIOException with
			// EINVAL rather than return false.
			UnixIOException e = Assert.Throws<UnixIOException> (() => NamedSemaphore.Exists ("a/b"));
			Assert.Equal (Errno.EINVAL, e.ErrorCode);
		}
	}
}

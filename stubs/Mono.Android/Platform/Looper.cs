// Stand-in for Android.OS.Looper, Handler and MessageQueue of the Android platform (Mono.Android):
// the message loop of a thread. The phone's UI thread runs the main looper; Handler.Post puts work
// on it, and a thread that has a looper gets a SynchronizationContext that posts to it, so awaits
// made on the UI thread come back to it, as on Android.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		static Looper mainLooper;
		[ThreadStatic] static Looper myLooper;

		readonly Thread thread;
		readonly MessageQueue queue = new MessageQueue ();

		Looper ()
		{
			thread = Thread.CurrentThread;
		}

		public static Looper MainLooper {
			get { return mainLooper; }
		}

		public MessageQueue Queue {
			get { return queue; }
		}

		public bool IsCurrentThread {
			get { return Thread.CurrentThread == thread; }
		}

		public static void Prepare ()
		{
			myLooper = new Looper ();
			SynchronizationContext.SetSynchronizationContext (new LooperSynchronizationContext (myLooper));
		}

		public static void PrepareMainLooper ()
		{
			Prepare ();
			mainLooper = myLooper;
		}

		// Runs the messages of this thread's queue for as long as the thread lives.
		public static void Loop ()
		{
			myLooper.queue.Run ();
		}
	}

	[Register ("android/os/MessageQueue", DoNotGenerateAcw = true)]
	public sealed partial class MessageQueue : Java.Lang.Object
	{
		struct Message
		{
			public long When;
			public Action Callback;
		}

		readonly object gate = new object ();
		readonly List<Message> messages = new List<Message> ();
		readonly List<IIdleHandler> idleHandlers = new List<IIdleHandler> ();
		int busy;

		internal MessageQueue ()
		{
		}

		static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew ();

		static long Now {
			get { return clock.ElapsedMilliseconds; }
		}

		// True when no message is due and none is running.
		public bool IsIdle {
			get {
				lock (gate)
					return busy == 0 && (messages.Count == 0 || messages [0].When > Now);
			}
		}

		public void AddIdleHandler (IIdleHandler handler)
		{
			lock (gate)
				idleHandlers.Add (handler);
		}

		public void RemoveIdleHandler (IIdleHandler handler)
		{
			lock (gate)
				idleHandlers.Remove (handler);
		}

		internal bool Enqueue (Action callback, long delayMillis)
		{
			lock (gate) {
				var message = new Message { When = Now + Math.Max (0, delayMillis), Callback = callback };
				int i = messages.Count;
				while (i > 0 && messages [i - 1].When > message.When)
					i--;
				messages.Insert (i, message);
				Monitor.PulseAll (gate);
				return true;
			}
		}

		internal void Run ()
		{
			bool ranSinceIdle = true;
			while (true) {
				Action callback = null;
				IIdleHandler[] idle = null;
				lock (gate) {
					while (true) {
						if (messages.Count > 0 && messages [0].When <= Now) {
							callback = messages [0].Callback;
							messages.RemoveAt (0);
							busy++;
							break;
						}
						if (ranSinceIdle && idleHandlers.Count > 0) {
							idle = idleHandlers.ToArray ();
							busy++;
							break;
						}
						var wait = messages.Count > 0 ? Math.Max (0, messages [0].When - Now) : Timeout.Infinite;
						Monitor.Wait (gate, wait < 0 ? Timeout.Infinite : (int) Math.Min (wait, int.MaxValue));
					}
				}
				try {
					if (callback != null) {
						ranSinceIdle = true;
						Dispatch (callback);
					} else {
						ranSinceIdle = false;
						foreach (var handler in idle) {
							bool keep = true;
							Dispatch (() => keep = handler.QueueIdle ());
							if (!keep)
								RemoveIdleHandler (handler);
						}
					}
				} finally {
					lock (gate)
						busy--;
				}
			}
		}

		// An exception that escapes a message would end the app on Android; here it is reported on
		// standard error, as the crash log would show it, and the loop goes on.
		static void Dispatch (Action callback)
		{
			try {
				callback ();
			} catch (Exception e) {
				Console.Error.WriteLine ("FATAL EXCEPTION: main");
				Console.Error.WriteLine (e);
			}
		}

		[Register ("android/os/MessageQueue$IdleHandler", "", "Android.OS.MessageQueue/IIdleHandlerInvoker")]
		public partial interface IIdleHandler : IJavaObject
		{
			// Called when the queue has run out of messages; false removes the handler.
			bool QueueIdle ();
		}
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public bool Post (Action action)
		{
			return looper.Queue.Enqueue (action, 0);
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			return looper.Queue.Enqueue (action, delayMillis);
		}
	}

	// Posts the continuations of awaits made on a looper thread back to its queue.
	sealed class LooperSynchronizationContext : SynchronizationContext
	{
		readonly Looper looper;

		public LooperSynchronizationContext (Looper looper)
		{
			this.looper = looper;
		}

		public override SynchronizationContext CreateCopy ()
		{
			return this;
		}

		public override void Post (SendOrPostCallback d, object state)
		{
			looper.Queue.Enqueue (() => d (state), 0);
		}

		public override void Send (SendOrPostCallback d, object state)
		{
			if (looper.IsCurrentThread) {
				d (state);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				Exception error = null;
				looper.Queue.Enqueue (() => {
					try {
						d (state);
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				}, 0);
				done.Wait ();
				if (error != null)
					throw error;
			}
		}
	}
}

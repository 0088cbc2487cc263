// Stand-in for Android's main (UI) thread under Xamarin.Forms: one thread running a queue of work,
// with a SynchronizationContext so that awaits on it come back to it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
	public static class MainThread
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		static Thread thread;
		static int busy, requests;
		static long lastWork;

		/// <summary>An exception no caller caught; on a phone it would end the app.</summary>
		public static event Action<Exception> Crashed;

		public static bool IsMainThread => Thread.CurrentThread == thread;

		public static void Start ()
		{
			if (thread != null)
				return;
			DiagnosticListener.AllListeners.Subscribe (new Observer<DiagnosticListener> (listener => {
				if (listener.Name == "HttpHandlerDiagnosticListener")
					listener.Subscribe (new Observer<KeyValuePair<string, object>> (e => {
						if (e.Key == "System.Net.Http.Request")
							Interlocked.Increment (ref requests);
						else if (e.Key == "System.Net.Http.Response")
							Interlocked.Decrement (ref requests);
						// The answer's continuation is still to come.
						lastWork = Stopwatch.GetTimestamp ();
					}));
			}));
			thread = new Thread (Loop) { IsBackground = true, Name = "main" };
			thread.Start ();
		}

		static void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new MainSynchronizationContext ());
			foreach (var action in queue.GetConsumingEnumerable ()) {
				busy = 1;
				try {
					action ();
				} catch (Exception e) {
					Crashed?.Invoke (e);
				}
				lastWork = Stopwatch.GetTimestamp ();
				busy = 0;
			}
		}

		public static void Post (Action action) => queue.Add (action);

		/// <summary>Runs action on the main thread and waits for it.</summary>
		public static void Send (Action action)
		{
			if (IsMainThread) {
				action ();
				return;
			}
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try { action (); } catch (Exception e) { error = e; } finally { done.Set (); }
				});
				done.Wait ();
			}
			if (error != null)
				ExceptionDispatchInfo.Capture (error).Throw ();
		}

		/// <summary>Waits until no work is queued or running here or in the thread pool, no HTTP request
		/// is out and the thread has been quiet for a while (a running timer leaves gaps between its ticks).</summary>
		public static void WaitIdle (int quietMilliseconds = 300, int maxMilliseconds = 15000)
		{
			var watch = Stopwatch.StartNew ();
			while (watch.ElapsedMilliseconds < maxMilliseconds) {
				var quiet = Stopwatch.GetElapsedTime (lastWork).TotalMilliseconds;
				if (queue.Count == 0 && busy == 0 && requests <= 0 && ThreadPool.PendingWorkItemCount == 0 && quiet >= quietMilliseconds)
					return;
				Thread.Sleep (20);
			}
		}

		sealed class MainSynchronizationContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => MainThread.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state) => MainThread.Send (() => d (state));
		}

		sealed class Observer<T> : IObserver<T>
		{
			readonly Action<T> next;

			public Observer (Action<T> next) => this.next = next;

			public void OnNext (T value) => next (value);

			public void OnError (Exception error) { }

			public void OnCompleted () { }
		}
	}
}

// Stand-in for the Android device (engine): the phone's main thread (looper) with a virtual clock.
// Work in flight (HTTP requests, background tasks, async void methods of the app) is counted, so
// Settle can tell when the phone has nothing left to do and the clock may jump to the next delayed
// message.
using System;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.Globalization;
using System.Threading;

namespace DeviceEngine
{
	public sealed class Looper : IDisposable
	{
		sealed class Message
		{
			public long Due;
			public Action Run;
		}

		sealed class Context : SynchronizationContext
		{
			readonly Looper looper;
			public Context (Looper looper) { this.looper = looper; }
			public override void Post (SendOrPostCallback d, object state) { looper.Post (() => d (state)); }
			public override void Send (SendOrPostCallback d, object state) { looper.Invoke (() => d (state)); }
			public override void OperationStarted () { looper.Count (ref looper.operations, 1); }
			public override void OperationCompleted () { looper.Count (ref looper.operations, -1); }
			public override SynchronizationContext CreateCopy () { return this; }
		}

		// HttpClient's own events: a request counts from the call that sends it (HttpClient writes
		// RequestStart on the caller's thread, its diagnostic events only later on a worker).
		sealed class HttpEvents : EventListener
		{
			protected override void OnEventSourceCreated (EventSource source)
			{
				if (source.Name == "System.Net.Http")
					EnableEvents (source, EventLevel.Informational);
			}

			protected override void OnEventWritten (EventWrittenEventArgs e)
			{
				OnHttp (e.EventName);
			}
		}

		/// <summary>How long an async method of the app may wait on something that is neither HTTP nor
		/// background work (e.g. the user) before the phone counts as idle.</summary>
		public static int QuietMillis = 300;
		/// <summary>How far the clock may jump on its own in one Settle.</summary>
		public static long JumpLimit = 600000;
		/// <summary>The longest (real) time Settle waits for work in flight.</summary>
		public static int MaxWaitMillis = 60000;

		static int http;
		static Looper main;

		readonly object gate = new object ();
		readonly List<Message> queue = new List<Message> ();
		readonly Thread thread;
		long now;
		bool running, stopped;
		int work, operations, userWaits;
		long lastActivity = Environment.TickCount64;

		/// <summary>The running phone's main looper (one with the current culture if no phone runs).</summary>
		public static Looper Main {
			get {
				lock (typeof (Looper))
					return main ?? (main = new Looper (CultureInfo.CurrentCulture));
			}
			internal set { main = value; }
		}

		public event Action<Exception> Crashed;

		static readonly HttpEvents httpEvents = new HttpEvents ();

		static void OnHttp (string name)
		{
			int d = name == "RequestStart" ? 1 : name == "RequestStop" ? -1 : 0;
			if (d == 0)
				return;
			Interlocked.Add (ref http, d);
			Main?.Touch ();
		}

		public Looper (CultureInfo culture)
		{
			thread = new Thread (Loop) { IsBackground = true, Name = "main", CurrentCulture = culture, CurrentUICulture = culture };
			thread.Start ();
		}

		/// <summary>The virtual clock in milliseconds (SystemClock.UptimeMillis).</summary>
		public long Now {
			get { lock (gate) return now; }
		}

		public bool IsCurrent {
			get { return Thread.CurrentThread == thread; }
		}

		public void Post (Action action, long delay = 0)
		{
			lock (gate) {
				var m = new Message { Due = now + Math.Max (0, delay), Run = action };
				int i = queue.Count;
				while (i > 0 && (queue [i - 1].Due > m.Due))
					i--;
				queue.Insert (i, m);
				Touch ();
			}
		}

		/// <summary>Runs code on the main thread and waits for it; its exception comes back to the caller.</summary>
		public T Invoke<T> (Func<T> f)
		{
			if (IsCurrent)
				return f ();
			T result = default (T);
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try { result = f (); } catch (Exception e) { error = e; }
					done.Set ();
				});
				while (!done.Wait (50))
					if (stopped)
						throw new InvalidOperationException ("the phone is off");
			}
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		public void Invoke (Action a)
		{
			Invoke<object> (() => { a (); return null; });
		}

		/// <summary>Background work in flight (a worker thread, a page load); dispose when done.</summary>
		public IDisposable Work ()
		{
			Count (ref work, 1);
			return new Done (() => Count (ref work, -1));
		}

		/// <summary>Marks an async wait for the user (a scan, a sign-in): it does not keep the phone busy.</summary>
		public IDisposable WaitForUser ()
		{
			Count (ref userWaits, 1);
			return new Done (() => Count (ref userWaits, -1));
		}

		sealed class Done : IDisposable
		{
			Action a;
			public Done (Action a) { this.a = a; }
			public void Dispose () { Interlocked.Exchange (ref a, null)?.Invoke (); }
		}

		void Count (ref int counter, int d)
		{
			lock (gate) {
				counter += d;
				Touch ();
			}
		}

		void Touch ()
		{
			lock (gate) {
				lastActivity = Environment.TickCount64;
				Monitor.PulseAll (gate);
			}
		}

		void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new Context (this));
			while (true) {
				Message m;
				lock (gate) {
					while (!stopped && (queue.Count == 0 || queue [0].Due > now))
						Monitor.Wait (gate);
					if (stopped)
						return;
					m = queue [0];
					queue.RemoveAt (0);
					running = true;
				}
				try {
					m.Run ();
				} catch (Exception e) {
					Crashed?.Invoke (e);
				}
				lock (gate) {
					running = false;
					Touch ();
				}
			}
		}

		/// <summary>Moves the clock on by the given time, running what falls due, then waits until the
		/// phone is idle; if jump, delayed messages due within JumpLimit are run by jumping the clock.</summary>
		public void Settle (long advance = 0, bool jump = true)
		{
			if (IsCurrent)
				throw new InvalidOperationException ("Settle from the main thread");
			long give = Environment.TickCount64 + MaxWaitMillis;
			lock (gate) {
				long target = now + advance, limit = jump ? now + Math.Max (advance, JumpLimit) : target;
				while (!stopped) {
					bool ready = queue.Count > 0 && queue [0].Due <= now;
					bool waiting = running || ready || work > 0 || Volatile.Read (ref http) > 0;
					if (waiting && Environment.TickCount64 < give) {
						Monitor.Wait (gate, 200);
						continue;
					}
					if (operations > userWaits && Environment.TickCount64 - lastActivity < QuietMillis) {
						Monitor.Wait (gate, QuietMillis);
						continue;
					}
					long next = queue.Count > 0 ? queue [0].Due : long.MaxValue;
					if (next <= limit) {
						now = Math.Max (now, next);
						Touch ();
						continue;
					}
					if (target > now)
						now = target;
					return;
				}
			}
		}

		public void Dispose ()
		{
			lock (gate) {
				stopped = true;
				Monitor.PulseAll (gate);
			}
			if (!IsCurrent)
				thread.Join (2000);
			Interlocked.CompareExchange (ref main, null, this);
		}
	}
}

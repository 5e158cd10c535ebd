// Stand-in for Android.App of Mono.Android and for the Android system that runs an app: the
// activity stack, the one UI thread, dialogs and toasts. Host is the system's part: it starts the
// app's launcher activity and records what a person would see.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool NoHistory { get; set; }
		public bool ClearTaskOnLaunch { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	/// <summary>The Android system as the app sees it, with one UI thread of its own.</summary>
	public static class Host
	{
		class UiContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) { Host.Post (() => d (state)); }
			public override void Send (SendOrPostCallback d, object state) { Host.Post (() => d (state)); }
			public override void OperationStarted () { Interlocked.Increment (ref operations); }
			public override void OperationCompleted () { Interlocked.Decrement (ref operations); Touch (); }
		}

		static BlockingCollection<(Action action, bool touch)> queue;
		static Thread uiThread;
		static int operations, busy;
		static long lastActivity;

		public static Assembly App { get; private set; }
		public static string AppDirectory { get; private set; }
		public static string FilesDirectory { get; private set; }
		/// <summary>The SIM's number; null when the device reports none.</summary>
		public static string Line1Number { get; set; }
		public static readonly List<Activity> Stack = new List<Activity> ();
		public static readonly List<Dialog> Dialogs = new List<Dialog> ();
		/// <summary>What the app showed or sent out that a screen does not hold: toasts, intents to other apps.</summary>
		public static readonly List<string> Messages = new List<string> ();
		public static bool Ended { get { return Stack.Count == 0; } }
		public static Exception Crash { get; private set; }

		/// <summary>Starts the app's launcher activity with dataDirectory as the app's own files.</summary>
		public static void Start (Assembly app, string dataDirectory)
		{
			App = app;
			AppDirectory = Path.GetDirectoryName (app.Location);
			Directory.CreateDirectory (Path.Combine (dataDirectory, "Documents"));
			Environment.SetEnvironmentVariable ("HOME", Path.GetFullPath (dataDirectory));
			FilesDirectory = Path.Combine (Path.GetFullPath (dataDirectory), "Documents");
			Stack.Clear ();
			Dialogs.Clear ();
			Messages.Clear ();
			Crash = null;
			operations = 0;
			queue = new BlockingCollection<(Action action, bool touch)> ();
			var q = queue;
			uiThread = new Thread (() => {
				SynchronizationContext.SetSynchronizationContext (new UiContext ());
				foreach (var (action, touch) in q.GetConsumingEnumerable ()) {
					Interlocked.Exchange (ref busy, 1);
					try {
						action ();
					} catch (Exception e) {
						Crash = e;
						Messages.Add ("app crashed: " + e);
						Stack.Clear ();
					} finally {
						Interlocked.Exchange (ref busy, 0);
						if (touch)
							Touch ();
					}
				}
			}) { IsBackground = true, Name = "main" };
			uiThread.Start ();
			var launcher = app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			Post (() => Launch (new Intent (null, launcher), null, -1));
			Settle ();
		}

		/// <summary>Stops the UI thread; the app's processes end.</summary>
		public static void Stop ()
		{
			queue?.CompleteAdding ();
			uiThread?.Join (5000);
		}

		static void Touch () { Interlocked.Exchange (ref lastActivity, DateTime.UtcNow.Ticks); }

		public static bool OnUiThread { get { return Thread.CurrentThread == uiThread; } }

		public static void Post (Action action) { Post (action, true); }

		static void Post (Action action, bool touch)
		{
			if (touch)
				Touch ();
			try {
				queue.Add ((action, touch));
			} catch (InvalidOperationException) {
				// The app has stopped: work posted afterwards, say by a late network answer, is dropped.
			}
		}

		/// <summary>Runs action on the UI thread and waits for it.</summary>
		public static T Run<T> (Func<T> action) { return Run (action, true); }

		static T Run<T> (Func<T> action, bool touch)
		{
			if (OnUiThread)
				return action ();
			var done = new ManualResetEventSlim ();
			T result = default (T);
			Exception error = null;
			Post (() => { try { result = action (); } catch (Exception e) { error = e; } finally { done.Set (); } }, touch);
			done.Wait ();
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		/// <summary>Waits until the UI thread is idle, no async handler or pool work is pending and nothing was posted for a while.</summary>
		public static void Settle (int quietMilliseconds = 60, int timeoutSeconds = 60)
		{
			var end = DateTime.UtcNow.AddSeconds (timeoutSeconds);
			while (DateTime.UtcNow < end) {
				if (queue.Count == 0 && busy == 0 && operations <= 0 && ThreadPool.PendingWorkItemCount == 0) {
					var last = Interlocked.Read (ref lastActivity);
					Run (() => { foreach (var list in Stack.LastOrDefault ()?.Views ().OfType<ListView> () ?? new ListView [0]) list.Draw (); return 0; }, false);
					if (queue.Count == 0 && busy == 0 && operations <= 0 &&
						Interlocked.Read (ref lastActivity) == last && DateTime.UtcNow.Ticks - last > TimeSpan.FromMilliseconds (quietMilliseconds).Ticks)
						return;
				}
				Thread.Sleep (10);
			}
		}

		internal static void StartActivity (Activity from, Intent intent, int requestCode)
		{
			if (intent.Component == null) {
				Messages.Add ("intent to another app: " + intent.Action + " " + intent.Data);
				return;
			}
			Post (() => Launch (intent, from, requestCode));
		}

		static void Launch (Intent intent, Activity caller, int requestCode)
		{
			if ((intent.Flags & ActivityFlags.ClearTop) != 0) {
				var index = Stack.FindLastIndex (a => a.GetType () == intent.Component);
				if (index >= 0)
					foreach (var a in Stack.Skip (index).Reverse ().ToList ())
						Remove (a);
			}
			var top = Stack.LastOrDefault ();
			if (top != null && top.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
				Remove (top);
			var activity = (Activity)Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			activity.caller = requestCode >= 0 ? caller : null;
			activity.requestCode = requestCode;
			Stack.Add (activity);
			Post (ResumeTop);
		}

		static void Remove (Activity a)
		{
			Stack.Remove (a);
			Dialogs.RemoveAll (d => d.Context == a);
			// Nothing calls OnDestroy here; the activity only takes the Destroyed state, unlike
			// Android, which calls onDestroy when an activity is removed.
			a.state = Activity.State.Destroyed;
		}

		internal static void Finish (Activity a)
		{
			Post (() => {
				if (!Stack.Contains (a))
					return;
				bool wasTop = Stack.Last () == a;
				Remove (a);
				if (a.caller != null && Stack.Contains (a.caller))
					a.caller.pendingResults.Add (() => a.caller.PerformResult (a.requestCode, a.resultCode, a.resultData));
				if (wasTop)
					ResumeTop ();
			});
		}

		static void ResumeTop ()
		{
			var top = Stack.LastOrDefault ();
			if (top == null || top.state == Activity.State.Resumed)
				return;
			foreach (var other in Stack.Where (a => a != top && a.state == Activity.State.Resumed))
				other.state = Activity.State.Paused;
			if (top.state == Activity.State.New) {
				top.state = Activity.State.Created;
				top.PerformCreate ();
			}
			if (!Stack.Contains (top) || Stack.Last () != top)
				return;
			foreach (var result in top.pendingResults.ToList ())
				result ();
			top.pendingResults.Clear ();
			top.state = Activity.State.Resumed;
			top.PerformResume ();
		}

		/// <summary>The back key: closes an open dialog, else finishes the top activity.</summary>
		public static void Back ()
		{
			Post (() => {
				// The dialog is cancelled even if SetCancelable (false) was called, unlike
				// Android, which ignores the back key for a dialog that is not cancelable.
				var dialog = Dialogs.LastOrDefault ();
				if (dialog != null)
					dialog.Cancel ();
				else
					Stack.LastOrDefault ()?.OnBackPressed ();
			});
		}
	}

	public class Activity : ContextWrapper
	{
		internal enum State { New, Created, Resumed, Paused, Destroyed }
		internal State state;
		internal Activity caller;
		internal int requestCode = -1;
		internal Result resultCode = Result.Canceled;
		internal Intent resultData;
		internal readonly List<Action> pendingResults = new List<Action> ();
		View content;
		Window window;

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Intent Intent { get; set; }
		/// <summary>
		/// True only after the posted finish has run and removed the activity, whereas Android
		/// reports isFinishing as true as soon as finish() is called.
		/// </summary>
		public bool IsFinishing { get { return state == State.Destroyed; } }
		public Window Window { get { return window ?? (window = new Window ()); } }
		public LayoutInflater LayoutInflater { get { return new LayoutInflater (this); } }
		public View ContentView { get { return content; } }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual Java.Lang.Object OnRetainNonConfigurationInstance () { return null; }
		public virtual void OnBackPressed () { Finish (); }

		internal void PerformCreate () { OnCreate (null); }
		internal void PerformResume () { OnResume (); }
		internal void PerformResult (int code, Result result, Intent data) { OnActivityResult (code, result, data); }

		public void SetContentView (int layoutResId) { content = LayoutInflater.Inflate (layoutResId, null); }
		public View FindViewById (int id) { return content?.FindViewById (id); }
		public T FindViewById<T> (int id) where T : View { return (T)FindViewById (id); }
		public bool RequestWindowFeature (WindowFeatures feature) { return Window.RequestFeature (feature); }

		public void StartActivity (Type type) { StartActivity (new Intent (this, type)); }
		public void StartActivity (Intent intent) { Host.StartActivity (this, intent, -1); }
		public void StartActivityForResult (Intent intent, int requestCode) { Host.StartActivity (this, intent, requestCode); }
		public void SetResult (Result resultCode) { SetResult (resultCode, null); }
		public void SetResult (Result resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
		public virtual void Finish () { Host.Finish (this); }

		public void RunOnUiThread (Action action)
		{
			if (Host.OnUiThread)
				action ();
			else
				Host.Post (action);
		}

		/// <summary>Every view of the screen, depth first.</summary>
		public IEnumerable<View> Views () { return content == null ? new View [0] : content.Descendants (); }
	}

	public class Dialog : Java.Lang.Object
	{
		View content;
		internal bool cancelable = true;

		public Dialog (Context context) { Context = context; }

		public Context Context { get; }
		public string Title { get; private set; }
		public View ContentView { get { return content; } }

		public void SetTitle (string title) { Title = title; }
		public void SetContentView (int layoutResId) { content = new LayoutInflater (Context).Inflate (layoutResId, null); }
		public View FindViewById (int id) { return content?.FindViewById (id); }
		public void Show () { if (!Host.Dialogs.Contains (this)) Host.Dialogs.Add (this); }
		public void Dismiss () { Host.Dialogs.Remove (this); }
		/// <summary>
		/// Only removes the dialog; this stub has no cancel listener to call, while Android's
		/// cancel also calls the OnCancelListener before dismissing.
		/// </summary>
		public void Cancel () { Dismiss (); }
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	public class AlertDialog : Dialog
	{
		public AlertDialog (Context context) : base (context) { }

		public string Message { get; internal set; }
		/// <summary>Labels and handlers of the buttons, positive first.</summary>
		public readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> ();

		/// <summary>A tap on a button: its handler gets the dialog as sender, then the dialog closes.</summary>
		public void Press (string label)
		{
			var index = Buttons.FindIndex (b => b.Key == label);
			// The first button in the list gets -1 and any other gets -2, so a negative button set
			// with no positive one gets -1, where Android passes BUTTON_NEGATIVE (-2).
			Buttons [index].Value?.Invoke (this, new DialogClickEventArgs (index == 0 ? -1 : -2));
			Dismiss ();
		}

		public class Builder
		{
			readonly AlertDialog dialog;

			public Builder (Context context) { dialog = new AlertDialog (context); }

			public Builder SetTitle (string title) { dialog.SetTitle (title); return this; }
			public Builder SetMessage (string message) { dialog.Message = message; return this; }
			public Builder SetCancelable (bool cancelable) { dialog.cancelable = cancelable; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.Buttons.Insert (0, new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler)); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.Buttons.Add (new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler)); return this; }
			/// <summary>
			/// Every Create and Show of one builder returns the same dialog, whereas Android's
			/// builder makes a new dialog on each create().
			/// </summary>
			public AlertDialog Create () { return dialog; }
			public AlertDialog Show () { dialog.Show (); return dialog; }
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }

		public void SetMessage (string message) { Message = message; }
	}
}

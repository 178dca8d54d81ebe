// Stand-in for Mono.Android (Xamarin.Android), Android.App: the main thread is a queue run in its turn (RunQueued): work posted to it and activities started (which then run their lifecycle) wait there; the intents started are kept and other apps answer what was queued; the application's data folder; dialogs that draw nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android
{
	// Android's own resource ids (android.R).
	public sealed partial class Resource
	{
		public sealed partial class Color
		{
			public const int Black = 17170444;
			public const int White = 17170443;
			public const int Transparent = 17170445;
		}

		public sealed partial class Id
		{
			public const int Home = 16908332;
			public const int Content = 16908290;
		}
	}
}

namespace Android.App
{
	public partial class Application : ContextWrapper
	{
		static string dataFolder;

		// The folder that holds the app's private files and preferences (the device's /data/data/<package>).
		public static string DataFolder {
			get { return dataFolder ?? (dataFolder = Path.Combine (Path.GetTempPath (), "android-data")); }
			set { dataFolder = value; }
		}

		public static string PackageId { get; set; } = "app.package";

		public static Context Context { get; } = new Application ();

		// The main thread's context: what is posted to it runs in the main thread's turn (Activity.RunQueued), in order.
		public static SynchronizationContext SynchronizationContext { get; private set; } = new MainThread ();

		internal sealed class MainThread : SynchronizationContext
		{
			internal readonly System.Collections.Concurrent.ConcurrentQueue<Action> Queue = new System.Collections.Concurrent.ConcurrentQueue<Action> ();

			public override void Post (SendOrPostCallback d, object state) { Queue.Enqueue (() => d (state)); }
		}

		// A new process: what was posted to the one before is gone with it.
		internal static void NewProcess () { SynchronizationContext = new MainThread (); }
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	public partial class Activity
	{
		bool created;
		Window window;

		public Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
		public bool IsInMultiWindowMode { get { return false; } }
		public string Title { get; set; }
		public View CurrentFocus { get { return Window.DecorView.FindFocus (); } }
		public Window Window { get { return window ?? (window = new Window (this)); } }
		public View ContentView { get; private set; }
		public Application Application { get { return (Application) Application.Context; } }
		public LayoutInflater LayoutInflater { get { return LayoutInflater.From (this); } }
		public MenuInflater MenuInflater { get { return new MenuInflater (); } }
		internal IMenu OptionsMenu { get; private set; }

		// Every intent started, in order: an app's activity once it has run through its start, else at once (it goes to other apps).
		public static readonly List<Intent> Started = new List<Intent> ();

		// An app's activity is queued for the main thread, as on a device: it is created after the starting call has returned.
		internal static void Launch (Intent intent)
		{
			if (intent.ComponentType == null || !typeof (Activity).IsAssignableFrom (intent.ComponentType)) {
				Console.WriteLine ("[Android] no activity handles intent " + intent.Action + " " + intent.Data);
				Started.Add (intent);
				return;
			}
			Application.SynchronizationContext.Post (_ => Create (intent), null);
		}

		// A new process: the starts and the work still queued for the one before are gone.
		public static void ClearQueued ()
		{
			Application.NewProcess ();
		}

		// The main thread's turn, taken by a test or try while it waits: runs what was posted to the main thread in order,
		// with its context current, so what that work awaits goes on in a later item. What it throws ends the turn, as a crash would.
		public static void RunQueued ()
		{
			var outer = SynchronizationContext.Current;
			var main = (Application.MainThread) Application.SynchronizationContext;
			SynchronizationContext.SetSynchronizationContext (main);
			try {
				while (main.Queue.TryDequeue (out var work))
					work ();
			} finally {
				SynchronizationContext.SetSynchronizationContext (outer);
			}
		}

		// Creates the activity and takes it through OnCreate, OnStart, OnResume, OnPostResume, then the options menu;
		// a recreated one gets its saved state in OnCreate, OnPostCreate and OnRestoreInstanceState.
		static void Create (Intent intent, Bundle savedInstanceState = null)
		{
			var activity = (Activity) Activator.CreateInstance (intent.ComponentType);
			activity.Intent = intent;
			LastCreated = activity;
			activity.OnCreate (savedInstanceState);
			activity.created = true;
			activity.OnPostCreate (savedInstanceState);
			activity.OnStart ();
			if (savedInstanceState != null)
				activity.OnRestoreInstanceState (savedInstanceState);
			activity.OnResume ();
			activity.OnPostResume ();
			activity.InvalidateOptionsMenu ();
			Started.Add (intent);
		}

		// What other apps answer to StartActivityForResult, in order: a queued intent comes back Ok, none Canceled.
		public static readonly Queue<Intent> Results = new Queue<Intent> ();

		// An intent for other apps gets its result after the call returns, as on a device.
		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			Launch (intent);
			if (intent.ComponentType == null) {
				var data = Results.Count > 0 ? Results.Dequeue () : null;
				System.Threading.Tasks.Task.Run (() => OnActivityResult (requestCode, data == null ? Result.Canceled : Result.Ok, data));
			}
		}

		// The activity last created from an intent: what a test or try sees the device show.
		public static Activity LastCreated { get; private set; }

		// The task goes to the background, as with the Home key: OnPause and OnStop run inline.
		public bool MoveTaskToBack (bool nonRoot)
		{
			OnPause ();
			OnStop ();
			return true;
		}

		// A configuration change, as when the device is turned: this activity saves its state and is destroyed inline,
		// and a new one is created from the same intent with that state on the main thread.
		public virtual void Recreate ()
		{
			var state = new Bundle ();
			OnPause ();
			OnSaveInstanceState (state);
			OnStop ();
			OnDestroy ();
			Application.SynchronizationContext.Post (_ => Create (Intent, state), null);
		}

		// Ends the activity: OnPause, OnStop, OnDestroy run inline.
		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			if (!created)
				return;
			OnPause ();
			OnStop ();
			OnDestroy ();
		}

		// The layout file's views replace the window's content.
		public virtual void SetContentView (int layoutResID)
		{
			ContentView = Window.SetContent (layoutResID);
		}

		public virtual void SetContentView (View view)
		{
			ContentView = Window.SetContent (view);
		}

		public View FindViewById (int id)
		{
			return FindViewById<View> (id);
		}

		// The view of that id in the window (null when its layout holds none).
		public T FindViewById<T> (int id) where T : View
		{
			return (T) Window.DecorView.FindChild (id);
		}

		public virtual void InvalidateOptionsMenu ()
		{
			OptionsMenu = new Menu ();
			OnCreateOptionsMenu (OptionsMenu);
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState) { }
		public virtual bool OnCreateOptionsMenu (IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }
		public virtual void OnConfigurationChanged (Configuration newConfig) { }
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
	}

	// A dialog of the stand-in: keeps its content and state, shows nothing.
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		IDialogInterfaceOnKeyListener keyListener;

		public Dialog (Context context) : this (context, 0) { }

		public Dialog (Context context, int themeResId)
		{
			Context = context;
			Window = new Window (context);
		}

		public Context Context { get; }
		public Window Window { get; }
		public bool IsShowing { get; private set; }
		public View ContentView { get; private set; }
		internal bool Cancelable { get; private set; } = true;
		internal Action<Dialog> Dismissed;

		public event EventHandler ShowEvent;
		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;

		public virtual void SetContentView (View view) { ContentView = Window.SetContent (view); }
		public virtual void SetContentView (int layoutResID) { ContentView = Window.SetContent (layoutResID); }
		public void SetCancelable (bool flag) { Cancelable = flag; }
		public void SetCanceledOnTouchOutside (bool cancel) { }
		public void SetOnKeyListener (IDialogInterfaceOnKeyListener onKeyListener) { keyListener = onKeyListener; }

		public View FindViewById (int id)
		{
			return FindViewById<View> (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) Window.DecorView.FindChild (id);
		}

		public virtual void Show ()
		{
			IsShowing = true;
			ShowEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Hide ()
		{
			IsShowing = false;
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			DismissEvent?.Invoke (this, EventArgs.Empty);
			Dismissed?.Invoke (this);
		}

		public virtual void Cancel ()
		{
			CancelEvent?.Invoke (this, EventArgs.Empty);
			Dismiss ();
		}

		// The Back key as Android delivers it: the key listener first, then cancel when cancelable.
		public virtual void OnBackPressed ()
		{
			if (keyListener != null && keyListener.OnKey (this, Keycode.Back, new KeyEvent (KeyEventActions.Up, Keycode.Back)))
				return;
			if (Cancelable)
				Cancel ();
		}
	}

	public partial class AlertDialog : Dialog
	{
		protected AlertDialog (Context context) : base (context) { }

		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			View view;
			bool cancelable = true;

			public Builder (Context context) { this.context = context; }
			public Builder (Context context, int themeResId) : this (context) { }

			public Builder SetView (View view) { this.view = view; return this; }
			public Builder SetCancelable (bool cancelable) { this.cancelable = cancelable; return this; }

			public AlertDialog Create ()
			{
				var dialog = new AlertDialog (context);
				if (view != null)
					dialog.SetContentView (view);
				dialog.SetCancelable (cancelable);
				return dialog;
			}
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public bool HardwareAccelerated { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions) { Actions = actions; }
		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string DataMimeType { get; set; }
	}
}

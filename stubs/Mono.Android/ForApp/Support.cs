// Stand-in for the Android support library (Xamarin.Android.Support v4/v7): fragments run their lifecycle inline when a transaction commits; a recycler view binds a view for each of its items; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace Android.Support.V4.App
{
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentActivity Activity { get; private set; }
		public Context Context { get { return Activity; } }
		public Android.Views.View View { get; private set; }
		public Bundle Arguments { get; set; }
		public bool RetainInstance { get; set; }
		public string Tag { get; internal set; }
		public int Id { get; internal set; }
		public FragmentManager FragmentManager { get; internal set; }
		public bool IsAdded { get { return Activity != null; } }
		public bool IsVisible { get { return IsAdded && View != null; } }
		public bool IsResumed { get; private set; }
		public bool IsRemoving { get; private set; }
		/// <summary>
		/// When detached this falls back to the system Resources, whereas the support library's
		/// Fragment throws IllegalStateException for a fragment not attached to an activity.
		/// </summary>
		public Resources Resources { get { return Activity?.Resources ?? Android.Content.Res.Resources.System; } }

		public string GetString (int resId) { return Resources.GetString (resId); }
		/// <summary>
		/// Without an activity this throws NullReferenceException; the support library throws
		/// IllegalStateException for an unattached fragment.
		/// </summary>
		public void StartActivity (Intent intent) { Activity.StartActivity (intent); }

		// OnAttach → OnCreate → OnCreateView (the view goes into the container) → OnActivityCreated → OnStart → OnResume.
		internal void Start (FragmentActivity activity, ViewGroup container)
		{
			Activity = activity;
			IsRemoving = false;
			OnAttach (activity);
			OnCreate (null);
			BeforeView ();
			View = OnCreateView (LayoutInflater.From (activity), container, null);
			if (View != null) {
				OnViewCreated (View, null);
				PlaceView (container);
			}
			OnActivityCreated (null);
			OnViewStateRestored (null);
			OnStart ();
			Started ();
			OnResume ();
			IsResumed = true;
		}

		// OnPause → OnStop → OnDestroyView (the view leaves its container) → OnDestroy → OnDetach.
		internal void End ()
		{
			if (Activity == null)
				return;
			IsRemoving = true;
			IsResumed = false;
			OnPause ();
			OnStop ();
			Ending ();
			OnDestroyView ();
			(View?.Parent as ViewGroup)?.RemoveView (View);
			View = null;
			OnDestroy ();
			OnDetach ();
			Activity = null;
		}

		internal virtual void BeforeView () { }
		internal virtual void Started () { }
		internal virtual void Ending () { }

		internal virtual void PlaceView (ViewGroup container)
		{
			if (container != null && View.Parent == null)
				container.AddView (View);
		}

		public virtual void OnAttach (Android.App.Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnViewCreated (Android.Views.View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnViewStateRestored (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnConfigurationChanged (Configuration newConfig) { }
		public virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
	}

	public partial class DialogFragment : Fragment
	{
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Dialog Dialog { get; private set; }
		public bool Cancelable { get; set; } = true;
		public bool ShowsDialog { get; set; } = true;

		public void SetStyle (int style, int theme) { }

		public virtual void Show (FragmentManager manager, string tag)
		{
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual int Show (FragmentTransaction transaction, string tag)
		{
			return transaction.Add (this, tag).Commit ();
		}

		bool dismissed;

		// OnCreateDialog runs before OnCreateView; the view becomes the dialog's content; the dialog shows after OnStart.
		internal override void BeforeView ()
		{
			dismissed = false;
			Dialog = ShowsDialog ? OnCreateDialog (null) : null;
			if (Dialog != null)
				Dialog.Dismissed = d => OnDismiss (d);
		}

		internal override void PlaceView (ViewGroup container)
		{
			if (Dialog == null)
				base.PlaceView (container);
			else
				Dialog.SetContentView (View);
		}

		internal override void Started ()
		{
			if (Dialog == null)
				return;
			Dialog.SetCancelable (Cancelable);
			Dialog.Show ();
		}

		internal override void Ending ()
		{
			if (Dialog == null)
				return;
			Dialog.Dismissed = null;
			Dialog.Dismiss ();
		}

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			return new Dialog (Activity);
		}

		// Closes the dialog and removes the fragment from its manager.
		public virtual void Dismiss ()
		{
			if (dismissed)
				return;
			dismissed = true;
			if (Dialog != null && Dialog.IsShowing)
				Dialog.Dismiss ();
			FragmentManager?.BeginTransaction ().Remove (this).Commit ();
		}

		public virtual void OnDismiss (IDialogInterface dialog)
		{
			Dismiss ();
		}
	}

	public partial class FragmentActivity : Android.App.Activity
	{
		FragmentManager fragments;

		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentManager SupportFragmentManager { get { return fragments ?? (fragments = new FragmentManager (this)); } }

		public override void OnBackPressed ()
		{
			if (!SupportFragmentManager.PopBackStackImmediate ())
				base.OnBackPressed ();
		}
	}

	// Keeps the added fragments; a committed transaction runs at once.
	public partial class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly Stack<List<Action>> backStack = new Stack<List<Action>> ();

		internal FragmentManager (FragmentActivity activity) { this.activity = activity; }

		public IList<Fragment> Fragments { get { return added.AsReadOnly (); } }

		public FragmentTransaction BeginTransaction () { return new FragmentTransaction (this); }
		/// <summary>
		/// Always false because Commit has already done the work, so nothing is ever pending;
		/// Android returns true when it ran pending transactions.
		/// </summary>
		public bool ExecutePendingTransactions () { return false; }
		public Fragment FindFragmentByTag (string tag) { return added.FindLast (f => f.Tag == tag && tag != null); }
		public Fragment FindFragmentById (int id) { return added.FindLast (f => f.Id == id); }

		public bool PopBackStackImmediate ()
		{
			if (backStack.Count == 0)
				return false;
			var undo = backStack.Pop ();
			for (var i = undo.Count - 1; i >= 0; i--)
				undo [i] ();
			return true;
		}

		/// <summary>
		/// Adding a fragment that is already added puts it in the list twice and runs its lifecycle
		/// again; Android throws IllegalStateException instead.
		/// </summary>
		internal void Add (Fragment fragment, ViewGroup container, int containerId, string tag)
		{
			fragment.Tag = tag ?? fragment.Tag;
			fragment.Id = containerId;
			fragment.FragmentManager = this;
			added.Add (fragment);
			fragment.Start (activity, container);
		}

		internal void Remove (Fragment fragment)
		{
			if (!added.Remove (fragment))
				return;
			fragment.End ();
			fragment.FragmentManager = null;
		}

		internal ViewGroup FindContainer (int containerViewId)
		{
			return containerViewId == 0 ? null : activity.FindViewById<ViewGroup> (containerViewId);
		}

		internal void PushBackStack (List<Action> undo) { backStack.Push (undo); }
	}

	public partial class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> ops = new List<Action> ();
		readonly List<Action> undo = new List<Action> ();
		bool addToBackStack;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Add (Fragment fragment, string tag) { return Add (0, fragment, tag); }
		public FragmentTransaction Add (int containerViewId, Fragment fragment) { return Add (containerViewId, fragment, null); }

		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag)
		{
			ops.Add (() => manager.Add (fragment, manager.FindContainer (containerViewId), containerViewId, tag));
			undo.Add (() => manager.Remove (fragment));
			return this;
		}

		public FragmentTransaction Replace (int containerViewId, Fragment fragment) { return Replace (containerViewId, fragment, null); }

		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag)
		{
			List<Fragment> replaced = null;
			ops.Add (() => {
				replaced = new List<Fragment> ();
				foreach (var old in manager.Fragments)
					if (old.Id == containerViewId && old != fragment)
						replaced.Add (old);
				foreach (var old in replaced)
					manager.Remove (old);
			});
			undo.Add (() => {
				foreach (var old in replaced)
					manager.Add (old, manager.FindContainer (containerViewId), containerViewId, old.Tag);
			});
			return Add (containerViewId, fragment, tag);
		}

		public FragmentTransaction Remove (Fragment fragment)
		{
			var containerId = fragment.Id;
			var tag = fragment.Tag;
			ops.Add (() => manager.Remove (fragment));
			undo.Add (() => manager.Add (fragment, manager.FindContainer (containerId), containerId, tag));
			return this;
		}

		public FragmentTransaction SetCustomAnimations (int enter, int exit) { return this; }

		public FragmentTransaction AddToBackStack (string name)
		{
			addToBackStack = true;
			return this;
		}

		/// <summary>
		/// The operations run at once, and a second call runs them again; Android schedules them
		/// for the main thread and throws IllegalStateException on a second commit. The result is
		/// always 0, where Android returns the back stack entry's id, or a negative number without
		/// AddToBackStack.
		/// </summary>
		public int Commit ()
		{
			foreach (var op in ops)
				op ();
			if (addToBackStack) {
				undo.Reverse ();
				manager.PushBackStack (undo);
			}
			return 0;
		}
	}

	public abstract partial class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly FragmentManager manager;

		protected FragmentPagerAdapter (FragmentManager fm) { manager = fm; }
		protected FragmentPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Fragment GetItem (int position);

		// The page's fragment goes through its lifecycle inside the pager.
		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			var tag = "android:switcher:" + container.Id + ":" + position;
			var fragment = manager.FindFragmentByTag (tag);
			if (fragment == null) {
				fragment = GetItem (position);
				manager.Add (fragment, container, container.Id, tag);
			}
			return fragment;
		}

		/// <summary>
		/// Removes the fragment and ends its lifecycle, where Android's FragmentPagerAdapter only
		/// detaches it and keeps it in the manager; here a page brought back later goes through
		/// GetItem again, since its tag is no longer found.
		/// </summary>
		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object objectValue)
		{
			manager.Remove ((Fragment) objectValue);
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object objectValue)
		{
			return ((Fragment) objectValue).View == view;
		}
	}
}

namespace Android.Support.V4.View
{
	public abstract partial class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		internal event EventHandler DataSetChanged;

		protected PagerAdapter () { }
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object objectValue);
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) { return null; }
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object objectValue) { }
		public virtual int GetItemPosition (Java.Lang.Object objectValue) { return PositionUnchanged; }
		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position) { return null; }
		public virtual float GetPageWidth (int position) { return 1; }

		public virtual void NotifyDataSetChanged ()
		{
			DataSetChanged?.Invoke (this, EventArgs.Empty);
		}
	}

	// A pager keeps its current page and one on each side (Android's default offscreen page limit): the adapter
	// instantiates and destroys pages as the adapter or the current page is set, so the pager's children are those pages.
	public partial class ViewPager : ViewGroup
	{
		public const int ScrollStateIdle = 0;
		public const int ScrollStateDragging = 1;
		public const int ScrollStateSettling = 2;

		PagerAdapter adapter;
		int current;
		readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object> ();

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<PageSelectedEventArgs> PageSelected;
		public event EventHandler<PageScrolledEventArgs> PageScrolled;
		public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

		public PagerAdapter Adapter {
			get { return adapter; }
			set {
				if (adapter != null) {
					adapter.DataSetChanged -= OnDataSetChanged;
					foreach (var page in pages)
						adapter.DestroyItem (this, page.Key, page.Value);
				}
				pages.Clear ();
				adapter = value;
				current = 0;
				if (adapter != null)
					adapter.DataSetChanged += OnDataSetChanged;
				Populate ();
			}
		}

		public int CurrentItem {
			get { return current; }
			set { SetCurrentItem (value, true); }
		}

		/// <summary>
		/// smoothScroll is ignored: the page changes at once and only the idle scroll state is
		/// reported, whereas Android's smooth scroll reports settling first.
		/// </summary>
		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count == 0)
				return;
			item = Math.Max (0, Math.Min (item, adapter.Count - 1));
			if (item == current)
				return;
			current = item;
			Populate ();
			PageScrolled?.Invoke (this, new PageScrolledEventArgs (item, 0, 0));
			PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
			PageScrollStateChanged?.Invoke (this, new PageScrollStateChangedEventArgs (ScrollStateIdle));
		}

		/// <summary>
		/// Only pages the adapter reports as PositionNone are handled; any other new position is
		/// not applied, so a moved page stays under its old index, unlike Android, which re-keys
		/// it.
		/// </summary>
		void OnDataSetChanged (object sender, EventArgs e)
		{
			foreach (var page in new List<KeyValuePair<int, Java.Lang.Object>> (pages)) {
				if (adapter.GetItemPosition (page.Value) == PagerAdapter.PositionNone) {
					pages.Remove (page.Key);
					adapter.DestroyItem (this, page.Key, page.Value);
				}
			}
			if (current >= adapter.Count)
				current = Math.Max (0, adapter.Count - 1);
			Populate ();
		}

		void Populate ()
		{
			if (adapter == null)
				return;
			foreach (var page in new List<KeyValuePair<int, Java.Lang.Object>> (pages)) {
				if (Math.Abs (page.Key - current) > 1) {
					pages.Remove (page.Key);
					adapter.DestroyItem (this, page.Key, page.Value);
				}
			}
			for (var i = Math.Max (0, current - 1); i <= Math.Min (adapter.Count - 1, current + 1); i++)
				if (!pages.ContainsKey (i))
					pages [i] = adapter.InstantiateItem (this, i);
		}

		public partial class PageSelectedEventArgs : EventArgs
		{
			public PageSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}

		public partial class PageScrolledEventArgs : EventArgs
		{
			public PageScrolledEventArgs (int position, float positionOffset, int positionOffsetPixels) { Position = position; PositionOffset = positionOffset; PositionOffsetPixels = positionOffsetPixels; }
			public int Position { get; }
			public float PositionOffset { get; }
			public int PositionOffsetPixels { get; }
		}

		public partial class PageScrollStateChangedEventArgs : EventArgs
		{
			public PageScrollStateChangedEventArgs (int state) { State = state; }
			public int State { get; }
		}
	}

	public static partial class ViewCompat
	{
		public static ViewPropertyAnimatorCompat Animate (Android.Views.View view)
		{
			return new ViewPropertyAnimatorCompat (view.Animate ());
		}
	}

	public sealed partial class ViewPropertyAnimatorCompat : Java.Lang.Object
	{
		readonly ViewPropertyAnimator animator;

		internal ViewPropertyAnimatorCompat (ViewPropertyAnimator animator) { this.animator = animator; }

		public ViewPropertyAnimatorCompat Alpha (float value) { animator.Alpha (value); return this; }
		public ViewPropertyAnimatorCompat Rotation (float value) { animator.Rotation (value); return this; }
		public ViewPropertyAnimatorCompat RotationBy (float value) { animator.RotationBy (value); return this; }
		public ViewPropertyAnimatorCompat TranslationX (float value) { animator.TranslationX (value); return this; }
		public ViewPropertyAnimatorCompat TranslationY (float value) { animator.TranslationY (value); return this; }
		public ViewPropertyAnimatorCompat SetDuration (long value) { return this; }
		public ViewPropertyAnimatorCompat SetInterpolator (IInterpolator value) { return this; }
		public ViewPropertyAnimatorCompat WithLayer () { return this; }
		public ViewPropertyAnimatorCompat WithEndAction (Java.Lang.IRunnable runnable) { animator.WithEndAction (runnable); return this; }
		public void Cancel () { animator.Cancel (); }
		public void Start () { animator.Start (); }
	}
}

namespace Android.Support.V4.Widget
{
	// A drawer that opens and closes at once and tells its listener.
	public partial class DrawerLayout : ViewGroup
	{
		readonly HashSet<Android.Views.View> open = new HashSet<Android.Views.View> ();
		readonly List<IDrawerListener> listeners = new List<IDrawerListener> ();

		public DrawerLayout (Context context) : base (context) { }
		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected DrawerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void SetDrawerListener (IDrawerListener listener)
		{
			listeners.Clear ();
			if (listener != null)
				listeners.Add (listener);
		}


		public bool IsDrawerOpen (Android.Views.View drawerView) { return open.Contains (drawerView); }
		/// <summary>
		/// The gravity is ignored, so this is true if any drawer is open; Android checks only the
		/// drawer at that gravity.
		/// </summary>
		public bool IsDrawerOpen (int gravity) { return open.Count > 0; }

		/// <summary>
		/// The listener's OnDrawerSlide and OnDrawerStateChanged are never called here; Android
		/// reports slide offsets and state changes while the drawer moves.
		/// </summary>
		public void OpenDrawer (Android.Views.View drawerView)
		{
			if (!open.Add (drawerView))
				return;
			foreach (var l in listeners.ToArray ())
				l.OnDrawerOpened (drawerView);
		}

		public void CloseDrawer (Android.Views.View drawerView)
		{
			if (!open.Remove (drawerView))
				return;
			foreach (var l in listeners.ToArray ())
				l.OnDrawerClosed (drawerView);
		}

		public partial interface IDrawerListener : IJavaObject
		{
			void OnDrawerClosed (Android.Views.View drawerView);
			void OnDrawerOpened (Android.Views.View drawerView);
			void OnDrawerSlide (Android.Views.View drawerView, float slideOffset);
			void OnDrawerStateChanged (int newState);
		}
	}

	public partial class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout (Context context) : base (context) { }
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler Refresh;

		public bool Refreshing { get; set; }

		public void SetColorScheme (params int[] colors) { }
	}
}

namespace Android.Support.V7.App
{
	public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		ActionBar actionBar;

		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ActionBar SupportActionBar { get { return actionBar ?? (actionBar = new ActionBar (null)); } }

		public void SetSupportActionBar (Android.Support.V7.Widget.Toolbar toolbar) { actionBar = new ActionBar (toolbar); }
		public void SupportInvalidateOptionsMenu () { InvalidateOptionsMenu (); }
	}

	public partial class ActionBar : Java.Lang.Object
	{
		readonly Android.Support.V7.Widget.Toolbar toolbar;

		internal ActionBar (Android.Support.V7.Widget.Toolbar toolbar) { this.toolbar = toolbar; }

		public bool IsShowing { get; private set; } = true;

		public string Title {
			get { return toolbar?.Title; }
			set { if (toolbar != null) toolbar.Title = value; }
		}

		public void Show () { IsShowing = true; }
		public void Hide () { IsShowing = false; }
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { }
		public void SetDisplayShowTitleEnabled (bool showTitle) { }
		public void SetHomeButtonEnabled (bool enabled) { }
	}

	public partial class ActionBarDrawerToggle : Java.Lang.Object, Android.Support.V4.Widget.DrawerLayout.IDrawerListener
	{
		public ActionBarDrawerToggle (Android.App.Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }
		public ActionBarDrawerToggle (Android.App.Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }

		public void SyncState () { }
		public void OnConfigurationChanged (Configuration newConfig) { }
		/// <summary>
		/// Always false, and the drawer is left alone; Android's toggle opens or closes the drawer
		/// and returns true when the item is the home button.
		/// </summary>
		public bool OnOptionsItemSelected (IMenuItem item) { return false; }

		public virtual void OnDrawerClosed (Android.Views.View drawerView) { }
		public virtual void OnDrawerOpened (Android.Views.View drawerView) { }
		public virtual void OnDrawerSlide (Android.Views.View drawerView, float slideOffset) { }
		public virtual void OnDrawerStateChanged (int newState) { }
	}
}

namespace Android.Support.V7.Widget
{
	public partial class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Title { get; set; }
		public IMenu Menu { get; } = new Android.Views.Menu ();

		/// <summary>
		/// The resource is ignored, so Menu stays empty; Android inflates the menu's items into it.
		/// </summary>
		public void InflateMenu (int resId) { }
		public void SetCollapsible (bool collapsible) { }
	}

	public partial class CardView : FrameLayout
	{
		public CardView (Context context) : base (context) { }
		public CardView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public CardView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	public partial class ListPopupWindow : Android.Widget.ListPopupWindow
	{
		public ListPopupWindow (Context context) : base (context) { }
	}

	public partial class RecyclerView
	{
		Adapter adapter;
		LayoutManager layoutManager;

		public bool HasFixedSize { get; set; }

		public void SetAdapter (Adapter adapter)
		{
			this.adapter = adapter;
			if (adapter != null)
				adapter.RecyclerView = this;
			// Items are laid out only if a layout manager is already set, since SetLayoutManager
			// does not lay out. Call it first, or nothing shows until NotifyDataSetChanged;
			// Android lays out once both are set, in either order.
			Layout ();
		}

		public Adapter GetAdapter () { return adapter; }
		public void ScrollToPosition (int position) { }

		// Every item is on screen: each gets a view holder of its own, bound and added as a child.
		internal void Layout ()
		{
			RemoveAllViews ();
			for (var i = 0; adapter != null && layoutManager != null && i < adapter.ItemCount; i++) {
				// The view type is always 0 (GetItemViewType is not asked) and every item gets a
				// new holder; Android creates holders per view type, reuses them and binds only
				// visible items.
				var holder = adapter.OnCreateViewHolder (this, 0);
				adapter.OnBindViewHolder (holder, i);
				AddView (holder.ItemView);
			}
		}

		public void SetLayoutManager (LayoutManager layout)
		{
			layoutManager = layout;
			if (layout != null)
				layout.RecyclerView = this;
		}

		public abstract partial class Adapter : Java.Lang.Object
		{
			protected Adapter () { }
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int ItemCount { get; }
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			internal RecyclerView RecyclerView { get; set; }

			public void NotifyDataSetChanged () { RecyclerView?.Layout (); }
		}

		public abstract partial class LayoutManager : Java.Lang.Object
		{
			protected LayoutManager () { }

			internal RecyclerView RecyclerView { get; set; }

			public void RemoveAndRecycleAllViews (Recycler recycler) { RecyclerView?.RemoveAllViews (); }
		}

		public sealed partial class Recycler : Java.Lang.Object
		{
			public Recycler (RecyclerView recyclerView) { }

			public void SetViewCacheSize (int viewCount) { }
		}
	}

	public partial class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout) { Orientation = orientation; }

		public int Orientation { get; set; }
		public bool RecycleChildrenOnDetach { get; set; }

		int ItemCount { get { return RecyclerView?.GetAdapter ()?.ItemCount ?? 0; } }

		public int FindFirstVisibleItemPosition () { return ItemCount > 0 ? 0 : -1; }
		public int FindLastVisibleItemPosition () { return ItemCount - 1; }
	}
}

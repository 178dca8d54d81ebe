// Stand-in for Mono.Android (Xamarin.Android), Android.Views: views keep their state and children, and one view of a window has its focus; nothing is measured or drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public partial interface IViewParent : IJavaObject
	{
	}

	public partial class View
	{
		IOnClickListener clickListener;
		IOnLongClickListener longClickListener;
		ViewPropertyAnimator animator;

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public int Id { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Activated { get; set; }
		public virtual bool Selected { get; set; }
		public bool Focusable { get; set; }
		public bool FocusableInTouchMode { get; set; }
		public bool IsFocused { get; private set; }
		public float Alpha { get; set; } = 1;
		public float Rotation { get; set; }
		public float ScaleX { get; set; } = 1;
		public float ScaleY { get; set; } = 1;
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public Drawable Background { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public IViewParent Parent { get; internal set; }
		public int Width { get; private set; }
		public int Height { get; private set; }
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int ScrollX { get; set; }
		public int ScrollY { get; set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		/// <summary>
		/// Each view gets its own new binder here, even when it is not attached; in Android the
		/// views of one window share its token, and a detached view gives null.
		/// </summary>
		public IBinder WindowToken { get; } = new Binder ();
		public Resources Resources { get { return Context?.Resources ?? Android.Content.Res.Resources.System; } }

		internal virtual View FindChild (int id)
		{
			return Id == id ? this : null;
		}

		public View FindViewById (int id)
		{
			return FindViewById<View> (id);
		}

		// The view of that id in this view's tree (null when absent).
		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindChild (id);
		}

		public float GetX () { return Left + TranslationX; }
		public float GetY () { return Top + TranslationY; }

		public void SetOnClickListener (IOnClickListener l) { clickListener = l; }
		public void SetOnLongClickListener (IOnLongClickListener l) { longClickListener = l; }

		View focus; // on the root of a window's views: the one that has its focus

		View Root { get { return Parent is View parent ? parent.Root : this; } }

		internal View FindFocus () { return Root.focus; }

		// The view takes its window's focus: the one that had it loses it first.
		public bool RequestFocus ()
		{
			// Focusable, visibility and the enabled state are not checked, and the result is
			// always true, unlike Android, where a view that cannot take focus gives false.
			if (!IsFocused) {
				Root.focus?.ClearFocus ();
				Root.focus = this;
				IsFocused = true;
				FocusChange?.Invoke (this, new FocusChangeEventArgs (true));
			}
			return true;
		}

		public void ClearFocus ()
		{
			if (IsFocused) {
				IsFocused = false;
				if (Root.focus == this)
					Root.focus = null;
				FocusChange?.Invoke (this, new FocusChangeEventArgs (false));
			}
		}

		public bool RequestFocusFromTouch () { return RequestFocus (); }

		public void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public virtual void SetBackgroundColor (Color color) { Background = new ColorDrawable (color); }
		public void SetBackgroundDrawable (Drawable background) { Background = background; }
		public void SetBackgroundResource (int resid) { Background = Resources.GetDrawable (resid); }
		public virtual void Invalidate () { }

		public bool Post (Action action)
		{
			// Runs the action at once on the calling thread, unlike Android, which queues it to
			// run later on the UI thread.
			action ();
			return true;
		}

		// A tap: the click listener and the Click handlers run; true when there was one.
		public virtual bool PerformClick ()
		{
			// Both the listener and the Click handlers run here; in Xamarin.Android the Click
			// event is carried by the view's one click listener, so setting either one replaces
			// the other.
			clickListener?.OnClick (this);
			Click?.Invoke (this, EventArgs.Empty);
			return clickListener != null || Click != null;
		}

		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Takes the size of each spec whatever its mode, so an Unspecified spec of size 0
			// measures as 0; Android's default gives the suggested minimum size when the mode is
			// Unspecified.
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		public virtual bool OnTouchEvent (MotionEvent e) { return false; }
		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual IParcelable OnSaveInstanceState () { return null; }
		protected virtual void OnRestoreInstanceState (IParcelable state) { }

		// Animations end at once: start and end are reported inline.
		public void StartAnimation (Animation animation)
		{
			animation?.Run ();
		}


		public ViewPropertyAnimator Animate ()
		{
			return animator ?? (animator = new ViewPropertyAnimator (this));
		}

		[Register ("android/view/View$OnLongClickListener", "", "")]
		public partial interface IOnLongClickListener : IJavaObject
		{
			bool OnLongClick (View v);
		}

		public partial class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public partial class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}

		public static partial class MeasureSpec
		{
			public static MeasureSpecMode GetMode (int measureSpec) { return (MeasureSpecMode) (measureSpec & unchecked ((int) 0xC0000000)); }
			public static int GetSize (int measureSpec) { return measureSpec & 0x3FFFFFFF; }
		}
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	// Property animations jump to their end values; the end action runs inline.
	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		Action endAction;

		internal ViewPropertyAnimator (View view) { this.view = view; }

		public ViewPropertyAnimator Alpha (float value) { view.Alpha = value; return this; }
		public ViewPropertyAnimator Rotation (float value) { view.Rotation = value; return this; }
		public ViewPropertyAnimator RotationBy (float value) { view.Rotation += value; return this; }
		public ViewPropertyAnimator TranslationX (float value) { view.TranslationX = value; return this; }
		public ViewPropertyAnimator TranslationY (float value) { view.TranslationY = value; return this; }
		public ViewPropertyAnimator ScaleX (float value) { view.ScaleX = value; return this; }
		public ViewPropertyAnimator ScaleY (float value) { view.ScaleY = value; return this; }
		public ViewPropertyAnimator SetDuration (long duration) { return this; }
		public ViewPropertyAnimator SetInterpolator (ITimeInterpolator value) { return this; }
		public ViewPropertyAnimator WithLayer () { return this; }
		public ViewPropertyAnimator WithEndAction (Action action) { endAction = action; return this; }
		public ViewPropertyAnimator WithEndAction (Java.Lang.IRunnable runnable) { endAction = runnable.Run; return this; }
		public void Cancel () { endAction = null; }

		public void Start ()
		{
			// The end action runs only when Start is called here; Android starts a property
			// animation by itself at the next frame even without Start, and then runs the end
			// action.
			var action = endAction;
			endAction = null;
			action?.Invoke ();
		}
	}

	public partial class ViewGroup : IViewParent
	{
		readonly List<View> children = new List<View> ();

		public event EventHandler<ChildViewAddedEventArgs> ChildViewAdded;

		public int ChildCount { get { return children.Count; } }

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public virtual void AddView (View child) { AddView (child, -1, child.LayoutParameters); }
		public virtual void AddView (View child, int index) { AddView (child, index, child.LayoutParameters); }
		public virtual void AddView (View child, LayoutParams @params) { AddView (child, -1, @params); }
		public virtual void AddView (View child, int width, int height) { AddView (child, -1, new LayoutParams (width, height)); }

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params ?? child.LayoutParameters ?? GenerateDefaultLayoutParams ();
			children.Insert (index < 0 || index > children.Count ? children.Count : index, child);
			child.Parent = this;
			ChildViewAdded?.Invoke (this, new ChildViewAddedEventArgs (this, child));
		}

		public virtual void RemoveView (View view)
		{
			if (view == null || !children.Remove (view))
				return;
			view.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			while (children.Count > 0)
				RemoveView (children [children.Count - 1]);
		}

		// The parameters a child gets when added without its own.
		protected virtual LayoutParams GenerateDefaultLayoutParams ()
		{
			return new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
		}

		internal LayoutParams DefaultLayoutParams () { return GenerateDefaultLayoutParams (); }

		internal override View FindChild (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children) {
				var found = child.FindChild (id);
				if (found != null)
					return found;
			}
			return null;
		}

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) : this (source.Width, source.Height) { }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

		}

		public partial class ChildViewAddedEventArgs : EventArgs
		{
			public ChildViewAddedEventArgs (View parent, View child) { Parent = parent; Child = child; }
			public View Parent { get; }
			public View Child { get; }
		}
	}

	// Inflating reads the layout file the id names (see LayoutFiles).
	public partial class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public Context Context { get { return context; } }

		public static LayoutInflater From (Context context)
		{
			return new LayoutInflater (context);
		}

		public View Inflate (int resource, ViewGroup root)
		{
			return Inflate (resource, root, root != null);
		}

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = LayoutFiles.Build (root?.Context ?? context, resource, root, Factory);
			if (root == null || !attachToRoot)
				return view;
			root.AddView (view);
			return root;
		}
	}

	public partial class Window : Java.Lang.Object
	{
		readonly ViewGroup content;

		internal Window (Context context)
		{
			content = new Android.Widget.FrameLayout (context) { Id = Android.Resource.Id.Content };
			var decor = new Android.Widget.FrameLayout (context);
			decor.AddView (content);
			DecorView = decor;
		}

		public View DecorView { get; }

		// The content frame (android.R.id.content) holds only the given view.
		internal View SetContent (View view)
		{
			content.RemoveAllViews ();
			content.AddView (view);
			return view;
		}

		internal View SetContent (int layoutResID)
		{
			content.RemoveAllViews ();
			LayoutInflater.From (content.Context).Inflate (layoutResID, content, true);
			return content.GetChildAt (0);
		}
		public WindowManagerFlags Flags { get; private set; }
		public SoftInput SoftInputMode { get; private set; }

		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { Flags = (Flags & ~mask) | (flags & mask); }
		public void AddFlags (WindowManagerFlags flags) { Flags |= flags; }
		public void ClearFlags (WindowManagerFlags flags) { Flags &= ~flags; }
		public void SetSoftInputMode (SoftInput mode) { SoftInputMode = mode; }
	}

	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128,
		LayoutNoLimits = 512,
		Fullscreen = 1024,
		ForceNotFullscreen = 2048,
		Secure = 8192,
		TranslucentStatus = 67108864,
		DrawsSystemBarBackgrounds = -2147483648,
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateUnchanged = 1,
		StateHidden = 2,
		StateAlwaysHidden = 3,
		StateVisible = 4,
		StateAlwaysVisible = 5,
		AdjustUnspecified = 0,
		AdjustResize = 16,
		AdjustPan = 32,
		AdjustNothing = 48,
	}

	public partial interface IMenu : IJavaObject
	{
		IMenuItem FindItem (int id);
		IMenuItem Add (int groupId, int itemId, int order, string title);
		IMenuItem GetItem (int index);
		int Size ();
		void Clear ();
	}

	public partial interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		string Title { get; }
		IMenuItem SetVisible (bool visible);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetTitle (string title);
		IMenuItem SetIcon (int iconRes);
	}

	// An options menu kept in memory; FindItem makes the item an inflated menu would hold.
	sealed class Menu : Java.Lang.Object, IMenu
	{
		readonly List<MenuItem> items = new List<MenuItem> ();

		public IMenuItem FindItem (int id)
		{
			// An id not yet present is added as a new untitled item instead of giving null, as
			// Android's Menu.findItem does, so a later Size counts it too.
			return items.Find (i => i.ItemId == id) ?? (MenuItem) Add (0, id, items.Count, null);
		}

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new MenuItem (itemId, title);
			items.Add (item);
			return item;
		}

		public IMenuItem GetItem (int index) { return items [index]; }
		public int Size () { return items.Count; }
		public void Clear () { items.Clear (); }

		sealed class MenuItem : Java.Lang.Object, IMenuItem
		{
			public MenuItem (int id, string title) { ItemId = id; Title = title; }

			public int ItemId { get; }
			public bool IsVisible { get; private set; } = true;
			public bool IsEnabled { get; private set; } = true;
			public string Title { get; private set; }
			public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
			public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
			public IMenuItem SetTitle (string title) { Title = title; return this; }
			public IMenuItem SetIcon (int iconRes) { return this; }
		}
	}

	public partial class MenuInflater : Java.Lang.Object
	{
		/// <summary>
		/// Adds no items in this stub, unlike Android, which fills the menu from the menu resource.
		/// </summary>
		public void Inflate (int menuRes, IMenu menu) { }
	}

	public enum Keycode
	{
		Unknown = 0,
		Back = 4,
		Enter = 66,
		Del = 67,
		Menu = 82,
		Search = 84,
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
		Multiple = 2,
	}

	public partial class KeyEvent
	{
		public KeyEvent (KeyEventActions action, Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	// A touch at a point (tests make one with Obtain); the stand-in sends none itself.
	public partial class MotionEvent
	{
		float x, y;

		public MotionEventActions Action { get; private set; }
		public float GetX () { return x; }
		public float GetY () { return y; }

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { Action = action, x = x, y = y };
		}
	}

	public partial interface ITimeInterpolator : IJavaObject
	{
	}
}

namespace Android.OS
{
	public partial interface IBinder : IJavaObject
	{
	}

	public partial class Binder : Java.Lang.Object, IBinder
	{
	}
}

namespace Android.Views.Animations
{
	public partial interface IInterpolator : ITimeInterpolator
	{
	}

	public partial class LinearInterpolator : Java.Lang.Object, IInterpolator { }
	public partial class AccelerateInterpolator : Java.Lang.Object, IInterpolator { }
	public partial class DecelerateInterpolator : Java.Lang.Object, IInterpolator { }
	public partial class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator { }
	public partial class OvershootInterpolator : Java.Lang.Object, IInterpolator { }

	// An animation reports its start and end as soon as it is started; nothing moves.
	public abstract partial class Animation : Java.Lang.Object
	{
		public event EventHandler<AnimationStartEventArgs> AnimationStart;
		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		public long Duration { get; set; }
		public bool FillAfter { get; set; }
		public bool FillEnabled { get; set; }
		public IInterpolator Interpolator { get; set; }

		internal void Run ()
		{
			AnimationStart?.Invoke (this, new AnimationStartEventArgs (this));
			AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
		}

		public partial class AnimationStartEventArgs : EventArgs
		{
			public AnimationStartEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}
	}

	public partial class TranslateAnimation : Animation
	{
		/// <summary>
		/// The deltas are dropped in this stub; Android's TranslateAnimation moves the view by
		/// them.
		/// </summary>
		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
	}

	public static partial class AnimationUtils
	{
		public static Animation LoadAnimation (Context context, int id)
		{
			// Gives an empty animation for any id, unlike Android, which loads the animation
			// resource and throws when the id is not found.
			return new TranslateAnimation (0, 0, 0, 0);
		}
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction
	{
		ImeNull = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
	}

	[Flags]
	public enum ShowFlags
	{
		None = 0,
		Implicit = 1,
		Forced = 2,
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	// There is no keyboard: showing and hiding it always succeed.
	public partial class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager () { }

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) { return true; }
		public bool ShowSoftInput (View view, ShowFlags flags) { return true; }
		/// <summary>
		/// Always false in this stub; Android reports whether the input method is active.
		/// </summary>
		public bool IsActive { get { return false; } }
	}
}

// Stand-in for Mono.Android (Xamarin.Android), Android.Widget: widgets keep their text, values and adapters; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	public partial class FrameLayout
	{
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
		}
	}

	public partial class LinearLayout
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public Orientation Orientation { get; set; }

		/// <summary>
		/// This is always wrap-content both ways, while Android's LinearLayout gives match-parent
		/// width with wrap-content height when vertical.
		/// </summary>
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public float Weight { get; set; }
		}
	}

	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	public partial class RelativeLayout
	{
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int> ();

			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }

			public void AddRule (LayoutRules verb) { rules [verb] = -1; }
			public void AddRule (LayoutRules verb, int subject) { rules [verb] = subject; }
		}
	}

	public enum LayoutRules
	{
		LeftOf = 0,
		RightOf = 1,
		Above = 2,
		Below = 3,
		AlignBaseline = 4,
		AlignLeft = 5,
		AlignTop = 6,
		AlignRight = 7,
		AlignBottom = 8,
		AlignParentLeft = 9,
		AlignParentTop = 10,
		AlignParentRight = 11,
		AlignParentBottom = 12,
		CenterInParent = 13,
		CenterHorizontal = 14,
		CenterVertical = 15,
	}

	public partial class ScrollView
	{
		/// <summary>
		/// The position is set as given, while Android's ScrollView clamps it to the scrollable
		/// range of its child.
		/// </summary>
		public void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
		/// <summary>
		/// It jumps at once, with no animation.
		/// </summary>
		public void SmoothScrollTo (int x, int y) { ScrollTo (x, y); }
	}

	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>
		/// As in ScrollView above, nothing is clamped, and the smooth variant jumps at once.
		/// </summary>
		public void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
		public void SmoothScrollTo (int x, int y) { ScrollTo (x, y); }
	}

	public partial class TextView
	{
		Java.Lang.ICharSequence text = new Java.Lang.String (string.Empty);

		public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		// Setting the text raises BeforeTextChanged, TextChanged and AfterTextChanged, as Android's text watchers are told.
		public string Text {
			get { return text.ToString (); }
			set { TextFormatted = new Java.Lang.String (value ?? string.Empty); }
		}

		public Java.Lang.ICharSequence TextFormatted {
			get { return text; }
			set {
				var old = text;
				var next = value ?? new Java.Lang.String (string.Empty);
				BeforeTextChanged?.Invoke (this, new TextChangedEventArgs (old, 0, old.Length (), next.Length ()));
				text = next;
				TextChanged?.Invoke (this, new TextChangedEventArgs (next, 0, old.Length (), next.Length ()));
				// The event gets null, while Android passes the new text as an editable to
				// after-text-changed watchers.
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (null));
			}
		}

		public string Hint { get; set; }
		/// <summary>
		/// The default is fixed at black, while Android takes the default text color from the
		/// theme.
		/// </summary>
		public int CurrentTextColor { get; private set; } = Color.Black;
		public float TextSize { get; set; } = 14;
		public ImeAction ImeOptions { get; set; }
		public ITransformationMethod TransformationMethod { get; set; }
		public int Length () { return text.Length (); }

		public void SetText (string text) { Text = text; }
		public void SetText (int resid) { Text = Resources.GetString (resid); }
		public void SetText (Java.Lang.ICharSequence text, BufferType type) { TextFormatted = text; }
		public void SetText (string text, BufferType type) { Text = text; }
		public void SetTextColor (Color color) { CurrentTextColor = color; }
		/// <summary>
		/// Only the list's default color is kept, so states such as pressed or disabled never
		/// change the color, unlike Android.
		/// </summary>
		public void SetTextColor (Android.Content.Res.ColorStateList colors) { CurrentTextColor = colors.DefaultColor; }
		public void SetImeActionLabel (string label, ImeAction actionId) { }

		// The editor action as the keyboard's action key delivers it; true when a handler took it.
		public bool OnEditorAction (ImeAction actionCode)
		{
			var args = new EditorActionEventArgs (true, actionCode, null);
			EditorAction?.Invoke (this, args);
			return EditorAction != null && args.Handled;
		}

		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		public partial class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
			public bool Handled { get; set; }
			public ImeAction ActionId { get; }
			public KeyEvent Event { get; }
		}
	}

	public partial class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	public partial class CompoundButton : Button
	{
		public CompoundButton (Context context) : base (context) { }
		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		bool isChecked;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		// A change of state is told to the CheckedChange handlers.
		public bool Checked {
			get { return isChecked; }
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		// A tap toggles the state, then the click handlers run.
		public override bool PerformClick ()
		{
			Checked = !Checked;
			return base.PerformClick ();
		}

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public partial class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Drawable Drawable { get; private set; }

		public virtual void SetImageBitmap (Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable (Resources, bm); }
		public virtual void SetImageDrawable (Drawable drawable) { Drawable = drawable; }
		public virtual void SetImageResource (int resId) { Drawable = Resources.GetDrawable (resId); }
	}

	public partial class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	public partial interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public partial interface IListAdapter : IAdapter
	{
	}

	// An adapter tells its views when its data changed; views then ask it again.
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event EventHandler DataSetChanged;

		protected BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual bool IsEmpty { get { return Count == 0; } }

		public virtual void NotifyDataSetChanged ()
		{
			DataSetChanged?.Invoke (this, EventArgs.Empty);
		}

	}

	public partial class AdapterView
	{
		IListAdapter adapter;

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

		public virtual IListAdapter Adapter {
			get { return adapter; }
			set { adapter = value; }
		}

		public int SelectedItemPosition { get; private set; } = -1;
		/// <summary>
		/// This is always 0, as if never scrolled, while Android reports the first item actually on
		/// screen.
		/// </summary>
		public int FirstVisiblePosition { get { return 0; } }
		public int Count { get { return adapter?.Count ?? 0; } }
		public IOnItemClickListener OnItemClickListener { get; set; }

		public virtual void SetSelection (int position) { SelectedItemPosition = position; }

		public bool PerformItemClick (View view, int position, long id)
		{
			OnItemClickListener?.OnItemClick (this, view, position, id);
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, id));
			return OnItemClickListener != null || ItemClick != null;
		}

		// For tests and tries: a long press on the item at that position.
		public bool PerformItemLongClick (View view, int position, long id)
		{
			var args = new ItemLongClickEventArgs (false, this, view, position, id);
			ItemLongClick?.Invoke (this, args);
			return args.Handled;
		}

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class ItemLongClickEventArgs : EventArgs
		{
			public ItemLongClickEventArgs (bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
			public bool Handled { get; set; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	public partial class AbsListView
	{
		/// <summary>
		/// This selects the item instead of only scrolling, while Android's smooth scroll leaves
		/// the selection as it is.
		/// </summary>
		public void SmoothScrollToPosition (int position) { SetSelection (position); }
	}

	public partial class ListView : AbsListView
	{
		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int DividerHeight { get; set; }
		/// <summary>
		/// The offset y is ignored.
		/// </summary>
		public void SetSelectionFromTop (int position, int y) { SetSelection (position); }
	}

	public partial class GridView : AbsListView
	{
		public GridView (Context context) : base (context) { }
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public GridView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int NumColumns { get; set; } = 1;
	}

	public partial class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		/// <summary>
		/// Any value is kept as set, while Android clamps progress to the range 0 to Max.
		/// </summary>
		public virtual int Progress { get; set; }
		public int Max { get; set; } = 100;
	}

	public partial class SeekBar : ProgressBar
	{
		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
		public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public override int Progress {
			get { return base.Progress; }
			set {
				base.Progress = value;
				// The event is raised on every set, even when the value is unchanged, while
				// Android reports only an actual change.
				ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (this, value, false));
			}
		}

		public partial class StartTrackingTouchEventArgs : EventArgs
		{
			public StartTrackingTouchEventArgs (SeekBar seekBar) { SeekBar = seekBar; }
			public SeekBar SeekBar { get; }
		}

		public partial class StopTrackingTouchEventArgs : EventArgs
		{
			public StopTrackingTouchEventArgs (SeekBar seekBar) { SeekBar = seekBar; }
			public SeekBar SeekBar { get; }
		}

		public partial class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
			public SeekBar SeekBar { get; }
			public int Progress { get; }
			public bool FromUser { get; }
		}
	}

	// A popup list that is shown nowhere; it keeps its adapter and anchor.
	public partial class ListPopupWindow : Java.Lang.Object
	{
		public ListPopupWindow (Context context)
		{
			// The list view exists from construction, while Android's ListPopupWindow has none
			// until it is shown.
			ListView = new ListView (context);
		}

		public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick {
			add { ListView.ItemClick += value; }
			remove { ListView.ItemClick -= value; }
		}

		public View AnchorView { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool Modal { get; set; }
		public ListView ListView { get; }
		public bool IsShowing { get; private set; }

		public void SetAdapter (IListAdapter adapter) { ListView.Adapter = adapter; }
		public void SetBackgroundDrawable (Drawable d) { }
		public void Show () { IsShowing = true; }

		public void Dismiss () { IsShowing = false; }
	}

	// A video view that plays nothing; it keeps the path and the playing state.
	public partial class VideoView : View
	{
		public VideoView (Context context) : base (context) { }
		public VideoView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string VideoPath { get; private set; }
		public bool IsPlaying { get; private set; }

		public void SetVideoPath (string path) { VideoPath = path; }
		public void SetMediaController (MediaController controller) { controller?.SetAnchorView (this); }
		public void Start () { IsPlaying = true; }
		public void Pause () { IsPlaying = false; }
	}

	public partial class MediaController : FrameLayout
	{
		public MediaController (Context context) : base (context) { }

		public bool IsShowing { get; private set; }

		/// <summary>
		/// The anchor is ignored, so the controller is attached to no view.
		/// </summary>
		public void SetAnchorView (View view) { }
		public void Show () { IsShowing = true; }
		public void Show (int timeout) { IsShowing = true; }
		public void Hide () { IsShowing = false; }
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	// A toast writes its text to the console.
	public partial class Toast : Java.Lang.Object
	{
		string text;

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			// The duration argument is ignored.
			return new Toast { text = text };
		}

		public static Toast MakeText (Context context, int resId, ToastLength duration)
		{
			return MakeText (context, context.Resources.GetString (resId), duration);
		}

		public void SetText (string s) { text = s; }
		public void Show () { Console.WriteLine ("[Toast] " + text); }
	}
}

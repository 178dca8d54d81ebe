// Stand-in for Mono.Android (Android.Views): the view base types and input events named by the bindings; nothing draws.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }
		/// <summary>
		/// The attribute and style arguments are ignored. Only Context is kept, and no Java view is
		/// made, unlike Mono.Android.
		/// </summary>
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }

		[Register ("android/view/View$OnClickListener", "", "")]
		public partial interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		[Register ("android/view/View$BaseSavedState", DoNotGenerateAcw = true)]
		public partial class BaseSavedState : Java.Lang.Object, Android.OS.IParcelable
		{
			/// <summary>
			/// Ignores superState and source, which Android's saved state passes on to Java.
			/// </summary>
			public BaseSavedState (Android.OS.IParcelable superState) { }
			public BaseSavedState (Android.OS.Parcel source) { }
			protected BaseSavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/Menu", "", "")]
	public partial interface IMenu : IJavaObject
	{
	}

	[Register ("android/view/MenuItem", "", "")]
	public partial interface IMenuItem : IJavaObject
	{
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : Java.Lang.Object
	{
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public partial interface IAttributeSet : IJavaObject
	{
	}
}

namespace Android.Text
{
	[Register ("android/text/Editable", "", "")]
	public partial interface IEditable : IJavaObject
	{
	}
}

// Stand-in for Mono.Android (Android.Support.V7.Widget): widget base types named by the bindings; nothing draws.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/LinearLayoutCompat", DoNotGenerateAcw = true)]
	public partial class LinearLayoutCompat : ViewGroup
	{
		/// <summary>
		/// No Java view is created. Context is the only state kept, since ViewGroup drops the
		/// attribute and style arguments.
		/// </summary>
		public LinearLayoutCompat (Context context) : base (context) { }
		public LinearLayoutCompat (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayoutCompat (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public LinearLayoutCompat (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected LinearLayoutCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup
	{
		public RecyclerView (Context context) : base (context) { }
		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RecyclerView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object
		{
			/// <summary>
			/// A null itemView is accepted here. Android throws IllegalArgumentException for it.
			/// </summary>
			protected ViewHolder (View itemView) { ItemView = itemView; }
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public View ItemView { get; }
		}
	}
}

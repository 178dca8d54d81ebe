/*
 * Binds four Java UI classes: an EditText subclass with an empty nested listener interface, a
 * fragment type derived directly from Java.Lang.Object, and two FrameLayout views. Each class
 * follows the same shape: a cached class handle, threshold overrides naming its Java class and
 * managed type, and a protected handle constructor, so managed code wraps instances made on the
 * Java side rather than creating new ones.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI
{
	[Register ("com/evvira/ui/IXNOZOEditText", DoNotGenerateAcw=true)]
	public partial class IXNOZOEditText : global::Android.Widget.EditText
	{
		/// <summary>
		/// Each class keeps its own cached handle, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOEditText", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOEditText); }
		}

		/// <summary>
		/// Protected, so only subclasses and the runtime can wrap a Java handle; there is no public
		/// constructor that creates a new text field from managed code.
		/// </summary>
		protected IXNOZOEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/evvira/ui/IXNOZOEditText$IXNOZOEditTextListener", "", "")]
		public partial interface IPSPDFEditTextListener : IJavaObject
		{
		}
	}

	[Register ("com/evvira/ui/IXNOZOFragment", DoNotGenerateAcw=true)]
	public partial class IXNOZOFragment : global::Java.Lang.Object
	{
		/// <summary>
		/// The class derives from Java.Lang.Object rather than an Android view or fragment class,
		/// so only Java object members are available on it from managed code.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOFragment", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOFragment); }
		}

		/// <summary>
		/// Used when a Java reference of this class is wrapped, such as the one
		/// ITextSelectionController.Fragment returns.
		/// </summary>
		protected IXNOZOFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/ui/IXNOZOOutlineView", DoNotGenerateAcw=true)]
	public partial class IXNOZOOutlineView : global::Android.Widget.FrameLayout
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOOutlineView", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOOutlineView); }
		}

		/// <summary>
		/// The outline view and the thumbnail bar are both FrameLayout bindings with no members
		/// beyond the handle plumbing.
		/// </summary>
		protected IXNOZOOutlineView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/ui/IXNOZOThumbnailBar", DoNotGenerateAcw=true)]
	public partial class IXNOZOThumbnailBar : global::Android.Widget.FrameLayout
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOThumbnailBar", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOThumbnailBar); }
		}

		protected IXNOZOThumbnailBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Binds two Java toolbar view classes: an abstract ContextualToolbar that a controller is bound to
 * and unbound from, and a ToolbarCoordinatorLayout that holds the empty listener interfaces taken
 * by the activity API's toolbar listener setters. Both wrap existing Java instances through their
 * handle constructors.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Toolbar
{
	[Register ("com/evvira/ui/toolbar/ContextualToolbar", DoNotGenerateAcw=true)]
	public abstract partial class ContextualToolbar : global::Android.Views.ViewGroup
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/toolbar/ContextualToolbar", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContextualToolbar); }
		}

		protected ContextualToolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The parameter is typed as Java.Lang.Object, so any Java-backed object compiles here,
		/// while the Java signature expects a Controller.
		/// </summary>
		[Register ("bindController", "(Lcom/evvira/ui/special_mode/controller/Controller;)V", "")]
		public abstract void BindController (global::Java.Lang.Object controller);

		/// <summary>
		/// Together with BindController this forms the abstract pair every concrete subclass must
		/// implement; unbinding takes no argument.
		/// </summary>
		[Register ("unbindController", "()V", "")]
		public abstract void UnbindController ();
	}

	[Register ("com/evvira/ui/toolbar/ToolbarCoordinatorLayout", DoNotGenerateAcw=true)]
	public partial class ToolbarCoordinatorLayout : global::Android.Widget.FrameLayout
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/toolbar/ToolbarCoordinatorLayout", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ToolbarCoordinatorLayout); }
		}

		/// <summary>
		/// Only a handle constructor, so instances come from wrapping Java objects or from
		/// subclasses.
		/// </summary>
		protected ToolbarCoordinatorLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarLifecycleListener", "", "")]
		public partial interface IOnContextualToolbarLifecycleListener : IJavaObject
		{
		}

		[Register ("com/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarMovementListener", "", "")]
		public partial interface IOnContextualToolbarMovementListener : IJavaObject
		{
		}
	}
}

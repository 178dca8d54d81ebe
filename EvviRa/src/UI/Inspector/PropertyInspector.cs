/*
 * Binds the Java PropertyInspector, a FrameLayout, so it can be handed to ShowInspector; with only
 * the handle constructor, managed code wraps Java instances rather than creating them.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Inspector
{
	[Register ("com/evvira/ui/inspector/PropertyInspector", DoNotGenerateAcw=true)]
	public partial class PropertyInspector : global::Android.Widget.FrameLayout
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/inspector/PropertyInspector", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PropertyInspector); }
		}

		protected PropertyInspector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

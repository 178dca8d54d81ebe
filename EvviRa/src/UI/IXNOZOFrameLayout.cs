/*
 * Managed wrapper that lets .NET code hold and use a Java FrameLayout subclass through JNI. The
 * Java class handle is looked up on first use and cached. The two threshold members tell the
 * runtime which Java class and managed type mark the edge of this binding.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOFrameLayout']"
	[global::Android.Runtime.Register ("com/evvira/ui/IXNOZOFrameLayout", DoNotGenerateAcw=true)]
	public class IXNOZOFrameLayout : global::Android.Widget.FrameLayout {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call, and later calls return the
				// cached handle.
				return JNIEnv.FindClass ("com/evvira/ui/IXNOZOFrameLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOFrameLayout); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected IXNOZOFrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
	}
}

/*
 * Wraps a Java password text field so managed code can hold and type-check references to it. It
 * subclasses the managed IXNOZOEditText wrapper and only supplies the Java class lookup and the
 * type pair that decides how calls are dispatched.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOPasswordEditText']"
	[global::Android.Runtime.Register ("com/evvira/ui/IXNOZOPasswordEditText", DoNotGenerateAcw=true)]
	public class IXNOZOPasswordEditText : global::EvviRa.UI.IXNOZOEditText {
		/// <summary>
		/// Cached Java class handle, filled in by JNIEnv.FindClass through the ref argument on the
		/// first read of class_ref and reused after that.
		/// </summary>
		internal new static IntPtr java_class_handle;

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;

		protected IXNOZOPasswordEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal new static IntPtr class_ref {
			get {
				// The slash-separated JNI name must match the Java class exactly, or the lookup
				// fails.
				return JNIEnv.FindClass ("com/evvira/ui/IXNOZOPasswordEditText", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOPasswordEditText); }
		}
	}
}

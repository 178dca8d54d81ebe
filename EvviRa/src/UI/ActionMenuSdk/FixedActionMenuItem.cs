/*
 * Wraps a Java FixedActionMenuItem object so managed code can hold it as an ActionMenuItem,
 * resolving its Java class through a cached lookup.
 */
using System;
using Android.Runtime;
using System.Dynamic;

namespace EvviRa.UI.ActionMenuSdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='FixedActionMenuItem']"
	[global::Android.Runtime.Register ("com/evvira/ui/actionmenu/FixedActionMenuItem", DoNotGenerateAcw=true)]
	public class FixedActionMenuItem : global::EvviRa.UI.ActionMenuSdk.ActionMenuItem {
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object from its JNI reference, with transfer deciding ownership.
		/// </summary>
		protected FixedActionMenuItem (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds the Java class by name only while java_class_handle is still zero, then reuses the
		/// cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/actionmenu/FixedActionMenuItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FixedActionMenuItem); }
		}

		static IntPtr id_ctor_Landroid_content_Context_III;

		static IntPtr id_ctor_ILandroid_graphics_drawable_Drawable_Ljava_lang_String_;

	}
}

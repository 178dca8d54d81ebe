/*
 * Wraps the Java enum com/evvira/annotations/defaults/AnnotationProperty; its JNI class reference
 * is looked up once and kept in java_class_handle, and instances arise only by wrapping an
 * existing Java reference through the internal constructor.
 */
using System;
using Android.Runtime;

namespace EvviRa.Annotations.Defaults
{
	[Register ("com/evvira/annotations/defaults/AnnotationProperty", DoNotGenerateAcw=true)]
	public sealed partial class AnnotationProperty : global::Java.Lang.Enum
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationProperty", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnotationProperty); }
		}

		internal AnnotationProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

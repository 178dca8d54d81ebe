/*
 * Wraps two Java types for managed use: the abstract Annotation class, whose one member returns
 * its AnnotationType, and the AnnotationType Java enum. Both cache their JNI class reference in a
 * static field on first lookup, and both constructors only wrap an existing Java reference.
 */
using System;
using Android.Runtime;

namespace EvviRa.Annotations
{
	[Register ("com/evvira/annotations/Annotation", DoNotGenerateAcw=true)]
	public abstract partial class Annotation : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached reference
		/// afterwards; new hides the class_ref of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/annotations/Annotation", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Annotation); }
		}

		protected Annotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The empty third Register argument names no connector, so no Java-to-managed handler is
		/// registered for a managed override.
		/// </summary>
		[Register ("getType", "()Lcom/evvira/annotations/AnnotationType;", "")]
		public abstract global::EvviRa.Annotations.AnnotationType Type { get; }
	}

	[Register ("com/evvira/annotations/AnnotationType", DoNotGenerateAcw=true)]
	public sealed partial class AnnotationType : global::Java.Lang.Enum
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/annotations/AnnotationType", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnotationType); }
		}

		internal AnnotationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

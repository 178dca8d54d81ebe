/*
 * Wraps three Java classes from com/evvira/datastructures so managed code can hold their
 * instances. Each wrapper only resolves its Java class and adopts an existing Java handle, with no
 * managed state of its own.
 */
using System;
using Android.Runtime;

namespace EvviRa.Datastructures
{
	[Register ("com/evvira/datastructures/IXNOZOTextBlock", DoNotGenerateAcw=true)]
	public partial class IXNOZOTextBlock : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class cache: it stays IntPtr.Zero until the first class_ref read, when FindClass
		/// fills it so later reads skip the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/datastructures/IXNOZOTextBlock", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper is, so
		/// the base can tell this exact type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOTextBlock); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer decides whether this wrapper takes
		/// over the incoming JNI reference.
		/// </summary>
		protected IXNOZOTextBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/datastructures/Range", DoNotGenerateAcw=true)]
	public partial class Range : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/datastructures/Range", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Range); }
		}

		protected Range (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/datastructures/TextSelection", DoNotGenerateAcw=true)]
	public partial class TextSelection : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/datastructures/TextSelection", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextSelection); }
		}

		protected TextSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

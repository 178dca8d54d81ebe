/*
 * Exposes the existing Java class com/evvira/utils/Size to C# without generating a Java wrapper;
 * FindClass fills java_class_handle on first use so later lookups reuse it.
 */
using System;
using Android.Runtime;

namespace EvviRa.Utils
{
	[Register ("com/evvira/utils/Size", DoNotGenerateAcw=true)]
	public partial class Size : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/utils/Size", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Size); }
		}

		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

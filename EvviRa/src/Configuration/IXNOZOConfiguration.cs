/*
 * Wraps the Java class com/evvira/configuration/IXNOZOConfiguration with handle plumbing only: a
 * lazily cached JNI class reference and a constructor that adopts an existing Java reference.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration
{
	[Register ("com/evvira/configuration/IXNOZOConfiguration", DoNotGenerateAcw=true)]
	public partial class IXNOZOConfiguration : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/IXNOZOConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOConfiguration); }
		}

		protected IXNOZOConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

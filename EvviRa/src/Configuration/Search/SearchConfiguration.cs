/*
 * Wraps the Java class com/evvira/configuration/search/SearchConfiguration, which the activity
 * configuration returns; it holds just a cached JNI class reference and a constructor over an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Search
{
	[Register ("com/evvira/configuration/search/SearchConfiguration", DoNotGenerateAcw=true)]
	public partial class SearchConfiguration : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/search/SearchConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchConfiguration); }
		}

		protected SearchConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

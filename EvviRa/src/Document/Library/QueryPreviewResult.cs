/*
 * Wraps the Java query-preview result class so it can cross JNI as a typed managed object. Like
 * the other wrappers, it resolves its class lazily through the cached java_class_handle and holds
 * no managed state.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Library
{
	[Register ("com/evvira/document/library/QueryPreviewResult", DoNotGenerateAcw=true)]
	public partial class QueryPreviewResult : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/document/library/QueryPreviewResult", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QueryPreviewResult); }
		}

		protected QueryPreviewResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

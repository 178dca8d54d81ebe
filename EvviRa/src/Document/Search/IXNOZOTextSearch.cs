/*
 * Wraps a Java text-search object as a sealed managed peer whose members only locate its Java
 * class and report that class and this type as the dispatch threshold.
 */
using System;
using Android.Runtime;
using Android.Graphics;

namespace EvviRa.Document.Search
{
	[global::Android.Runtime.Register ("com/evvira/document/search/IXNOZOTextSearch", DoNotGenerateAcw=true)]
	public sealed class IXNOZOTextSearch : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_document_IXNOZODocument_;
		static IntPtr id_performSearch_Ljava_lang_String_;
		static IntPtr id_performSearch_Ljava_lang_String_Lcom_evvira_document_search_IXNOZOSearchOptions_;

		internal IXNOZOTextSearch (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle, so only the first
				// access pays for the lookup.
				return JNIEnv.FindClass ("com/evvira/document/search/IXNOZOTextSearch", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IXNOZOTextSearch); }
		}
	}
}

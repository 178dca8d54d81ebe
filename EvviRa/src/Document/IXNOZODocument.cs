/*
 * Gives managed code typed handles for two Java classes, the document and its save options. The
 * document type is what EvviRaGlobal.OpenDocument returns and what RenderPage takes, and both
 * types appear in the listener callbacks.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document
{
	[Register ("com/evvira/document/IXNOZODocument", DoNotGenerateAcw=true)]
	public partial class IXNOZODocument : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/document/IXNOZODocument", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZODocument); }
		}

		/// <summary>
		/// Managed code gets documents by wrapping Java ones, as OpenDocument does through
		/// GetObject with TransferLocalRef.
		/// </summary>
		protected IXNOZODocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/document/DocumentSaveOptions", DoNotGenerateAcw=true)]
	public partial class DocumentSaveOptions : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/document/DocumentSaveOptions", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DocumentSaveOptions); }
		}

		/// <summary>
		/// Save options follow the same adoption path when Java passes them into OnDocumentSave.
		/// </summary>
		protected DocumentSaveOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

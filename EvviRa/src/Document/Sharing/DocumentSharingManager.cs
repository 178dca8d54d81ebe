/*
 * Wraps a Java class so that managed code can create instances of it through JNI. The public
 * constructor creates the Java object only when no handle is bound yet. The class_ref,
 * ThresholdClass and ThresholdType members let the runtime find the Java class and choose how
 * calls dispatch.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Sharing {
	/// <summary>
	/// Starts the sharing of documents with other applications.
	/// </summary>
	[Register ("com/evvira/document/sharing/DocumentSharingManager", DoNotGenerateAcw = true)]
	public class DocumentSharingManager : Java.Lang.Object {

		/// <summary>
		/// Class handle, filled by the first FindClass call through class_ref and reused after
		/// that.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		protected DocumentSharingManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public DocumentSharingManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java type, so the object is built from that type
				// by signature instead of from this class's constructor ID.
				if (GetType () != typeof (DocumentSharingManager)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/sharing/DocumentSharingManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DocumentSharingManager); }
		}
	}
}

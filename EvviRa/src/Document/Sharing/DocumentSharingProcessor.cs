/*
 * Exposes the Java getShareUri method as the ShareUri property, in both directions. Reads from
 * managed code call the Java method through JNI. Calls from Java arrive at n_GetShareUri, which
 * finds the managed wrapper and returns its ShareUri, so Java sees a managed subclass override.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Sharing {
	/// <summary>
	/// Prepares a document for sharing and exposes the URI of the shared copy.
	/// </summary>
	[Register ("com/evvira/document/sharing/DocumentSharingProcessor", DoNotGenerateAcw = true)]
	public class DocumentSharingProcessor : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		static Delegate cb_getShareUri;
		static IntPtr id_getShareUri;

		protected DocumentSharingProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/sharing/DocumentSharingProcessor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DocumentSharingProcessor); }
		}

		static Delegate GetGetShareUriHandler ()
		{
			// The callback delegate is created on the first request and cached, so the handler
			// named in the Register attribute returns the same instance every time.
			if (cb_getShareUri == null)
				cb_getShareUri = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetShareUri));
			return cb_getShareUri;
		}

		static IntPtr n_GetShareUri (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference owned by Java, and the result goes back
			// as a new local handle.
			DocumentSharingProcessor __this = Java.Lang.Object.GetObject<DocumentSharingProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShareUri);
		}

		public virtual Android.Net.Uri ShareUri {
			[Register ("getShareUri", "()Landroid/net/Uri;", "GetGetShareUriHandler")]
			get {
				if (id_getShareUri == IntPtr.Zero)
					id_getShareUri = JNIEnv.GetMethodID (class_ref, "getShareUri", "()Landroid/net/Uri;");
				try {
					// For this exact type the call dispatches virtually. For a managed subclass it
					// calls the Java base method non-virtually, so an override that calls base
					// does not loop back into itself.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getShareUri), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

/*
 * Binds a concrete Java sharing controller to managed code in both directions. Managed reads of
 * ShareAction and ShareTarget, and calls of A and OnDocumentPrepared, go out through JNI on the
 * peer's Handle. The static handler methods and their n_ callbacks carry calls the other way: when
 * a managed subclass overrides a registered getter, Java invokes the n_ method. That method finds
 * the managed wrapper for the Java object and returns the property's value as a fresh local
 * reference.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Runtime;

namespace EvviRa.Document.Sharing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DefaultDocumentSharingController']"
	[global::Android.Runtime.Register ("com/evvira/document/sharing/DefaultDocumentSharingController", DoNotGenerateAcw=true)]
	public partial class DefaultDocumentSharingController : global::EvviRa.Document.Sharing.DocumentSharingController {
		/// <summary>
		/// Declared with new so this class caches its own Java class handle instead of sharing the
		/// base class's field, which holds the abstract base's class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_document_sharing_ShareTarget_;
		static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_document_sharing_ShareAction_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given JNI reference and must release it.
		/// </summary>
		protected DefaultDocumentSharingController (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/sharing/DefaultDocumentSharingController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DefaultDocumentSharingController); }
		}

		static IntPtr id_getShareAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DefaultDocumentSharingController']/method[@name='getShareAction' and count(parameter)=0]"
		public virtual unsafe global::EvviRa.Document.Sharing.ShareAction ShareAction {
			[Register ("getShareAction", "()Lcom/evvira/document/sharing/ShareAction;", "GetGetShareActionHandler")]
			get {
				// The method ID is resolved once and cached; zero means it has not been looked up
				// yet.
				if (id_getShareAction == IntPtr.Zero)
					id_getShareAction = JNIEnv.GetMethodID (class_ref, "getShareAction", "()Lcom/evvira/document/sharing/ShareAction;");
				try {

					// If the runtime type is exactly this binding, a virtual call reaches the Java
					// implementation. For a managed subclass the call is pinned non-virtually to
					// this Java class, so an override that calls base does not route back through
					// Java into itself. TransferLocalRef lets the wrapper take over the returned
					// local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (JNIEnv.CallObjectMethod  (Handle, id_getShareAction), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareAction", "()Lcom/evvira/document/sharing/ShareAction;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getShareTarget;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DefaultDocumentSharingController']/method[@name='getShareTarget' and count(parameter)=0]"
		public virtual unsafe global::EvviRa.Document.Sharing.ShareTarget ShareTarget {
			[Register ("getShareTarget", "()Lcom/evvira/document/sharing/ShareTarget;", "GetGetShareTargetHandler")]
			get {
				if (id_getShareTarget == IntPtr.Zero)
					id_getShareTarget = JNIEnv.GetMethodID (class_ref, "getShareTarget", "()Lcom/evvira/document/sharing/ShareTarget;");
				try {

					// Same dispatch rule as ShareAction: virtual for this exact type, non-virtual
					// on ThresholdClass for managed subclasses.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (JNIEnv.CallObjectMethod  (Handle, id_getShareTarget), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareTarget", "()Lcom/evvira/document/sharing/ShareTarget;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DefaultDocumentSharingController']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Ljava/lang/String;", "")]
		protected unsafe string A ()
		{
			// Unlike the properties, A always calls virtually, with no threshold check, and
			// converts the returned Java string to a managed string, taking over its local
			// reference.
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()Ljava/lang/String;");
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getShareAction;
		#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this connector, and the runtime calls it when
		/// registering a managed override; the delegate is created once and reused.
		/// </summary>
		static Delegate GetGetShareActionHandler ()
		{
			if (cb_getShareAction == null)
				cb_getShareAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareAction);
			return cb_getShareAction;
		}

		static IntPtr n_GetShareAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller owns native__this. The getter runs through
			// managed dispatch, so an override's value is returned as a new local reference that
			// Java takes over.
			EvviRa.Document.Sharing.DefaultDocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DefaultDocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShareAction);
		}
#pragma warning restore 0169

		static Delegate cb_getShareTarget;
#pragma warning disable 0169
		static Delegate GetGetShareTargetHandler ()
		{
			if (cb_getShareTarget == null)
				cb_getShareTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareTarget);
			return cb_getShareTarget;
		}

		static IntPtr n_GetShareTarget (IntPtr jnienv, IntPtr native__this)
		{
			EvviRa.Document.Sharing.DefaultDocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DefaultDocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShareTarget);
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentPrepared_Landroid_net_Uri_;
		static IntPtr id_onDocumentPrepared_Landroid_net_Uri_;
		#pragma warning disable 0169
		static Delegate GetOnDocumentPrepared_Landroid_net_Uri_Handler ()
		{
			// Builds the bridge delegate once; it forwards Java's onDocumentPrepared calls to the
			// managed override.
			if (cb_onDocumentPrepared_Landroid_net_Uri_ == null)
				cb_onDocumentPrepared_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDocumentPrepared_Landroid_net_Uri_);
			return cb_onDocumentPrepared_Landroid_net_Uri_;
		}

		static void n_OnDocumentPrepared_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvviRa.Document.Sharing.DefaultDocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DefaultDocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Uri is wrapped with DoNotTransfer, so Java keeps ownership of its reference
			// while the override runs.
			Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentPrepared (p0);
		}
#pragma warning restore 0169

		[Register ("onDocumentPrepared", "(Landroid/net/Uri;)V", "")]
		protected override unsafe void OnDocumentPrepared (global::Android.Net.Uri p0)
		{
			// Looks up the method ID on each call and dispatches virtually, so the Java object's
			// own onDocumentPrepared runs.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentPrepared", "(Landroid/net/Uri;)V"), new JValue (p0));
		}
	}
}

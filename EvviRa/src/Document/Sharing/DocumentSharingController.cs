/*
 * Abstract managed peer for a Java sharing controller, through which Java and managed code
 * exchange a sharing lifecycle: attach, detach, start, progress, finish, error, cancel and the
 * prepared-document notice. Each bound Java method has a static handler that builds its bridge
 * delegate once, plus an n_ callback. The callback wraps the Java this and argument without taking
 * ownership, then calls the managed member, so managed subclasses can override the lifecycle.
 * Outbound calls go through JNI on Handle. Members that cache a method ID dispatch virtually for
 * this exact type and non-virtually on ThresholdClass otherwise, and subclasses must implement
 * OnDocumentPrepared.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Net;

namespace EvviRa.Document.Sharing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DocumentSharingController']"
	[global::Android.Runtime.Register ("com/evvira/document/sharing/DocumentSharingController", DoNotGenerateAcw=true)]
	public abstract partial class DocumentSharingController : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached Java class handle for class_ref; DefaultDocumentSharingController hides
		/// it with its own.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DocumentSharingController']/method[@name='onDocumentPrepared' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("onDocumentPrepared", "(Landroid/net/Uri;)V", "GetOnDocumentPrepared_Landroid_net_Uri_Handler")]
		protected abstract void OnDocumentPrepared (Android.Net.Uri p0);

		/// <summary>
		/// Only subclasses can wrap an existing Java reference; transfer decides who releases it.
		/// </summary>
		protected DocumentSharingController (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// FindClass caches into java_class_handle, so the class is resolved once.
				return JNIEnv.FindClass ("com/evvira/document/sharing/DocumentSharingController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between the bound Java class and
		/// managed subclasses; members compare GetType() with ThresholdType to choose virtual or
		/// non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DocumentSharingController); }
		}

		static Delegate cb_getContext;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getContext: creates the bridge delegate on the first request and returns
		/// the same instance afterwards.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java this without taking ownership and reads Context through managed
			// dispatch, so a subclass override applies. The result goes back as a new local
			// reference.
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static IntPtr id_getContext;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DocumentSharingController']/method[@name='getContext' and count(parameter)=0]"
		protected virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// Caches the getContext method ID lazily; Context is protected, so only subclasses
				// read it from managed code.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				try {

					// A managed subclass gets a non-virtual call on ThresholdClass, which reaches
					// the Java base implementation instead of re-entering a managed override
					// through n_GetContext.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_cancelSharing;
		#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for cancelSharing, created once and kept in cb_cancelSharing.
		/// </summary>
		static Delegate GetCancelSharingHandler ()
		{
			if (cb_cancelSharing == null)
				cb_cancelSharing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelSharing);
			return cb_cancelSharing;
		}

		static void n_CancelSharing (IntPtr jnienv, IntPtr native__this)
		{
			// When Java calls cancelSharing on a managed subclass, the call ends here and runs its
			// CancelSharing override.
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelSharing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first outbound CancelSharing call resolves it.
		/// </summary>
		static IntPtr id_cancelSharing;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DocumentSharingController']/method[@name='cancelSharing' and count(parameter)=0]"
		[Register ("cancelSharing", "()V", "GetCancelSharingHandler")]
		public virtual unsafe void CancelSharing ()
		{
			if (id_cancelSharing == IntPtr.Zero)
				id_cancelSharing = JNIEnv.GetMethodID (class_ref, "cancelSharing", "()V");
			try {

				// Virtual for this exact type and non-virtual otherwise, so an override calling
				// base.CancelSharing runs Java's implementation once instead of looping back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelSharing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelSharing", "()V"));
			} finally {
			}
		}

		static Delegate cb_onAttach_Landroid_content_Context_;
		static IntPtr id_onAttach_Landroid_content_Context_;
		#pragma warning disable 0169
		static Delegate GetOnAttach_Landroid_content_Context_Handler ()
		{
			// Caches the onAttach bridge delegate so later registrations reuse it.
			if (cb_onAttach_Landroid_content_Context_ == null)
				cb_onAttach_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAttach_Landroid_content_Context_);
			return cb_onAttach_Landroid_content_Context_;
		}

		static void n_OnAttach_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context argument is wrapped without taking its reference, since it still belongs
			// to the Java caller.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAttach (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDetach;
		#pragma warning disable 0169
		static Delegate GetOnDetachHandler ()
		{
			if (cb_onDetach == null)
				cb_onDetach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDetach);
			return cb_onDetach;
		}

		static void n_OnDetach (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's onDetach to the managed OnDetach, which a subclass may override.
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDetach ();
		}
#pragma warning restore 0169

		static IntPtr id_onDetach;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DocumentSharingController']/method[@name='onDetach' and count(parameter)=0]"
		[Register ("onDetach", "()V", "GetOnDetachHandler")]
		public virtual unsafe void OnDetach ()
		{
			if (id_onDetach == IntPtr.Zero)
				id_onDetach = JNIEnv.GetMethodID (class_ref, "onDetach", "()V");
			try {

				// Virtual call for this exact type; a subclass reaches Java's onDetach
				// non-virtually, so calling base from an override does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDetach);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDetach", "()V"));
			} finally {
			}
		}

		static Delegate cb_onDocumentPrepared_Landroid_net_Uri_;
		#pragma warning disable 0169
		static Delegate GetOnDocumentPrepared_Landroid_net_Uri_Handler ()
		{
			// The abstract OnDocumentPrepared names this connector, so Java's onDocumentPrepared
			// reaches the managed implementation through n_OnDocumentPrepared.
			if (cb_onDocumentPrepared_Landroid_net_Uri_ == null)
				cb_onDocumentPrepared_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDocumentPrepared_Landroid_net_Uri_);
			return cb_onDocumentPrepared_Landroid_net_Uri_;
		}

		static void n_OnDocumentPrepared_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Uri wrapper does not own the reference Java passed in.
			Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentPrepared (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onSharingError;
		#pragma warning disable 0169
		static Delegate GetOnSharingErrorHandler ()
		{
			// Bridge delegate for onSharingError, built on the first request.
			if (cb_onSharingError == null)
				cb_onSharingError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSharingError);
			return cb_onSharingError;
		}

		static void n_OnSharingError (IntPtr jnienv, IntPtr native__this)
		{
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSharingError ();
		}
#pragma warning restore 0169

		static IntPtr id_onSharingError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DocumentSharingController']/method[@name='onSharingError' and count(parameter)=0]"
		[Register ("onSharingError", "()V", "GetOnSharingErrorHandler")]
		public virtual unsafe void OnSharingError ()
		{
			if (id_onSharingError == IntPtr.Zero)
				id_onSharingError = JNIEnv.GetMethodID (class_ref, "onSharingError", "()V");
			try {

				// Virtual for this exact type and non-virtual on ThresholdClass for managed
				// subclasses, like the other members that cache their ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSharingError);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSharingError", "()V"));
			} finally {
			}
		}

		static Delegate cb_onSharingFinished_Landroid_net_Uri_;
		static IntPtr id_onSharingFinished_Landroid_net_Uri_;
		#pragma warning disable 0169
		static Delegate GetOnSharingFinished_Landroid_net_Uri_Handler ()
		{
			// Builds the onSharingFinished bridge delegate once and returns it on later requests.
			if (cb_onSharingFinished_Landroid_net_Uri_ == null)
				cb_onSharingFinished_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSharingFinished_Landroid_net_Uri_);
			return cb_onSharingFinished_Landroid_net_Uri_;
		}

		static void n_OnSharingFinished_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Uri is wrapped with DoNotTransfer before it is passed to OnSharingFinished.
			Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSharingFinished (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_;
		static IntPtr id_onSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_;
		#pragma warning disable 0169
		static Delegate GetOnSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_Handler ()
		{
			// Creates the progress bridge delegate only while the cached field is still null.
			if (cb_onSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_ == null)
				cb_onSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_);
			return cb_onSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_;
		}

		/// <summary>
		/// The progress object is wrapped as IXNOZOProcessor.ProcessorProgress with DoNotTransfer.
		/// The wrapper holds its own reference while Java keeps the original.
		/// </summary>
		static void n_OnSharingProgress_Lcom_evvira_document_processor_IXNOZOProcessor_ProcessorProgress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			EvviRa.Document.Processor.IXNOZOProcessor.ProcessorProgress p0 = global::Java.Lang.Object.GetObject<EvviRa.Document.Processor.IXNOZOProcessor.ProcessorProgress> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Progress reaches the managed OnSharingProgress through normal virtual dispatch.
			__this.OnSharingProgress (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onSharingStarted;
		#pragma warning disable 0169
		static Delegate GetOnSharingStartedHandler ()
		{
			// Bridge delegate for onSharingStarted, created once.
			if (cb_onSharingStarted == null)
				cb_onSharingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSharingStarted);
			return cb_onSharingStarted;
		}

		static void n_OnSharingStarted (IntPtr jnienv, IntPtr native__this)
		{
			EvviRa.Document.Sharing.DocumentSharingController __this = global::Java.Lang.Object.GetObject<EvviRa.Document.Sharing.DocumentSharingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnSharingStarted, including any subclass override.
			__this.OnSharingStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onSharingStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.sharing']/class[@name='DocumentSharingController']/method[@name='onSharingStarted' and count(parameter)=0]"
		[Register ("onSharingStarted", "()V", "GetOnSharingStartedHandler")]
		public virtual unsafe void OnSharingStarted ()
		{
			if (id_onSharingStarted == IntPtr.Zero)
				id_onSharingStarted = JNIEnv.GetMethodID (class_ref, "onSharingStarted", "()V");
			try {

				// Same virtual or non-virtual split as OnSharingError.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSharingStarted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSharingStarted", "()V"));
			} finally {
			}
		}

		[Register ("onAttach", "(Landroid/content/Context;)V", "")]
		public virtual unsafe void OnAttach (global::Android.Content.Context p0)
		{
			// Resolves the method ID on each call and dispatches virtually, without the
			// ThresholdType check that the members with cached IDs make.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onAttach", "(Landroid/content/Context;)V"), new JValue (p0));
		}

		[Register ("onSharingFinished", "(Landroid/net/Uri;)V", "")]
		public virtual unsafe void OnSharingFinished (Android.Net.Uri p0)
		{
			// Like OnAttach, looks up the ID each time and calls virtually, with the Uri as the
			// single argument.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSharingFinished", "(Landroid/net/Uri;)V"), new JValue (p0));
		}

		[Register ("onSharingProgress", "(Lcom/evvira/document/processor/IXNOZOProcessor$ProcessorProgress;)V", "")]
		public virtual unsafe void OnSharingProgress (EvviRa.Document.Processor.IXNOZOProcessor.ProcessorProgress p0)
		{
			// The JNI signature uses $ for the nested ProcessorProgress class; the ID is looked up
			// on each call and the call is virtual.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSharingProgress", "(Lcom/evvira/document/processor/IXNOZOProcessor$ProcessorProgress;)V"), new JValue (p0));
		}
	}
}

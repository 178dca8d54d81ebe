/*
 * Wraps a Java object implementing the internal document editor listener and exposes its four
 * getters as managed properties. Construction validates the handle against the Java interface and
 * keeps a global reference to the object's class, which Dispose releases. Each property resolves
 * its JNI method ID on first read, caches it per instance, and wraps the Java object that comes
 * back. The static n_ callbacks run the other way. When Java calls a getter on a managed
 * implementation, they fetch that managed object and return a local JNI reference to the
 * property's value.
 */
using System;
using Android.Runtime;

namespace EvviRa.Listeners
{
	[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListenerInternal", DoNotGenerateAcw=true)]
	internal class IPSPDFDefaultDocumentEditorListenerInternalInvoker : global::Java.Lang.Object, IPSPDFDefaultDocumentEditorListenerInternal {

		/// <summary>
		/// Looked up once per type; every handle passed to the constructor must be an instance of
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListenerInternal");

		IntPtr class_ref;

		public static new IPSPDFDefaultDocumentEditorListenerInternal GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPSPDFDefaultDocumentEditorListenerInternal> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base constructor call, so a mismatched handle throws before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListenerInternal"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed, so repeated Dispose calls free the class reference only
			// once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPSPDFDefaultDocumentEditorListenerInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global because the properties pass it to GetMethodID
			// long after this constructor's local frame is gone.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPSPDFDefaultDocumentEditorListenerInternalInvoker); }
		}

		static Delegate cb_getDocumentFileWriter;
#pragma warning disable 0169
		static Delegate GetGetDocumentFileWriterHandler ()
		{
			// Built on the first request and cached statically, so every request after that gets
			// the same delegate.
			if (cb_getDocumentFileWriter == null)
				cb_getDocumentFileWriter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentFileWriter);
			return cb_getDocumentFileWriter;
		}

		static IntPtr n_GetDocumentFileWriter (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference belongs to the JVM for this call, hence DoNotTransfer.
			global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the managed property's value as
			// the callback's return.
			return JNIEnv.ToLocalJniHandle (__this.DocumentFileWriter);
		}
#pragma warning restore 0169

		IntPtr id_getDocumentFileWriter;
		public unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter DocumentFileWriter {
			get {
				// Zero means the ID has not been resolved yet; after the first read, this instance
				// reuses the cached ID.
				if (id_getDocumentFileWriter == IntPtr.Zero)
					id_getDocumentFileWriter = JNIEnv.GetMethodID (class_ref, "getDocumentFileWriter", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets the returned
				// wrapper take it over and delete it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter> (JNIEnv.CallObjectMethod  (Handle, id_getDocumentFileWriter), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDocumentSaveOptionsBuilder;
#pragma warning disable 0169
		static Delegate GetGetDocumentSaveOptionsBuilderHandler ()
		{
			if (cb_getDocumentSaveOptionsBuilder == null)
				cb_getDocumentSaveOptionsBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentSaveOptionsBuilder);
			return cb_getDocumentSaveOptionsBuilder;
		}

		static IntPtr n_GetDocumentSaveOptionsBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_GetDocumentFileWriter: look up the managed object without taking
			// ownership, then return a local reference to its value.
			return JNIEnv.ToLocalJniHandle (__this.DocumentSaveOptionsBuilder);
		}
#pragma warning restore 0169

		IntPtr id_getDocumentSaveOptionsBuilder;
		public unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder DocumentSaveOptionsBuilder {
			get {
				// Same lazy, per-instance lookup as DocumentFileWriter; the signature names the
				// nested Java type that comes back.
				if (id_getDocumentSaveOptionsBuilder == IntPtr.Zero)
					id_getDocumentSaveOptionsBuilder = JNIEnv.GetMethodID (class_ref, "getDocumentSaveOptionsBuilder", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder;");
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_getDocumentSaveOptionsBuilder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProgressFeedback;
#pragma warning disable 0169
		static Delegate GetGetProgressFeedbackHandler ()
		{
			if (cb_getProgressFeedback == null)
				cb_getProgressFeedback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgressFeedback);
			return cb_getProgressFeedback;
		}

		static IntPtr n_GetProgressFeedback (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the other getters' callbacks, returning the progress feedback object
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.ProgressFeedback);
		}
#pragma warning restore 0169

		IntPtr id_getProgressFeedback;
		public unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback ProgressFeedback {
			get {
				// Resolved once per instance; the descriptor must match the Java getter exactly,
				// or GetMethodID fails.
				if (id_getProgressFeedback == IntPtr.Zero)
					id_getProgressFeedback = JNIEnv.GetMethodID (class_ref, "getProgressFeedback", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback;");
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (JNIEnv.CallObjectMethod  (Handle, id_getProgressFeedback), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUriValidator;
#pragma warning disable 0169
		static Delegate GetGetUriValidatorHandler ()
		{
			if (cb_getUriValidator == null)
				cb_getUriValidator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUriValidator);
			return cb_getUriValidator;
		}

		static IntPtr n_GetUriValidator (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the other callbacks, returning the URI validator to Java.
			return JNIEnv.ToLocalJniHandle (__this.UriValidator);
		}
#pragma warning restore 0169

		IntPtr id_getUriValidator;
		public unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator UriValidator {
			get {
				if (id_getUriValidator == IntPtr.Zero)
					id_getUriValidator = JNIEnv.GetMethodID (class_ref, "getUriValidator", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator;");
				// The wrapper takes ownership of the returned local reference, as in the other
				// three properties.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator> (JNIEnv.CallObjectMethod  (Handle, id_getUriValidator), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

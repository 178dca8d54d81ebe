/*
 * Exposes a Java document editor listener, its nested collaborator interfaces and its Builder to
 * managed code over JNI. Outgoing calls resolve a Java method ID against a cached class handle,
 * pack the arguments into JValue values in signature order, and wrap any returned handle with
 * GetObject under TransferLocalRef. Incoming calls from Java use the handler delegates named in
 * each Register attribute; the matching n_ method wraps every handle without taking ownership and
 * then calls the virtual managed member. Each nested interface has an invoker that checks the Java
 * type of a handle when it is constructed and keeps a global reference to that object's class
 * until Dispose. Builder creates the Java listener and accepts collaborators through setters that
 * return the builder. Most class handles, method IDs and handler delegates are resolved on first
 * use and kept in static fields that all instances share.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Util;

namespace EvviRa.Listeners {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']"
	[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener", DoNotGenerateAcw=true)]
	public partial class IXNOZODefaultDocumentEditorListener : global::Java.Lang.Object, global::EvviRa.Listeners.IPSPDFDocumentEditorListener {

		/// <summary>
		/// Holds the cached JNI class handle; FindClass with a ref argument fills it on first use
		/// and returns the cached value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in the listener and ThresholdClass read this property, so the
		/// listener's Java class is found once and the same handle serves every instance and every
		/// call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let the getters tell whether the instance is
		/// exactly this type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// For the listener, the threshold is the declared Java class rather than the runtime
			// class of the object, which is why the subclass branch of each getter can reach this
			// class's own Java method body.
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(): the two match only for a plain
		/// IXNOZODefaultDocumentEditorListener wrapper and differ for any managed subclass, which
		/// then takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZODefaultDocumentEditorListener); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected IXNOZODefaultDocumentEditorListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances because handler delegates are bound per Java class, not per
		/// object; it stays null until the runtime first asks for the getDocumentFileWriter
		/// handler.
		/// </summary>
		static Delegate cb_getDocumentFileWriter;
		/// <summary>
		/// The delegate is created once and kept in a static field so the registered native
		/// callback stays alive for the lifetime of the process.
		/// </summary>
		static Delegate GetGetDocumentFileWriterHandler ()
		{
			// The first request wraps n_GetDocumentFileWriter through JNINativeWrapper, which
			// places the runtime's exception handling around the native entry; later requests
			// return the stored wrapper, so the same delegate is handed out each time.
			if (cb_getDocumentFileWriter == null)
				cb_getDocumentFileWriter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentFileWriter);
			return cb_getDocumentFileWriter;
		}

		/// <summary>
		/// Entry point called from Java; the Java peer is looked up without taking ownership, and
		/// the result is handed back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetDocumentFileWriter (IntPtr jnienv, IntPtr native__this)
		{
			// When the Java object already has a managed peer, such as an instance of a managed
			// subclass, GetObject returns that peer, so the virtual read below reaches the
			// subclass's override of DocumentFileWriter.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null writer becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.DocumentFileWriter);
		}

		/// <summary>
		/// Static because method IDs belong to the class, not to an instance; zero means not yet
		/// resolved, and the getter fills it the first time it runs.
		/// </summary>
		static IntPtr id_getDocumentFileWriter;
		/// <summary>
		/// Reads the writer from Java on every access and stores nothing on the managed side, so a
		/// writer replaced in Java shows up on the next read. When the Java writer has no managed
		/// peer, GetObject wraps it in IDocumentFileWriterInvoker, the type named by the
		/// interface's Register attribute.
		/// </summary>
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter DocumentFileWriter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/method[@name='getDocumentFileWriter' and count(parameter)=0]"
			[Register ("getDocumentFileWriter", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter;", "GetGetDocumentFileWriterHandler")]
			get {
				// The method ID is resolved once per process and reused; method IDs stay valid as
				// long as the class is loaded.
				if (id_getDocumentFileWriter == IntPtr.Zero)
					id_getDocumentFileWriter = JNIEnv.GetMethodID (class_ref, "getDocumentFileWriter", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter;");
				// Both branches pass TransferLocalRef, so the wrapper takes over the local
				// reference Java returned and the getter leaves no local reference behind, even
				// when it is read many times within one native frame.
				try {

					// When a managed subclass overrides this getter, a virtual call would dispatch
					// back into the override and recurse, so subclasses go through
					// CallNonvirtualObjectMethod to reach the Java implementation of this class
					// directly.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter> (JNIEnv.CallObjectMethod (Handle, id_getDocumentFileWriter), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDocumentFileWriter", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the handler for the getDocumentSaveOptionsBuilder connector; the property's
		/// Register attribute names GetGetDocumentSaveOptionsBuilderHandler as a string, and the
		/// runtime calls that method when it binds a managed subclass.
		/// </summary>
		static Delegate cb_getDocumentSaveOptionsBuilder;
		/// <summary>
		/// The runtime finds this method by the name written in the Register attribute, so renaming
		/// it without changing that string would leave the connector unresolved.
		/// </summary>
		static Delegate GetGetDocumentSaveOptionsBuilderHandler ()
		{
			if (cb_getDocumentSaveOptionsBuilder == null)
				cb_getDocumentSaveOptionsBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentSaveOptionsBuilder);
			return cb_getDocumentSaveOptionsBuilder;
		}

		/// <summary>
		/// Runs when Java calls getDocumentSaveOptionsBuilder on an object whose Java type belongs
		/// to a managed subclass; the virtual property read lets an override supply the builder.
		/// </summary>
		static IntPtr n_GetDocumentSaveOptionsBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed property returns goes back to Java as a fresh local reference,
			// which becomes the Java method's return value; a null property value reaches Java as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.DocumentSaveOptionsBuilder);
		}

		/// <summary>
		/// Resolved once against class_ref and then shared by every listener, since a method ID is
		/// the same for all objects of the class.
		/// </summary>
		static IntPtr id_getDocumentSaveOptionsBuilder;
		/// <summary>
		/// Returns the object the Java listener uses to build save options, wrapped as
		/// IDocumentSaveOptionsBuilder; GetObject maps a zero handle to null, so a missing Java
		/// value comes back as null.
		/// </summary>
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder DocumentSaveOptionsBuilder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/method[@name='getDocumentSaveOptionsBuilder' and count(parameter)=0]"
			[Register ("getDocumentSaveOptionsBuilder", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder;", "GetGetDocumentSaveOptionsBuilderHandler")]
			get {
				// The ID is looked up only the first time this property is read, so reading one
				// getter never pays for the lookups of the others.
				if (id_getDocumentSaveOptionsBuilder == IntPtr.Zero)
					id_getDocumentSaveOptionsBuilder = JNIEnv.GetMethodID (class_ref, "getDocumentSaveOptionsBuilder", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder;");
				// The exact-type call uses the cached ID, while the subclass branch resolves its
				// own ID against ThresholdClass on each call and does not store it.
				try {

					// Same exact-type versus subclass split as the other getters, to avoid
					// recursing into a managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder> (JNIEnv.CallObjectMethod (Handle, id_getDocumentSaveOptionsBuilder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDocumentSaveOptionsBuilder", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for the getOnDoneHandler connector; like the other cb_ fields it is
		/// created when first requested and then kept for the life of the process.
		/// </summary>
		static Delegate cb_getOnDoneHandler;
		static Delegate GetGetOnDoneHandlerHandler ()
		{
			if (cb_getOnDoneHandler == null)
				cb_getOnDoneHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnDoneHandler);
			return cb_getOnDoneHandler;
		}

		static IntPtr n_GetOnDoneHandler (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is wrapped without ownership because its local reference belongs to the
			// JNI frame, which releases it when this call returns to Java.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed OnDoneHandler value may be a managed implementation or an
			// IOnDoneHandlerInvoker wrapping a Java handler; in both cases ToLocalJniHandle gives
			// Java a reference to the underlying Java object.
			return JNIEnv.ToLocalJniHandle (__this.OnDoneHandler);
		}

		/// <summary>
		/// Zero until OnDoneHandler is first read; afterwards every listener instance reuses the
		/// same ID.
		/// </summary>
		static IntPtr id_getOnDoneHandler;
		/// <summary>
		/// Counterpart of SetOnDoneHandler: the setter hands a handler to Java, and this getter
		/// reads back whatever handler Java holds at that moment, including one set from the Java
		/// side, because nothing is stored in managed code.
		/// </summary>
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler OnDoneHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/method[@name='getOnDoneHandler' and count(parameter)=0]"
			[Register ("getOnDoneHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler;", "GetGetOnDoneHandlerHandler")]
			get {
				if (id_getOnDoneHandler == IntPtr.Zero)
					id_getOnDoneHandler = JNIEnv.GetMethodID (class_ref, "getOnDoneHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler;");
				try {

					// Same exact-type versus subclass split as the other getters, to avoid
					// recursing into a managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler> (JNIEnv.CallObjectMethod (Handle, id_getOnDoneHandler), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnDoneHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for the getOnExportHandler connector, shared by every listener instance
		/// and created on first request.
		/// </summary>
		static Delegate cb_getOnExportHandler;
		static Delegate GetGetOnExportHandlerHandler ()
		{
			if (cb_getOnExportHandler == null)
				cb_getOnExportHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnExportHandler);
			return cb_getOnExportHandler;
		}

		static IntPtr n_GetOnExportHandler (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java receiver to its managed peer before OnExportHandler is read; with
			// DoNotTransfer the incoming reference stays with Java to release.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnExportHandler);
		}

		/// <summary>
		/// Static, zero until the first read of OnExportHandler resolves it against class_ref.
		/// </summary>
		static IntPtr id_getOnExportHandler;
		/// <summary>
		/// Reads the export handler Java currently holds, the counterpart of SetOnExportHandler; a
		/// managed handler passed to that setter comes back as the same managed object, because
		/// GetObject returns a peer that already exists.
		/// </summary>
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler OnExportHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/method[@name='getOnExportHandler' and count(parameter)=0]"
			[Register ("getOnExportHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler;", "GetGetOnExportHandlerHandler")]
			get {
				// The name and signature strings must match the Java declaration exactly;
				// otherwise GetMethodID fails with a Java NoSuchMethodError on the first read.
				if (id_getOnExportHandler == IntPtr.Zero)
					id_getOnExportHandler = JNIEnv.GetMethodID (class_ref, "getOnExportHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler;");
				try {

					// Same exact-type versus subclass split as the other getters, to avoid
					// recursing into a managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler> (JNIEnv.CallObjectMethod (Handle, id_getOnExportHandler), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnExportHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for the getOnFileChooserResultHandler connector, filled on first request.
		/// </summary>
		static Delegate cb_getOnFileChooserResultHandler;
		static Delegate GetGetOnFileChooserResultHandlerHandler ()
		{
			if (cb_getOnFileChooserResultHandler == null)
				cb_getOnFileChooserResultHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnFileChooserResultHandler);
			return cb_getOnFileChooserResultHandler;
		}

		static IntPtr n_GetOnFileChooserResultHandler (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this for an object of a managed subclass; the result of the virtual
			// OnFileChooserResultHandler read goes back to Java as a local reference.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnFileChooserResultHandler);
		}

		/// <summary>
		/// Shared by all listeners and resolved the first time OnFileChooserResultHandler is read.
		/// </summary>
		static IntPtr id_getOnFileChooserResultHandler;
		/// <summary>
		/// Returns the handler Java holds for file chooser results, wrapped in
		/// IOnFileChooserResultHandlerInvoker when it has no managed peer; that invoker forwards
		/// onFileChooserResult calls, request code included, to the Java handler.
		/// </summary>
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler OnFileChooserResultHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/method[@name='getOnFileChooserResultHandler' and count(parameter)=0]"
			[Register ("getOnFileChooserResultHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler;", "GetGetOnFileChooserResultHandlerHandler")]
			get {
				if (id_getOnFileChooserResultHandler == IntPtr.Zero)
					id_getOnFileChooserResultHandler = JNIEnv.GetMethodID (class_ref, "getOnFileChooserResultHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler;");
				try {

					// Same exact-type versus subclass split as the other getters, to avoid
					// recursing into a managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler> (JNIEnv.CallObjectMethod (Handle, id_getOnFileChooserResultHandler), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnFileChooserResultHandler", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for the getProgressFeedback connector; the Builder's SetProgressFeedback
		/// is where a feedback object is passed to Java, and the property below reads it back from
		/// the listener.
		/// </summary>
		static Delegate cb_getProgressFeedback;
		static Delegate GetGetProgressFeedbackHandler ()
		{
			if (cb_getProgressFeedback == null)
				cb_getProgressFeedback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgressFeedback);
			return cb_getProgressFeedback;
		}

		static IntPtr n_GetProgressFeedback (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is looked up as IXNOZODefaultDocumentEditorListener so that a
			// subclass's ProgressFeedback override is the one read.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProgressFeedback);
		}

		/// <summary>
		/// Zero until the first read of ProgressFeedback; then reused by every instance.
		/// </summary>
		static IntPtr id_getProgressFeedback;
		/// <summary>
		/// Returns the listener's progress feedback object; a Java implementation comes back
		/// wrapped in IProgressFeedbackInvoker, whose Dismiss, ShowErrorDialog and
		/// ShowIndeterminateProgressDialog call straight into Java.
		/// </summary>
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback ProgressFeedback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/method[@name='getProgressFeedback' and count(parameter)=0]"
			[Register ("getProgressFeedback", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback;", "GetGetProgressFeedbackHandler")]
			get {
				if (id_getProgressFeedback == IntPtr.Zero)
					id_getProgressFeedback = JNIEnv.GetMethodID (class_ref, "getProgressFeedback", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback;");
				try {

					// Same exact-type versus subclass split as the other getters, to avoid
					// recursing into a managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (JNIEnv.CallObjectMethod (Handle, id_getProgressFeedback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressFeedback", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for the getUriValidator connector, filled on first request and kept
		/// afterwards.
		/// </summary>
		static Delegate cb_getUriValidator;
		static Delegate GetGetUriValidatorHandler ()
		{
			if (cb_getUriValidator == null)
				cb_getUriValidator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUriValidator);
			return cb_getUriValidator;
		}

		static IntPtr n_GetUriValidator (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the receiver without ownership so that the virtual UriValidator read can reach
			// a managed override.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UriValidator);
		}

		/// <summary>
		/// Resolved on the first UriValidator read and shared by every listener instance.
		/// </summary>
		static IntPtr id_getUriValidator;
		/// <summary>
		/// Returns the listener's URI validator, which can be supplied through
		/// Builder.SetUriValidator; a Java validator is wrapped in IUriValidatorInvoker, whose
		/// ValidateUri forwards the context, Uri and callback to Java.
		/// </summary>
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator UriValidator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/method[@name='getUriValidator' and count(parameter)=0]"
			[Register ("getUriValidator", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator;", "GetGetUriValidatorHandler")]
			get {
				if (id_getUriValidator == IntPtr.Zero)
					id_getUriValidator = JNIEnv.GetMethodID (class_ref, "getUriValidator", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator;");
				try {

					// Same exact-type versus subclass split as the other getters, to avoid
					// recursing into a managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator> (JNIEnv.CallObjectMethod (Handle, id_getUriValidator), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUriValidator", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists JNIEnv, the receiver, three object handles, the boolean and the
		/// callback handle in the Java signature's order; any mismatch with n_OnDone's parameters
		/// would misread the native arguments.
		/// </summary>
		static Delegate GetOnDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler ()
		{
			if (cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ == null)
				cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_OnDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_);
			return cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
		}

		/// <summary>
		/// Java to managed bridge for onDone; the boolean arrives as a plain value, while every
		/// object argument is wrapped without taking ownership because Java keeps those references.
		/// </summary>
		static void n_OnDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4)
		{
			// Each object argument is wrapped separately, and a zero handle yields a null managed
			// argument, so OnDone sees null in every position where Java passed null.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.IPSPDFDocumentEditor p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFDocumentEditor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p2 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The boolean p3 needs no wrapping, so only four of the five arguments are converted;
			// the callback is wrapped last and passed in fifth position.
			global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p4 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass's OnDone receives the converted
			// arguments.
			__this.OnDone (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;

		static Delegate cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for the listener's n_OnExportPages bridge; the Action has six IntPtr
		/// parameters, with JNIEnv and the receiver first and then the four object arguments.
		/// </summary>
		static Delegate GetOnExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler ()
		{
			if (cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ == null)
				cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_);
			return cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
		}

		/// <summary>
		/// Java to managed bridge for onExportPages; the page set is passed as a raw Java HashSet,
		/// not copied into a managed collection.
		/// </summary>
		static void n_OnExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Every handle, the page set included, is wrapped with DoNotTransfer, so none of these
			// wrappers deletes a reference that Java still owns when the frame unwinds.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.IPSPDFDocumentEditor p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFDocumentEditor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.HashSet p2 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p3 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatched virtually, so a managed subclass's OnExportPages receives the context,
			// editor, page set and callback in the same order as the Java method.
			__this.OnExportPages (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;

		static Delegate cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
#pragma warning disable 0169
		static Delegate GetOnFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler ()
		{
			if (cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ == null)
				cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_);
			return cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
		}

		/// <summary>
		/// Java to managed bridge for onFileChooserResult; the int argument is passed through
		/// unchanged, and the chooser request codes defined in InterfaceConsts are 998 and 999.
		/// </summary>
		static void n_OnFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5)
		{
			// Traced with the export chooser: when Java passes 998, p4 is 998 when
			// OnFileChooserResult runs, equal to InterfaceConsts.ExportFileChooserRequestCode,
			// while 999 would equal SaveFileChooserRequestCode.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.IPSPDFDocumentEditor p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFDocumentEditor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.HashSet p3 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p5 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback> (native_p5, JniHandleOwnership.DoNotTransfer);
			// All six arguments reach the virtual OnFileChooserResult in Java's order: context,
			// editor, Uri, set, request code, callback.
			__this.OnFileChooserResult (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;

		static Delegate cb_setOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because setOnDoneHandler returns a value; the last IntPtr type
		/// parameter is the returned listener handle.
		/// </summary>
		static Delegate GetSetOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_Handler ()
		{
			if (cb_setOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_ == null)
				cb_setOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_);
			return cb_setOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_;
		}

		/// <summary>
		/// Builder-style setter bridge; the returned object is converted to a new local reference
		/// so Java can chain calls on it.
		/// </summary>
		static IntPtr n_SetOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handler argument is wrapped as IOnDoneHandler, which produces an
			// IOnDoneHandlerInvoker when the Java handler has no managed peer.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null result from the managed SetOnDoneHandler becomes a zero handle, so Java
			// receives null instead of a listener.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOnDoneHandler (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setOnDoneHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnDoneHandler_;

		static Delegate cb_setOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Same Func shape as the other setter handlers: JNIEnv, receiver and handler argument go
		/// in, and the returned listener handle comes out.
		/// </summary>
		static Delegate GetSetOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_Handler ()
		{
			if (cb_setOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_ == null)
				cb_setOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_);
			return cb_setOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_;
		}

		/// <summary>
		/// Builder-style setter bridge; the returned object is converted to a new local reference
		/// so Java can chain calls on it.
		/// </summary>
		static IntPtr n_SetOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming export handler is wrapped without ownership before the virtual setter
			// runs, so an override receives a managed IOnExportHandler.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOnExportHandler (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setOnExportHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnExportHandler_;

		static Delegate cb_setOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_;
#pragma warning disable 0169
		static Delegate GetSetOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_Handler ()
		{
			if (cb_setOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_ == null)
				cb_setOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_);
			return cb_setOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_;
		}

		/// <summary>
		/// Builder-style setter bridge; the returned object is converted to a new local reference
		/// so Java can chain calls on it.
		/// </summary>
		static IntPtr n_SetOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The chooser result handler is wrapped as IOnFileChooserResultHandler, an invoker
			// when Java implemented it.
			global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's return value, not the receiver, is what Java gets back, so an
			// override that returns another listener changes what a Java caller chains on.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOnFileChooserResultHandler (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setOnFileChooserResultHandler_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_OnFileChooserResultHandler_;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.DocumentFileWriter']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IDocumentFileWriterInvoker")]
		public interface IDocumentFileWriter : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.DocumentFileWriter']/method[@name='writeFile' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvira.ui.IXNOZODocumentEditor'] and parameter[3][@type='com.evvira.document.DocumentSaveOptions'] and parameter[4][@type='java.util.HashSet'] and parameter[5][@type='android.net.Uri'] and parameter[6][@type='boolean'] and parameter[7][@type='com.evvira.listeners.IXNOZODefaultDocumentEditorListener.DocumentFileWriterCallback']]"
			[Register ("writeFile", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Lcom/evvira/document/DocumentSaveOptions;Ljava/util/HashSet;Landroid/net/Uri;ZLcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriterCallback;)V", "GetWriteFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_Handler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IDocumentFileWriterInvoker, EvviRa.Android")]
			void WriteFile (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::EvviRa.Document.DocumentSaveOptions p2, global::Java.Util.HashSet p3, global::Android.Net.Uri p4, bool p5, global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback p6);

		}

		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter", DoNotGenerateAcw=true)]
		internal partial class IDocumentFileWriterInvoker : global::Java.Lang.Object, IDocumentFileWriter {

			/// <summary>
			/// Global reference to the wrapped object's own class, which may be any Java class
			/// implementing DocumentFileWriter; Dispose releases it and sets it back to zero.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// The invoker's threshold is that concrete class rather than the interface, because an
			/// interface has no method body that a non-virtual call could target.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDocumentFileWriterInvoker); }
			}

			/// <summary>
			/// Validate runs inside the base constructor call, so a handle of the wrong Java type
			/// throws InvalidCastException before any reference is taken or stored.
			/// </summary>
			public IDocumentFileWriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The runtime class of the wrapped object is kept as a global reference because
				// method IDs resolved against it are cached per instance and used long after this
				// constructor's local frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local class reference is released right away, since only the global one is
				// needed and local slots are limited within a single native frame.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once when the type initializes and used only to check incoming handles in
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter");

			/// <summary>
			/// Static helper for code that holds a raw handle; it defers to
			/// Java.Lang.Object.GetObject, which returns a registered peer when one exists and
			/// otherwise builds an invoker.
			/// </summary>
			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement the interface, naming both the
			/// actual and the expected Java type in the message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf also accepts subclasses and any class implementing the interface,
				// so only objects outside that type are rejected, before the base constructor
				// stores the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.DocumentFileWriter"));
				return handle;
			}

			/// <summary>
			/// The global class reference is dropped before base disposal and zeroed, so a second
			/// Dispose call never deletes the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Only this instance's class reference is released; the static java_class_ref used
				// by Validate is shared by every invoker of this type and stays in place.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_writeFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in IDocumentFileWriter.WriteFile's Register attribute together with
			/// this invoker type and the EvviRa.Android assembly; the runtime calls it when a
			/// managed class implements the interface and Java calls writeFile on that class.
			/// </summary>
			static Delegate GetWriteFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_Handler ()
			{
				if (cb_writeFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_ == null)
					cb_writeFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_WriteFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_);
				return cb_writeFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_;
			}

			/// <summary>
			/// Java to managed bridge for writeFile; the implementation is expected to report the
			/// outcome through the callback argument rather than a return value.
			/// </summary>
			static void n_WriteFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, bool p5, IntPtr native_p6)
			{
				// The receiver is resolved as the interface, so the call reaches whichever managed
				// class implements IDocumentFileWriter for this Java object.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.UI.IPSPDFDocumentEditor p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFDocumentEditor> (native_p1, JniHandleOwnership.DoNotTransfer);
				// DocumentSaveOptions is a class, so its handle is wrapped as that concrete type
				// rather than through an invoker.
				global::EvviRa.Document.DocumentSaveOptions p2 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.DocumentSaveOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.HashSet p3 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p3, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p4 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p4, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback p6 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback> (native_p6, JniHandleOwnership.DoNotTransfer);
				// The boolean p5 passes unconverted between the Uri and the callback, the same
				// position it holds in the delegate type and in the Java signature.
				__this.WriteFile (p0, p1, p2, p3, p4, p5, p6);
			}
#pragma warning restore 0169

			IntPtr id_writeFile_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Lcom_evvira_document_DocumentSaveOptions_Ljava_util_HashSet_Landroid_net_Uri_ZLcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriterCallback_;


			/// <summary>
			/// Calls writeFile on the wrapped Java object and returns as soon as the Java method
			/// returns; any result of the write reaches managed code only through the callback p6.
			/// </summary>
			[Register ("writeFile", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Lcom/evvira/document/DocumentSaveOptions;Ljava/util/HashSet;Landroid/net/Uri;ZLcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriterCallback;)V", "")]
			public unsafe void WriteFile (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::EvviRa.Document.DocumentSaveOptions p2, global::Java.Util.HashSet p3, global::Android.Net.Uri p4, bool p5, global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback p6)
			{
				// The JValue arguments follow the order Context, editor, save options, HashSet,
				// Uri, boolean, callback; JNI does not match them against the signature, so a
				// reordering would pass wrong values unnoticed. The method ID is looked up against
				// this instance's class on each call.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "writeFile", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Lcom/evvira/document/DocumentSaveOptions;Ljava/util/HashSet;Landroid/net/Uri;ZLcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriterCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.DocumentFileWriterCallback']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriterCallback", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IDocumentFileWriterCallbackInvoker")]
		public interface IDocumentFileWriterCallback : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.DocumentFileWriterCallback']/method[@name='onDocumentFileWriteError' and count(parameter)=0]"
			[Register ("onDocumentFileWriteError", "()V", "GetOnDocumentFileWriteErrorHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IDocumentFileWriterCallbackInvoker, EvviRa.Android")]
			void OnDocumentFileWriteError ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.DocumentFileWriterCallback']/method[@name='onDocumentFileWriteSuccess' and count(parameter)=0]"
			[Register ("onDocumentFileWriteSuccess", "()V", "GetOnDocumentFileWriteSuccessHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IDocumentFileWriterCallbackInvoker, EvviRa.Android")]
			void OnDocumentFileWriteSuccess ();

		}

		/// <summary>
		/// Wraps a Java DocumentFileWriterCallback so that managed code, such as a managed
		/// IDocumentFileWriter that receives one in WriteFile, can report the write result back to
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriterCallback", DoNotGenerateAcw=true)]
		internal class IDocumentFileWriterCallbackInvoker : global::Java.Lang.Object, IDocumentFileWriterCallback {

			/// <summary>
			/// Per-instance class reference, zero again after Dispose; both callback methods
			/// resolve their IDs against it.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDocumentFileWriterCallbackInvoker); }
			}

			/// <summary>
			/// Same validation and class-reference pattern as the other invokers: type check first,
			/// then a global class reference that Dispose releases.
			/// </summary>
			public IDocumentFileWriterCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Set when the type initializes, before any invoker of this type exists, so Validate
			/// can run inside the very first constructor call.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriterCallback");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.DocumentFileWriterCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onDocumentFileWriteError;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onDocumentFileWriteError named in the interface's Register attribute;
			/// the cached delegate wraps n_OnDocumentFileWriteError.
			/// </summary>
			static Delegate GetOnDocumentFileWriteErrorHandler ()
			{
				if (cb_onDocumentFileWriteError == null)
					cb_onDocumentFileWriteError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDocumentFileWriteError);
				return cb_onDocumentFileWriteError;
			}

			static void n_OnDocumentFileWriteError (IntPtr jnienv, IntPtr native__this)
			{
				// Reached when Java calls onDocumentFileWriteError on a managed implementation of
				// the callback; apart from the receiver there is nothing to convert.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDocumentFileWriteError ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero on a new invoker; the first OnDocumentFileWriteError call fills it, and later
			/// calls on the same instance reuse it.
			/// </summary>
			IntPtr id_onDocumentFileWriteError;
			/// <summary>
			/// Takes no arguments, so nothing but the call itself reaches the Java callback.
			/// </summary>
			public void OnDocumentFileWriteError ()
			{
				// The method ID is cached per invoker instance because it was resolved against
				// this instance's own runtime class.
				if (id_onDocumentFileWriteError == IntPtr.Zero)
					id_onDocumentFileWriteError = JNIEnv.GetMethodID (class_ref, "onDocumentFileWriteError", "()V");
				// Calls straight into the wrapped Java callback; any Java exception it raises
				// surfaces on the managed side of this call.
				JNIEnv.CallVoidMethod (Handle, id_onDocumentFileWriteError);
			}

			static Delegate cb_onDocumentFileWriteSuccess;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onDocumentFileWriteSuccess, built the same way as the error connector
			/// and kept in its own static field.
			/// </summary>
			static Delegate GetOnDocumentFileWriteSuccessHandler ()
			{
				if (cb_onDocumentFileWriteSuccess == null)
					cb_onDocumentFileWriteSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDocumentFileWriteSuccess);
				return cb_onDocumentFileWriteSuccess;
			}

			static void n_OnDocumentFileWriteSuccess (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the Java receiver to the managed IDocumentFileWriterCallback
				// implementation that Java is calling.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDocumentFileWriteSuccess ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, separate from id_onDocumentFileWriteError, filled by the first
			/// success call.
			/// </summary>
			IntPtr id_onDocumentFileWriteSuccess;
			/// <summary>
			/// Like the error call it has no arguments, so the success and error paths differ only
			/// in which Java method runs.
			/// </summary>
			public void OnDocumentFileWriteSuccess ()
			{
				// The method ID is cached per invoker instance because it was resolved against
				// this instance's own runtime class.
				if (id_onDocumentFileWriteSuccess == IntPtr.Zero)
					id_onDocumentFileWriteSuccess = JNIEnv.GetMethodID (class_ref, "onDocumentFileWriteSuccess", "()V");
				// The JNI call is synchronous: whatever the Java callback does on success runs on
				// the calling thread before this method returns.
				JNIEnv.CallVoidMethod (Handle, id_onDocumentFileWriteSuccess);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.DocumentSaveOptionsBuilder']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IDocumentSaveOptionsBuilderInvoker")]
		public interface IDocumentSaveOptionsBuilder : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.DocumentSaveOptionsBuilder']/method[@name='getDocumentSaveOptions' and count(parameter)=1 and parameter[1][@type='com.evvira.document.IXNOZODocument']]"
			[Register ("getDocumentSaveOptions", "(Lcom/evvira/document/IXNOZODocument;)Lcom/evvira/document/DocumentSaveOptions;", "GetGetDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_Handler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IDocumentSaveOptionsBuilderInvoker, EvviRa.Android")]
			global::EvviRa.Document.DocumentSaveOptions GetDocumentSaveOptions (global::EvviRa.Document.IXNOZODocument p0);

		}

		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder", DoNotGenerateAcw=true)]
		internal partial class IDocumentSaveOptionsBuilderInvoker : global::Java.Lang.Object, IDocumentSaveOptionsBuilder {

			/// <summary>
			/// Global reference to the class of the wrapped save options builder; zero after
			/// Dispose.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDocumentSaveOptionsBuilderInvoker); }
			}

			public IDocumentSaveOptionsBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle used only by Validate; each invoker type has its own, so this one
			/// accepts only objects that implement DocumentSaveOptionsBuilder.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.DocumentSaveOptionsBuilder"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_getDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_;
#pragma warning disable 0169
			/// <summary>
			/// Func with a third IntPtr for the document handle and an IntPtr return for the save
			/// options handle, the shape of the one-argument Java signature.
			/// </summary>
			static Delegate GetGetDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_Handler ()
			{
				if (cb_getDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_ == null)
					cb_getDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_);
				return cb_getDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_;
			}

			/// <summary>
			/// The returned save options are converted to a local reference; a null result reaches
			/// Java as null.
			/// </summary>
			static IntPtr n_GetDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The document is wrapped without ownership and passed to the managed
				// GetDocumentSaveOptions, whose result Java receives as the return value of
				// getDocumentSaveOptions.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDocumentSaveOptions (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getDocumentSaveOptions_Lcom_evvira_document_IXNOZODocument_;


			/// <summary>
			/// Asks the wrapped Java builder for options for document p0; the result is wrapped as
			/// DocumentSaveOptions, and a null from Java gives null.
			/// </summary>
			[Register ("getDocumentSaveOptions", "(Lcom/evvira/document/IXNOZODocument;)Lcom/evvira/document/DocumentSaveOptions;", "")]
			public unsafe global::EvviRa.Document.DocumentSaveOptions GetDocumentSaveOptions (global::EvviRa.Document.IXNOZODocument p0)
			{
				// The document goes to Java by its existing handle, and TransferLocalRef lets the
				// new options wrapper take over the local reference Java returned.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.DocumentSaveOptions> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getDocumentSaveOptions", "(Lcom/evvira/document/IXNOZODocument;)Lcom/evvira/document/DocumentSaveOptions;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.OnDoneHandler']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IOnDoneHandlerInvoker")]
		public interface IOnDoneHandler : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.OnDoneHandler']/method[@name='onDone' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvira.ui.IXNOZODocumentEditor'] and parameter[3][@type='android.view.View'] and parameter[4][@type='boolean'] and parameter[5][@type='com.evvira.listeners.IXNOZODocumentEditorListenerCallback']]"
			[Register ("onDone", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/view/View;ZLcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "GetOnDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IOnDoneHandlerInvoker, EvviRa.Android")]
			void OnDone (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Views.View p2, bool p3, global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p4);

		}

		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler", DoNotGenerateAcw=true)]
		internal partial class IOnDoneHandlerInvoker : global::Java.Lang.Object, IOnDoneHandler {

			/// <summary>
			/// Global reference to the Java handler's class; OnDone below resolves its method ID
			/// against it on each call.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDoneHandlerInvoker); }
			}

			public IOnDoneHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle for the Java OnDoneHandler interface, the only type Validate accepts
			/// for this invoker.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.OnDoneHandler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
#pragma warning disable 0169
			/// <summary>
			/// Handler used when a managed class implements IOnDoneHandler; it wraps this invoker's
			/// n_OnDone, separate from the listener's own onDone bridge of the same name.
			/// </summary>
			static Delegate GetOnDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler ()
			{
				if (cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ == null)
					cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_OnDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_);
				return cb_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
			}

			/// <summary>
			/// Java to managed bridge used when a Java caller invokes a managed implementation of
			/// OnDoneHandler.
			/// </summary>
			static void n_OnDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4)
			{
				// The receiver is resolved as IOnDoneHandler, so the managed implementation Java
				// is calling receives the converted context, editor, view, flag and callback.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.UI.IPSPDFDocumentEditor p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFDocumentEditor> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p2 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p4 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnDone (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			IntPtr id_onDone_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_view_View_ZLcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;


			/// <summary>
			/// Forwards to the Java handler's onDone; Java dispatch on the wrapped object's class
			/// chooses the implementation, and the call returns after it finishes.
			/// </summary>
			[Register ("onDone", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/view/View;ZLcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
			public unsafe void OnDone (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Views.View p2, bool p3, global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p4)
			{
				// The boolean p3 goes fourth, as the Z in the signature requires, between the View
				// and the callback.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDone", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/view/View;ZLcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.OnExportHandler']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IOnExportHandlerInvoker")]
		public interface IOnExportHandler : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.OnExportHandler']/method[@name='onExportPages' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvira.ui.IXNOZODocumentEditor'] and parameter[3][@type='java.util.HashSet'] and parameter[4][@type='com.evvira.listeners.IXNOZODocumentEditorListenerCallback']]"
			[Register ("onExportPages", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Ljava/util/HashSet;Lcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "GetOnExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IOnExportHandlerInvoker, EvviRa.Android")]
			void OnExportPages (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Java.Util.HashSet p2, global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p3);

		}

		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler", DoNotGenerateAcw=true)]
		internal partial class IOnExportHandlerInvoker : global::Java.Lang.Object, IOnExportHandler {

			/// <summary>
			/// Global reference to the wrapped export handler's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnExportHandlerInvoker); }
			}

			public IOnExportHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle for the Java OnExportHandler interface, checked by Validate before the
			/// base constructor stores a handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.OnExportHandler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
#pragma warning disable 0169
			/// <summary>
			/// Connector used when a managed class implements IOnExportHandler; the Action carries
			/// four object handles after JNIEnv and the receiver.
			/// </summary>
			static Delegate GetOnExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler ()
			{
				if (cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ == null)
					cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_);
				return cb_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
			}

			/// <summary>
			/// Java to managed bridge used when a Java caller invokes a managed implementation of
			/// OnExportHandler.
			/// </summary>
			static void n_OnExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				// Resolved as IOnExportHandler, so a managed implementation receives Java's
				// onExportPages call here with the page set still a Java HashSet.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.UI.IPSPDFDocumentEditor p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFDocumentEditor> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.HashSet p2 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p3 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnExportPages (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			IntPtr id_onExportPages_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Ljava_util_HashSet_Lcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;


			/// <summary>
			/// Passes the context, editor, page set and callback to the wrapped Java handler in
			/// signature order; the set is sent by handle, so Java sees the same set object the
			/// caller holds.
			/// </summary>
			[Register ("onExportPages", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Ljava/util/HashSet;Lcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
			public unsafe void OnExportPages (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Java.Util.HashSet p2, global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p3)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onExportPages", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Ljava/util/HashSet;Lcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.OnFileChooserResultHandler']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IOnFileChooserResultHandlerInvoker")]
		public interface IOnFileChooserResultHandler : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.OnFileChooserResultHandler']/method[@name='onFileChooserResult' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvira.ui.IXNOZODocumentEditor'] and parameter[3][@type='android.net.Uri'] and parameter[4][@type='java.util.HashSet'] and parameter[5][@type='int'] and parameter[6][@type='com.evvira.listeners.IXNOZODocumentEditorListenerCallback']]"
			[Register ("onFileChooserResult", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/net/Uri;Ljava/util/HashSet;ILcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "GetOnFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IOnFileChooserResultHandlerInvoker, EvviRa.Android")]
			void OnFileChooserResult (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Net.Uri p2, global::Java.Util.HashSet p3, int p4, global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p5);

		}

		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler", DoNotGenerateAcw=true)]
		internal partial class IOnFileChooserResultHandlerInvoker : global::Java.Lang.Object, IOnFileChooserResultHandler {

			/// <summary>
			/// Global reference to the wrapped chooser handler's class, used by OnFileChooserResult
			/// for its method lookup.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnFileChooserResultHandlerInvoker); }
			}

			public IOnFileChooserResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle for the Java OnFileChooserResultHandler interface, used only to check
			/// incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.OnFileChooserResultHandler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
#pragma warning disable 0169
			static Delegate GetOnFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_Handler ()
			{
				if (cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ == null)
					cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_);
				return cb_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;
			}

			/// <summary>
			/// Java to managed bridge used when a Java caller invokes a managed implementation of
			/// OnFileChooserResultHandler.
			/// </summary>
			static void n_OnFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.UI.IPSPDFDocumentEditor p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFDocumentEditor> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.HashSet p3 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p3, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p5 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback> (native_p5, JniHandleOwnership.DoNotTransfer);
				// The managed implementation gets the request code exactly as Java sent it, so it
				// can compare p4 with the InterfaceConsts values to tell an export result from a
				// save result.
				__this.OnFileChooserResult (p0, p1, p2, p3, p4, p5);
			}
#pragma warning restore 0169

			IntPtr id_onFileChooserResult_Landroid_content_Context_Lcom_evvira_ui_IXNOZODocumentEditor_Landroid_net_Uri_Ljava_util_HashSet_ILcom_evvira_listeners_IXNOZODocumentEditorListenerCallback_;


			[Register ("onFileChooserResult", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/net/Uri;Ljava/util/HashSet;ILcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
			public unsafe void OnFileChooserResult (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Net.Uri p2, global::Java.Util.HashSet p3, int p4, global::EvviRa.Listeners.IPSPDFDocumentEditorListenerCallback p5)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onFileChooserResult", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/net/Uri;Ljava/util/HashSet;ILcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.ProgressFeedback']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IProgressFeedbackInvoker")]
		public interface IProgressFeedback : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.ProgressFeedback']/method[@name='dismiss' and count(parameter)=0]"
			[Register ("dismiss", "()V", "GetDismissHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IProgressFeedbackInvoker, EvviRa.Android")]
			void Dismiss ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.ProgressFeedback']/method[@name='showErrorDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
			[Register ("showErrorDialog", "(Landroid/content/Context;I)V", "GetShowErrorDialog_Landroid_content_Context_IHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IProgressFeedbackInvoker, EvviRa.Android")]
			void ShowErrorDialog (global::Android.Content.Context p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.ProgressFeedback']/method[@name='showIndeterminateProgressDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
			[Register ("showIndeterminateProgressDialog", "(Landroid/content/Context;I)V", "GetShowIndeterminateProgressDialog_Landroid_content_Context_IHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IProgressFeedbackInvoker, EvviRa.Android")]
			void ShowIndeterminateProgressDialog (global::Android.Content.Context p0, int p1);

		}

		/// <summary>
		/// Wraps a Java ProgressFeedback; each of its three methods caches its method ID on this
		/// instance after the first call.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback", DoNotGenerateAcw=true)]
		internal class IProgressFeedbackInvoker : global::Java.Lang.Object, IProgressFeedback {

			/// <summary>
			/// Class reference for the wrapped feedback object; the three cached method IDs are
			/// resolved against it.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IProgressFeedbackInvoker); }
			}

			public IProgressFeedbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle for the Java ProgressFeedback interface, checked by Validate for every
			/// new invoker.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.ProgressFeedback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_dismiss;
#pragma warning disable 0169
			/// <summary>
			/// Connector for dismiss, used when a managed class implements IProgressFeedback.
			/// </summary>
			static Delegate GetDismissHandler ()
			{
				if (cb_dismiss == null)
					cb_dismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dismiss);
				return cb_dismiss;
			}

			static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
			{
				// Only the receiver needs converting; dismiss carries no arguments.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Dismiss ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first Dismiss call on this invoker resolves it.
			/// </summary>
			IntPtr id_dismiss;
			public void Dismiss ()
			{
				// The method ID is cached per invoker instance because it was resolved against
				// this instance's own runtime class.
				if (id_dismiss == IntPtr.Zero)
					id_dismiss = JNIEnv.GetMethodID (class_ref, "dismiss", "()V");
				// Synchronous: Dismiss returns only after the Java dismiss returns.
				JNIEnv.CallVoidMethod (Handle, id_dismiss);
			}

			static Delegate cb_showErrorDialog_Landroid_content_Context_I;
#pragma warning disable 0169
			/// <summary>
			/// Action with a Context handle and an int after JNIEnv and the receiver, matching
			/// (Landroid/content/Context;I)V.
			/// </summary>
			static Delegate GetShowErrorDialog_Landroid_content_Context_IHandler ()
			{
				if (cb_showErrorDialog_Landroid_content_Context_I == null)
					cb_showErrorDialog_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ShowErrorDialog_Landroid_content_Context_I);
				return cb_showErrorDialog_Landroid_content_Context_I;
			}

			static void n_ShowErrorDialog_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// The Context is wrapped, and the int p1 reaches the managed ShowErrorDialog
				// unchanged, its meaning left to the implementation.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ShowErrorDialog (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for showErrorDialog, filled on the first call.
			/// </summary>
			IntPtr id_showErrorDialog_Landroid_content_Context_I;
			public void ShowErrorDialog (global::Android.Content.Context p0, int p1)
			{
				if (id_showErrorDialog_Landroid_content_Context_I == IntPtr.Zero)
					id_showErrorDialog_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "showErrorDialog", "(Landroid/content/Context;I)V");
				// Arguments are boxed into JValue in declared order, which must match the
				// "(Landroid/content/Context;I)V" signature exactly.
				JNIEnv.CallVoidMethod (Handle, id_showErrorDialog_Landroid_content_Context_I, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_showIndeterminateProgressDialog_Landroid_content_Context_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for showIndeterminateProgressDialog, with the same Context and int shape
			/// as the error dialog connector.
			/// </summary>
			static Delegate GetShowIndeterminateProgressDialog_Landroid_content_Context_IHandler ()
			{
				if (cb_showIndeterminateProgressDialog_Landroid_content_Context_I == null)
					cb_showIndeterminateProgressDialog_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ShowIndeterminateProgressDialog_Landroid_content_Context_I);
				return cb_showIndeterminateProgressDialog_Landroid_content_Context_I;
			}

			static void n_ShowIndeterminateProgressDialog_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// Converts only the Context; the int p1 is forwarded as received.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ShowIndeterminateProgressDialog (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for showIndeterminateProgressDialog, separate from the error
			/// dialog's ID although the signatures are equal.
			/// </summary>
			IntPtr id_showIndeterminateProgressDialog_Landroid_content_Context_I;
			/// <summary>
			/// Same argument shape as ShowErrorDialog, but calls showIndeterminateProgressDialog on
			/// the wrapped Java object.
			/// </summary>
			public void ShowIndeterminateProgressDialog (global::Android.Content.Context p0, int p1)
			{
				if (id_showIndeterminateProgressDialog_Landroid_content_Context_I == IntPtr.Zero)
					id_showIndeterminateProgressDialog_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "showIndeterminateProgressDialog", "(Landroid/content/Context;I)V");
				// Arguments are boxed into JValue in declared order, which must match the
				// "(Landroid/content/Context;I)V" signature exactly.
				JNIEnv.CallVoidMethod (Handle, id_showIndeterminateProgressDialog_Landroid_content_Context_I, new JValue (p0), new JValue (p1));
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.UriValidator']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IUriValidatorInvoker")]
		public interface IUriValidator : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.UriValidator']/method[@name='validateUri' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='com.evvira.listeners.IXNOZODefaultDocumentEditorListener.UriValidatorCallback']]"
			[Register ("validateUri", "(Landroid/content/Context;Landroid/net/Uri;Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidatorCallback;)V", "GetValidateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_Handler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IUriValidatorInvoker, EvviRa.Android")]
			void ValidateUri (global::Android.Content.Context p0, global::Android.Net.Uri p1, global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback p2);

		}

		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator", DoNotGenerateAcw=true)]
		internal partial class IUriValidatorInvoker : global::Java.Lang.Object, IUriValidator {

			/// <summary>
			/// Global reference to the wrapped validator's class; ValidateUri resolves its method
			/// ID against it on each call.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IUriValidatorInvoker); }
			}

			public IUriValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle for the Java UriValidator interface, used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.UriValidator"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_validateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_;
#pragma warning disable 0169
			/// <summary>
			/// Connector used when a managed class implements IUriValidator; the Action carries the
			/// Context, Uri and callback handles.
			/// </summary>
			static Delegate GetValidateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_Handler ()
			{
				if (cb_validateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_ == null)
					cb_validateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_);
				return cb_validateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_;
			}

			/// <summary>
			/// Java to managed bridge for validateUri; the result is reported through the
			/// callback's valid, invalid or cancel methods.
			/// </summary>
			static void n_ValidateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				// The Uri and the callback are wrapped without ownership; the callback wrapper
				// holds its own global reference, so a managed validator can keep it and answer
				// after this method has returned.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback p2 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.ValidateUri (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_validateUri_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidatorCallback_;


			/// <summary>
			/// Forwards the context, Uri and callback to the Java validator; validateUri is void,
			/// so this method has no result of its own to return.
			/// </summary>
			[Register ("validateUri", "(Landroid/content/Context;Landroid/net/Uri;Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidatorCallback;)V", "")]
			public unsafe void ValidateUri (global::Android.Content.Context p0, global::Android.Net.Uri p1, global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback p2)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "validateUri", "(Landroid/content/Context;Landroid/net/Uri;Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidatorCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.UriValidatorCallback']"
		[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidatorCallback", "", "EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IUriValidatorCallbackInvoker")]
		public interface IUriValidatorCallback : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.UriValidatorCallback']/method[@name='onCancel' and count(parameter)=0]"
			[Register ("onCancel", "()V", "GetOnCancelHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IUriValidatorCallbackInvoker, EvviRa.Android")]
			void OnCancel ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.UriValidatorCallback']/method[@name='onUriInvalid' and count(parameter)=0]"
			[Register ("onUriInvalid", "()V", "GetOnUriInvalidHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IUriValidatorCallbackInvoker, EvviRa.Android")]
			void OnUriInvalid ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.UriValidatorCallback']/method[@name='onUriValid' and count(parameter)=0]"
			[Register ("onUriValid", "()V", "GetOnUriValidHandler:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/IUriValidatorCallbackInvoker, EvviRa.Android")]
			void OnUriValid ();

		}

		/// <summary>
		/// Wraps a Java UriValidatorCallback so a managed validator can answer through one of its
		/// three parameterless methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidatorCallback", DoNotGenerateAcw=true)]
		internal class IUriValidatorCallbackInvoker : global::Java.Lang.Object, IUriValidatorCallback {

			/// <summary>
			/// Per-instance class reference; all three callback methods resolve their IDs against
			/// it.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IUriValidatorCallbackInvoker); }
			}

			/// <summary>
			/// Same validation and class-reference pattern as the other invokers: type check first,
			/// then a global class reference that Dispose releases.
			/// </summary>
			public IUriValidatorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle for the Java UriValidatorCallback interface, checked before any invoker
			/// stores a handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidatorCallback");

			public static global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.IXNOZODefaultDocumentEditorListener.UriValidatorCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onCancel;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onCancel, built once and reused.
			/// </summary>
			static Delegate GetOnCancelHandler ()
			{
				if (cb_onCancel == null)
					cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
				return cb_onCancel;
			}

			static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the receiver as the managed IUriValidatorCallback implementation that
				// Java is calling.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCancel ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onCancel, zero until the first call.
			/// </summary>
			IntPtr id_onCancel;
			/// <summary>
			/// Sends onCancel to the wrapped Java callback; no Uri or reason is passed along.
			/// </summary>
			public void OnCancel ()
			{
				if (id_onCancel == IntPtr.Zero)
					id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
				// The method ID is cached per invoker instance because it was resolved against
				// this instance's own runtime class.
				JNIEnv.CallVoidMethod (Handle, id_onCancel);
			}

			static Delegate cb_onUriInvalid;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onUriInvalid, built once and reused.
			/// </summary>
			static Delegate GetOnUriInvalidHandler ()
			{
				if (cb_onUriInvalid == null)
					cb_onUriInvalid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUriInvalid);
				return cb_onUriInvalid;
			}

			static void n_OnUriInvalid (IntPtr jnienv, IntPtr native__this)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed OnUriInvalid with no arguments; only the receiver was
				// converted.
				__this.OnUriInvalid ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onUriInvalid.
			/// </summary>
			IntPtr id_onUriInvalid;
			/// <summary>
			/// Sends onUriInvalid to the wrapped Java callback with no arguments.
			/// </summary>
			public void OnUriInvalid ()
			{
				if (id_onUriInvalid == IntPtr.Zero)
					id_onUriInvalid = JNIEnv.GetMethodID (class_ref, "onUriInvalid", "()V");
				// The method ID is cached per invoker instance because it was resolved against
				// this instance's own runtime class.
				JNIEnv.CallVoidMethod (Handle, id_onUriInvalid);
			}

			static Delegate cb_onUriValid;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onUriValid, kept in its own static field like the other two callback
			/// connectors.
			/// </summary>
			static Delegate GetOnUriValidHandler ()
			{
				if (cb_onUriValid == null)
					cb_onUriValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUriValid);
				return cb_onUriValid;
			}

			static void n_OnUriValid (IntPtr jnienv, IntPtr native__this)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidatorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed OnUriValid on the implementation that Java is calling.
				__this.OnUriValid ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onUriValid.
			/// </summary>
			IntPtr id_onUriValid;
			/// <summary>
			/// Sends onUriValid to the wrapped Java callback; the three answer methods share only
			/// the class reference.
			/// </summary>
			public void OnUriValid ()
			{
				if (id_onUriValid == IntPtr.Zero)
					id_onUriValid = JNIEnv.GetMethodID (class_ref, "onUriValid", "()V");
				// The method ID is cached per invoker instance because it was resolved against
				// this instance's own runtime class.
				JNIEnv.CallVoidMethod (Handle, id_onUriValid);
			}

		}

		/// <summary>
		/// The request codes are distinct, 998 for export and 999 for save, so a chooser result can
		/// be routed by its code; any new code must not clash with them.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.Constants']/field[@name='EXPORT_FILE_CHOOSER_REQUEST_CODE']"
			[Register ("EXPORT_FILE_CHOOSER_REQUEST_CODE")]
			public const int ExportFileChooserRequestCode = (int) 998;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener']/interface[@name='IXNOZODefaultDocumentEditorListener.Constants']/field[@name='SAVE_FILE_CHOOSER_REQUEST_CODE']"
			[Register ("SAVE_FILE_CHOOSER_REQUEST_CODE")]
			public const int SaveFileChooserRequestCode = (int) 999;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener.Builder']"
		[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Separate from the listener's java_class_handle, because the nested Builder is its
			/// own Java class with its own handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The dollar sign is the JNI form for the Builder class nested inside the
					// listener class.
					return global::Android.Runtime.JNIEnv.FindClass ("com/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// For the Builder the threshold is its declared Java class, which Create's subclass
			/// branch calls non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Equal to GetType() only for a plain Builder; the constructor and Create use that
			/// test to choose between the exact-type path and the subclass path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java Builder without creating a new one.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Resolved once for the exact-type path only; subclasses never use it, because they
			/// are built from their own Java type.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener.Builder']/constructor[@name='IXNOZODefaultDocumentEditorListener.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means the peer was already attached while the base
				// constructor ran, so creating a second Java instance would orphan the first.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs a Java peer of its own generated type so that Java
					// calls reach its overrides, so it is built from GetType() with a signature
					// instead of from this class's constructor ID.
					if (GetType () != typeof (Builder)) {
						// StartCreateInstance with GetType() allocates an instance of the Java
						// type registered for the managed subclass, and SetHandle takes over the
						// local reference it returns.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Uses the same "()V" signature as StartCreateInstance, which selects the
						// no-argument constructor of the subclass's Java type.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						// Returning here keeps the subclass path from also running the exact-type
						// construction below, which would replace the handle with a plain Builder.
						return;
					}

					// The exact-type path builds the Java Builder through its resolved no-argument
					// constructor, cached after the first call.
					if (id_ctor == IntPtr.Zero)
						id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// SetHandle with TransferLocalRef turns the new local reference into the
					// wrapper's own reference before the Java constructor runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after the handle is set,
					// so Java callbacks during construction can find this peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_create;
			/// <summary>
			/// Connector for create, named in Create's Register attribute and used when a managed
			/// subclass of Builder is exposed to Java.
			/// </summary>
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Java to managed bridge for create; the new listener is returned as a local reference
			/// that Java owns.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				// The Builder receiver resolves to its managed peer, so a managed subclass that
				// overrides Create produces the listener Java receives.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Create ());
			}

			/// <summary>
			/// Static ID for create, resolved on the first Create call.
			/// </summary>
			static IntPtr id_create;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODefaultDocumentEditorListener.Builder']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;", "GetCreateHandler")]
			public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener Create ()
			{
				// The listener class offers no public constructor here, so Create is how managed
				// code obtains a listener wrapper.
				if (id_create == IntPtr.Zero)
					id_create = JNIEnv.GetMethodID (class_ref, "create", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;");
				// Each call asks Java's create again; when Java returns an object that already has
				// a managed peer, GetObject hands back that peer instead of a new wrapper.
				try {

					// Same exact-type versus subclass split as the listener getters, so an
					// overridden Create is not re-entered.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (JNIEnv.CallObjectMethod (Handle, id_create), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_;
#pragma warning disable 0169
			/// <summary>
			/// Func shape for a setter that takes one object and returns the builder: JNIEnv,
			/// receiver and argument in, the builder handle out.
			/// </summary>
			static Delegate GetSetDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_Handler ()
			{
				if (cb_setDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_ == null)
					cb_setDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_);
				return cb_setDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_;
			}

			/// <summary>
			/// Setter bridge for the internal implementation; the Builder returns an object for
			/// chaining, passed back to Java as a new local reference.
			/// </summary>
			static IntPtr n_SetDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The internal implementation argument is wrapped without ownership before the
				// virtual setter runs.
				global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder the override returns is what Java receives; a null result reaches
				// Java as null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDefaultDocumentEditorListenerImpl (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setDefaultDocumentEditorListenerImpl_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListenerInternal_;

			static Delegate cb_setDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for setDocumentFileWriter, built the same way as the other setter
			/// connectors.
			/// </summary>
			static Delegate GetSetDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_Handler ()
			{
				if (cb_setDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_ == null)
					cb_setDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_);
				return cb_setDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_;
			}

			/// <summary>
			/// Setter bridge for the file writer; the returned object is passed back to Java as a
			/// new local reference for chaining.
			/// </summary>
			static IntPtr n_SetDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The writer handle becomes an IDocumentFileWriter, an IDocumentFileWriterInvoker
				// when the Java writer has no managed peer.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDocumentFileWriter (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setDocumentFileWriter_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentFileWriter_;

			static Delegate cb_setDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for setDocumentSaveOptionsBuilder, created on first request.
			/// </summary>
			static Delegate GetSetDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_Handler ()
			{
				if (cb_setDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_ == null)
					cb_setDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_);
				return cb_setDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_;
			}

			/// <summary>
			/// Setter bridge for the save options builder; the returned object is passed back to
			/// Java as a new local reference for chaining.
			/// </summary>
			static IntPtr n_SetDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The builder argument is wrapped as IDocumentSaveOptionsBuilder without taking
				// the Java reference.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDocumentSaveOptionsBuilder (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setDocumentSaveOptionsBuilder_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_DocumentSaveOptionsBuilder_;

			static Delegate cb_setProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for setProgressFeedback, created on first request.
			/// </summary>
			static Delegate GetSetProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_Handler ()
			{
				if (cb_setProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_ == null)
					cb_setProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_);
				return cb_setProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_;
			}

			/// <summary>
			/// Setter bridge for progress feedback; the returned object is passed back to Java as a
			/// new local reference for chaining.
			/// </summary>
			static IntPtr n_SetProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The feedback argument is wrapped as IProgressFeedback, an
				// IProgressFeedbackInvoker when Java implemented it.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProgressFeedback (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setProgressFeedback_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_ProgressFeedback_;

			static Delegate cb_setUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for setUriValidator, created on first request.
			/// </summary>
			static Delegate GetSetUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_Handler ()
			{
				if (cb_setUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_ == null)
					cb_setUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_);
				return cb_setUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_;
			}

			/// <summary>
			/// Setter bridge for the location validator; the returned object is passed back to Java
			/// as a new local reference for chaining.
			/// </summary>
			static IntPtr n_SetUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The validator argument is wrapped as IUriValidator without ownership before the
				// virtual setter runs.
				global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUriValidator (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setUriValidator_Lcom_evvira_listeners_IXNOZODefaultDocumentEditorListener_UriValidator_;

			/// <summary>
			/// Passes the internal implementation to the Java builder and returns the builder Java
			/// hands back, so calls can be chained.
			/// </summary>
			[Register ("setDefaultDocumentEditorListenerImpl", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListenerInternal;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;", "")]
			public virtual unsafe IXNOZODefaultDocumentEditorListener.Builder SetDefaultDocumentEditorListenerImpl (global::EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternal p0)
			{
				// The method ID is looked up against class_ref on each call; the returned builder
				// is wrapped with TransferLocalRef, and when Java returns this same builder,
				// GetObject returns this managed object.
				return global::Java.Lang.Object.GetObject<IXNOZODefaultDocumentEditorListener.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDefaultDocumentEditorListenerImpl", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListenerInternal;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hands a file writer to the Java builder; a managed implementation reaches Java
			/// through its own Java peer, so Java's writeFile calls on it come back through the
			/// writeFile connector.
			/// </summary>
			[Register ("setDocumentFileWriter", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;", "")]
			public virtual unsafe IXNOZODefaultDocumentEditorListener.Builder SetDocumentFileWriter (global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter p0)
			{
				return global::Java.Lang.Object.GetObject<IXNOZODefaultDocumentEditorListener.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocumentFileWriter", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hands a save options builder to the Java builder and returns the builder for
			/// chaining.
			/// </summary>
			[Register ("setDocumentSaveOptionsBuilder", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;", "")]
			public virtual unsafe IXNOZODefaultDocumentEditorListener.Builder SetDocumentSaveOptionsBuilder (global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder p0)
			{
				return global::Java.Lang.Object.GetObject<IXNOZODefaultDocumentEditorListener.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocumentSaveOptionsBuilder", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hands a progress feedback object to the Java builder; the listener's
			/// ProgressFeedback getter is where it can be read back.
			/// </summary>
			[Register ("setProgressFeedback", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;", "")]
			public virtual unsafe IXNOZODefaultDocumentEditorListener.Builder SetProgressFeedback (global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback p0)
			{
				return global::Java.Lang.Object.GetObject<IXNOZODefaultDocumentEditorListener.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setProgressFeedback", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hands a URI validator to the Java builder; the listener's UriValidator getter is
			/// where it can be read back.
			/// </summary>
			[Register ("setUriValidator", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;", "")]
			public virtual unsafe IXNOZODefaultDocumentEditorListener.Builder SetUriValidator (global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator p0)
			{
				return global::Java.Lang.Object.GetObject<IXNOZODefaultDocumentEditorListener.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setUriValidator", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sends onDone to the Java listener with a virtual JNI call, so Java picks the
		/// implementation by the object's runtime class; the boolean p3 goes fourth, as the Z in
		/// the signature.
		/// </summary>
		[Register ("onDone", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/view/View;ZLcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
		public virtual unsafe void OnDone (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Views.View p2, bool p3, IPSPDFDocumentEditorListenerCallback p4)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDone", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/view/View;ZLcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		/// <summary>
		/// Sends onExportPages with the context, editor, page set and callback; the set is passed
		/// by handle, so Java works on the caller's set object.
		/// </summary>
		[Register ("onExportPages", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Ljava/util/HashSet;Lcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
		public virtual unsafe void OnExportPages (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Java.Util.HashSet p2, IPSPDFDocumentEditorListenerCallback p3)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onExportPages", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Ljava/util/HashSet;Lcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		[Register ("onFileChooserResult", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/net/Uri;Ljava/util/HashSet;ILcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
		public virtual unsafe void OnFileChooserResult (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Net.Uri p2, global::Java.Util.HashSet p3, int p4, IPSPDFDocumentEditorListenerCallback p5)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onFileChooserResult", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/net/Uri;Ljava/util/HashSet;ILcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		/// <summary>
		/// Returns the listener Java hands back for chaining; when Java returns the same listener,
		/// GetObject resolves it to this managed object rather than a new wrapper.
		/// </summary>
		[Register ("setOnDoneHandler", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;", "")]
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener SetOnDoneHandler (global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnDoneHandler p0)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setOnDoneHandler", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnDoneHandler;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hands an export handler to the Java listener; the OnExportHandler getter reads back
		/// whatever handler Java then holds.
		/// </summary>
		[Register ("setOnExportHandler", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;", "")]
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener SetOnExportHandler (global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnExportHandler p0)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setOnExportHandler", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnExportHandler;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hands a file chooser result handler to the Java listener and returns the listener Java
		/// hands back, wrapped with TransferLocalRef.
		/// </summary>
		[Register ("setOnFileChooserResultHandler", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;", "")]
		public virtual unsafe global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener SetOnFileChooserResultHandler (global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IOnFileChooserResultHandler p0)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setOnFileChooserResultHandler", "(Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$OnFileChooserResultHandler;)Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}

/*
 * Wraps the Java SharingOptions class, which holds an annotation processing mode, a list of pages
 * to remove and a document name for preparing a document to share. Five constructors build the
 * Java object from different subsets of these values, or from another SharingOptions. They first
 * turn managed strings and lists into Java local references and release those references once the
 * Java constructor has run. The instance methods look up JNI method IDs once and cache them, then
 * call Java virtually for exact SharingOptions objects and nonvirtually for managed subclasses.
 * The n_ callbacks and handler methods let Java reach managed overrides. ParsePageRange is a
 * static pass-through to the Java parsePageRange that returns a set of Integer.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Sharing
{
	/// <summary>
	/// <para>Encapsulates various options regarding how a document should be prepared for sharing.</para>
	/// </summary>
	/// <java-name>com/evvira/document/sharing/SharingOptions</java-name>
	[global::Android.Runtime.Register ("com/evvira/document/sharing/SharingOptions", DoNotGenerateAcw = true)]
	public partial class SharingOptions : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference that class_ref fills on first use; zero means it has not
		/// been looked up yet.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java SharingOptions class once through JNIEnv.FindClass and caches it in
		/// java_class_handle. All method ID lookups below go through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/sharing/SharingOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters call this Java class nonvirtually when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, calls use ordinary virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SharingOptions); }
		}

		// Constructors ---------------------------------------------------------

		static IntPtr id_ctor_Lcom_evvira_document_sharing_SharingOptions_;

		// Metadata.xml XPath constructor reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/constructor[@name='SharingOptions' and count(parameter)=1 and parameter[1][@type='com.evvira.document.sharing.SharingOptions']]"
		[Register (".ctor", "(Lcom/evvira/document/sharing/SharingOptions;)V", "")]
		public unsafe SharingOptions (global::EvviRa.Document.Sharing.SharingOptions options)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own registered type, and the
			// constructor is resolved from the signature string.
			if (GetType () != typeof (SharingOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/evvira/document/sharing/SharingOptions;)V",
								new JValue (options)),
						JniHandleOwnership.TransferLocalRef);
				// The object was allocated and bound by SetHandle; the Java constructor runs only
				// now, with the same options argument.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/evvira/document/sharing/SharingOptions;)V",
						new JValue (options));
				return;
			}

			// The copy-constructor method ID is resolved once and cached in the static field.
			if (id_ctor_Lcom_evvira_document_sharing_SharingOptions_ == IntPtr.Zero)
				id_ctor_Lcom_evvira_document_sharing_SharingOptions_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/evvira/document/sharing/SharingOptions;)V");
			// The Java constructor receives the wrapped options object's Java handle. The new
			// local reference passes to this wrapper through TransferLocalRef.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_evvira_document_sharing_SharingOptions_,
							new JValue (options)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_evvira_document_sharing_SharingOptions_,
					new JValue (options));
		}

		/// <summary>
		/// Cached method ID for the three-argument constructor that takes a mode, a page list and a
		/// document name.
		/// </summary>
		static IntPtr id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_Ljava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/constructor[@name='SharingOptions' and count(parameter)=3 and parameter[1][@type='com.evvira.document.processor.IXNOZOProcessorTask.AnnotationProcessingMode'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;Ljava/lang/String;)V", "")]
		public unsafe SharingOptions (global::EvviRa.Document.Processor.IXNOZOProcessorTask.AnnotationProcessingMode annotationProcessingMode, global::System.Collections.Generic.IList<string> pagesToRemove, string documentName)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning here before any conversion means no Java list or string is created when a
			// peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a java.util.List local reference before either
			// branch, so both branches pass the same object. It is deleted once the Java
			// constructor has finished.
			IntPtr native_pagesToRemove = JavaList<string>.ToLocalJniHandle (pagesToRemove);
			// The document name becomes a Java string local reference, which is also released
			// after construction.
			IntPtr native_documentName = JNIEnv.NewString (documentName);
			// A subclass is created from its own registered Java type, with the same converted
			// arguments.
			if (GetType () != typeof (SharingOptions)) {
				// pagesToRemove is converted to a java.util.List and documentName to a Java string
				// once, above. The Java side receives these objects, not the managed list.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;Ljava/lang/String;)V",
								new JValue (annotationProcessingMode), new JValue (native_pagesToRemove), new JValue (native_documentName)),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs here and reads both converted arguments, so they must
				// still be valid at this point.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;Ljava/lang/String;)V",
						new JValue (annotationProcessingMode), new JValue (native_pagesToRemove), new JValue (native_documentName));
				// These local references can be deleted only after FinishCreateInstance has
				// returned, because the Java constructor uses them. Deleting them before returning
				// stops them from staying in the local reference table.
				JNIEnv.DeleteLocalRef (native_pagesToRemove);
				JNIEnv.DeleteLocalRef (native_documentName);
				return;
			}

			// The three-argument constructor ID is resolved once and reused by later
			// constructions.
			if (id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_Ljava_lang_String_,
							new JValue (annotationProcessingMode), new JValue (native_pagesToRemove), new JValue (native_documentName)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the SharingOptions Java constructor with the mode wrapper, the converted list
			// and the converted name.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_Ljava_lang_String_,
					new JValue (annotationProcessingMode), new JValue (native_pagesToRemove), new JValue (native_documentName));
			// The same cleanup as the subclass branch. The Java object has finished constructing,
			// so the temporary list and string references are no longer needed.
			JNIEnv.DeleteLocalRef (native_pagesToRemove);
			JNIEnv.DeleteLocalRef (native_documentName);
		}

		/// <summary>
		/// Cached method ID for the constructor that takes only a document name.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/constructor[@name='SharingOptions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SharingOptions (string documentName)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The name becomes a Java string local reference that both branches use and then
			// delete.
			IntPtr native_documentName = JNIEnv.NewString (documentName);
			if (GetType () != typeof (SharingOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V",
								new JValue (native_documentName)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V",
						new JValue (native_documentName));
				// The Java string is released only after the Java constructor has finished with
				// it.
				JNIEnv.DeleteLocalRef (native_documentName);
				return;
			}

			// The name-only constructor ID is resolved once and kept for later calls.
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_,
							new JValue (native_documentName)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_,
					new JValue (native_documentName));
			// Releases the temporary Java string now that construction is complete.
			JNIEnv.DeleteLocalRef (native_documentName);
		}

		/// <summary>
		/// Cached method ID for the constructor that takes a mode and a page list.
		/// </summary>
		static IntPtr id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_;

		// Metadata.xml XPath constructor reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/constructor[@name='SharingOptions' and count(parameter)=2 and parameter[1][@type='com.evvira.document.processor.IXNOZOProcessorTask.AnnotationProcessingMode'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;)V", "")]
		public unsafe SharingOptions (global::EvviRa.Document.Processor.IXNOZOProcessorTask.AnnotationProcessingMode annotationProcessingMode, global::System.Collections.Generic.IList<string> pagesToRemove)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The list becomes a java.util.List local reference before branching and is deleted
			// after construction in either branch.
			IntPtr native_pagesToRemove = JavaList<string>.ToLocalJniHandle (pagesToRemove);
			if (GetType () != typeof (SharingOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;)V",
								new JValue (annotationProcessingMode), new JValue (native_pagesToRemove)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;)V",
						new JValue (annotationProcessingMode), new JValue (native_pagesToRemove));
				// The list reference stays valid through FinishCreateInstance and is released just
				// before returning.
				JNIEnv.DeleteLocalRef (native_pagesToRemove);
				return;
			}

			// The mode-and-list constructor ID is resolved once and cached.
			if (id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_ == IntPtr.Zero)
				id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;Ljava/util/List;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_,
							new JValue (annotationProcessingMode), new JValue (native_pagesToRemove)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_Ljava_util_List_,
					new JValue (annotationProcessingMode), new JValue (native_pagesToRemove));
			// Releases the temporary Java list once the Java constructor has used it.
			JNIEnv.DeleteLocalRef (native_pagesToRemove);
		}

		/// <summary>
		/// Cached method ID for the constructor that takes only an annotation processing mode.
		/// </summary>
		static IntPtr id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_;

		// Metadata.xml XPath constructor reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/constructor[@name='SharingOptions' and count(parameter)=1 and parameter[1][@type='com.evvira.document.processor.IXNOZOProcessorTask.AnnotationProcessingMode']]"
		[Register (".ctor", "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;)V", "")]
		public unsafe SharingOptions (global::EvviRa.Document.Processor.IXNOZOProcessorTask.AnnotationProcessingMode annotationProcessingMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The mode is already a Java object wrapper, so it is passed straight through as a
			// JValue and no local reference needs to be deleted afterwards.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (SharingOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;)V",
								new JValue (annotationProcessingMode)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;)V",
						new JValue (annotationProcessingMode));
				return;
			}

			// The mode-only constructor ID is resolved once and reused after that.
			if (id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_ == IntPtr.Zero)
				id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_,
							new JValue (annotationProcessingMode)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_evvira_document_processor_IXNOZOProcessorTask_AnnotationProcessingMode_,
					new JValue (annotationProcessingMode));
		}

		/// <summary>
		/// Wraps an existing Java SharingOptions. The transfer argument decides whether this
		/// wrapper takes over javaReference.
		/// </summary>
		protected SharingOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Dispatchers ----------------------------------------------------------


		static IntPtr id_getAnnotationProcessingMode;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for n_GetAnnotationProcessingMode, built once by the handler below and then
		/// reused.
		/// </summary>
		static Delegate cb_getAnnotationProcessingMode;
		static Delegate GetGetAnnotationProcessingModeHandler ()
		{
			if (cb_getAnnotationProcessingMode == null)
				cb_getAnnotationProcessingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnotationProcessingMode);
			return cb_getAnnotationProcessingMode;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer without taking its reference, reads
		/// AnnotationProcessingMode, which may be overridden, and returns it as a new local JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetAnnotationProcessingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Sharing.SharingOptions __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.SharingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationProcessingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// For a subclass, the getter calls Java getAnnotationProcessingMode nonvirtually on
		/// ThresholdClass so that it does not dispatch back into the managed override. GetObject
		/// wraps the result and owns the returned reference.
		/// </summary>
		public unsafe virtual global::EvviRa.Document.Processor.IXNOZOProcessorTask.AnnotationProcessingMode AnnotationProcessingMode {
			// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/method[@name='getAnnotationProcessingMode' and count(parameter)=0]"
			[Register ("getAnnotationProcessingMode", "()Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;", "GetGetAnnotationProcessingModeHandler")]
			get {
				// The method ID is looked up on the first read only.
				if (id_getAnnotationProcessingMode == IntPtr.Zero)
					id_getAnnotationProcessingMode = JNIEnv.GetMethodID (class_ref, "getAnnotationProcessingMode", "()Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.IXNOZOProcessorTask.AnnotationProcessingMode> (JNIEnv.CallObjectMethod  (Handle, id_getAnnotationProcessingMode), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.IXNOZOProcessorTask.AnnotationProcessingMode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotationProcessingMode", "()Lcom/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getDocumentName, resolved on the first read of DocumentName.
		/// </summary>
		static IntPtr id_getDocumentName;
#pragma warning disable 0169
		static Delegate cb_getDocumentName;
		static Delegate GetGetDocumentNameHandler ()
		{
			if (cb_getDocumentName == null)
				cb_getDocumentName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentName);
			return cb_getDocumentName;
		}

		/// <summary>
		/// Called from Java for getDocumentName. It returns the managed DocumentName as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetDocumentName (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Sharing.SharingOptions __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.SharingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DocumentName);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java string result becomes a managed string through GetString, which takes over the
		/// local reference.
		/// </summary>
		public unsafe virtual string DocumentName {
			// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/method[@name='getDocumentName' and count(parameter)=0]"
			[Register ("getDocumentName", "()Ljava/lang/String;", "GetGetDocumentNameHandler")]
			get {
				if (id_getDocumentName == IntPtr.Zero)
					id_getDocumentName = JNIEnv.GetMethodID (class_ref, "getDocumentName", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDocumentName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDocumentName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getPagesToRemove(int), resolved on the first call.
		/// </summary>
		static IntPtr id_getPagesToRemove_I;
#pragma warning disable 0169
		static Delegate cb_getPagesToRemove_I;
		/// <summary>
		/// Builds and caches the delegate for n_GetPagesToRemove_I. Its Func signature includes the
		/// extra int argument.
		/// </summary>
		static Delegate GetGetPagesToRemove_IHandler ()
		{
			if (cb_getPagesToRemove_I == null)
				cb_getPagesToRemove_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPagesToRemove_I);
			return cb_getPagesToRemove_I;
		}

		/// <summary>
		/// Called from Java with an int argument, which it passes to the managed GetPagesToRemove.
		/// It turns the returned collection into a Java Set local handle through JavaSet.
		/// </summary>
		static IntPtr n_GetPagesToRemove_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvviRa.Document.Sharing.SharingOptions __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.SharingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Java.Lang.Integer>.ToLocalJniHandle (__this.GetPagesToRemove (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/method[@name='getPagesToRemove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPagesToRemove", "(I)Ljava/util/Set;", "GetGetPagesToRemove_IHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> GetPagesToRemove (int p0)
		{
			// The int argument is passed to Java unchanged. The returned java.util.Set is wrapped
			// by JavaSet.FromJniHandle as a managed collection of Integer, and the wrapper takes
			// over the local reference.
			if (id_getPagesToRemove_I == IntPtr.Zero)
				id_getPagesToRemove_I = JNIEnv.GetMethodID (class_ref, "getPagesToRemove", "(I)Ljava/util/Set;");
			try {

				// The virtual and nonvirtual split here works as it does in the property getters.
				// The subclass branch looks up the method ID on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return JavaSet<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPagesToRemove_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPagesToRemove", "(I)Ljava/util/Set;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for getProcessorTask, resolved on the first call.
		/// </summary>
		static IntPtr id_getProcessorTask_Lcom_evvira_document_IXNOZODocument_;
#pragma warning disable 0169
		static Delegate cb_getProcessorTask_Lcom_evvira_document_IXNOZODocument_;
		static Delegate GetGetProcessorTask_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_getProcessorTask_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_getProcessorTask_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProcessorTask_Lcom_evvira_document_IXNOZODocument_);
			return cb_getProcessorTask_Lcom_evvira_document_IXNOZODocument_;
		}

		/// <summary>
		/// Called from Java. It resolves both the SharingOptions peer and the document argument
		/// without taking their references. It then calls the managed GetProcessorTask and returns
		/// the task as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetProcessorTask_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Document.Sharing.SharingOptions __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.SharingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IXNOZODocument p0 = global::Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetProcessorTask (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/method[@name='getProcessorTask' and count(parameter)=1 and parameter[1][@type='com.evvira.document.IXNOZODocument']]"
		[Register ("getProcessorTask", "(Lcom/evvira/document/IXNOZODocument;)Lcom/evvira/document/processor/IXNOZOProcessorTask;", "GetGetProcessorTask_Lcom_evvira_document_IXNOZODocument_Handler")]
		public virtual unsafe global::EvviRa.Document.Processor.IXNOZOProcessorTask GetProcessorTask (IXNOZODocument p0)
		{
			// The method ID is looked up once, keyed by the full signature that takes
			// IXNOZODocument and returns IXNOZOProcessorTask.
			if (id_getProcessorTask_Lcom_evvira_document_IXNOZODocument_ == IntPtr.Zero)
				id_getProcessorTask_Lcom_evvira_document_IXNOZODocument_ = JNIEnv.GetMethodID (class_ref, "getProcessorTask", "(Lcom/evvira/document/IXNOZODocument;)Lcom/evvira/document/processor/IXNOZOProcessorTask;");
			try {

				// The document argument goes to Java through its own Java handle inside the
				// JValue. The returned task is wrapped as IXNOZOProcessorTask with ownership of
				// the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.IXNOZOProcessorTask> (JNIEnv.CallObjectMethod (Handle, id_getProcessorTask_Lcom_evvira_document_IXNOZODocument_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.IXNOZOProcessorTask> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProcessorTask", "(Lcom/evvira/document/IXNOZODocument;)Lcom/evvira/document/processor/IXNOZOProcessorTask;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the static parsePageRange, resolved on the first call.
		/// </summary>
		static IntPtr id_parsePageRange_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='SharingOptions']/method[@name='parsePageRange' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("parsePageRange", "(Ljava/lang/String;I)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> ParsePageRange (string range, int maximumPage)
		{
			// This is a static method, so it uses GetStaticMethodID and CallStaticObjectMethod on
			// class_ref. With no instance, there is no choice between virtual and nonvirtual
			// calls.
			if (id_parsePageRange_Ljava_lang_String_I == IntPtr.Zero)
				id_parsePageRange_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "parsePageRange", "(Ljava/lang/String;I)Ljava/util/Set;");
			try {
				// The range string becomes a Java string local reference for the length of the
				// call.
				IntPtr native_range = JNIEnv.NewString (range);
				// The Java side receives the range string and maximumPage unchanged. The returned
				// java.util.Set is wrapped as a collection of Integer, and the wrapper owns the
				// returned reference.
				global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> __ret = JavaSet<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_parsePageRange_Ljava_lang_String_I, new JValue (native_range), new JValue (maximumPage)), JniHandleOwnership.TransferLocalRef);
				// The range argument reference is deleted once the static call has returned and
				// the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_range);
				return __ret;
			} finally {
			}
		}

	}
}

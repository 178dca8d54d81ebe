/*
 * Exposes a Java PDF page object to managed code through JNI, with the same wrapping pattern as
 * the image page: getter-only Matrix and Position, a read-write ZOrder and a password setter.
 * Class and method IDs are found lazily and cached in statics shared by every instance. Each
 * getter returns a managed wrapper that takes over the Java local reference. When the runtime type
 * is a managed subclass, accessors call this class's Java methods nonvirtually, and the static n_
 * callbacks let Java reach managed overrides. SetDocumentPassword turns the managed string into a
 * Java string before the call.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Processor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']"
	[global::Android.Runtime.Register ("com/evvira/document/processor/PagePDF", DoNotGenerateAcw=true)]
	public partial class PagePDF : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference cache for PagePDF, set by the first read of class_ref.
		/// </summary>
		internal   static       IntPtr      java_class_handle;
		internal   static       IntPtr class_ref {
			get {
				// The class is searched for only while java_class_handle is zero; after that this
				// returns the stored handle.
				return JNIEnv.FindClass ("com/evvira/document/processor/PagePDF", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class whose implementation the nonvirtual branches call when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor; any managed subclass makes the two differ and
		/// selects the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PagePDF); }
		}

		/// <summary>
		/// Wraps an existing Java PDF page handle; transfer states whether the base class takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		protected PagePDF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_document_providers_DataProvider_Landroid_graphics_Matrix_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/constructor[@name='PagePDF' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvira.document.providers.DataProvider'] and parameter[3][@type='android.graphics.Matrix']]"
		static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_document_providers_DataProvider_Lcom_evvira_document_processor_PagePosition_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/constructor[@name='PagePDF' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvira.document.providers.DataProvider'] and parameter[3][@type='com.evvira.document.processor.PagePosition']]"
		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_Landroid_graphics_Matrix_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/constructor[@name='PagePDF' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='android.graphics.Matrix']]"
		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_document_processor_PagePosition_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/constructor[@name='PagePDF' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='com.evvira.document.processor.PagePosition']]"
		static Delegate cb_getMatrix;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getMatrix callback delegate on the first request and keeps it in
		/// cb_getMatrix, so later requests return the same delegate.
		/// </summary>
		static Delegate GetGetMatrixHandler ()
		{
			if (cb_getMatrix == null)
				cb_getMatrix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMatrix);
			return cb_getMatrix;
		}

		/// <summary>
		/// Called from Java when getMatrix runs on a managed subclass's peer; it returns the
		/// managed Matrix as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetMatrix (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this is only borrowed here, so DoNotTransfer leaves its reference with the
			// caller.
			global::EvviRa.Document.Processor.PagePDF __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Matrix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMatrix, zero until Matrix is first read.
		/// </summary>
		static IntPtr id_getMatrix;
		public unsafe virtual global::Android.Graphics.Matrix Matrix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/method[@name='getMatrix' and count(parameter)=0]"
			[Register ("getMatrix", "()Landroid/graphics/Matrix;", "GetGetMatrixHandler")]
			get {
				// The lookup is done against class_ref, so the ID comes from this Java class and
				// is shared by all instances.
				if (id_getMatrix == IntPtr.Zero)
					id_getMatrix = JNIEnv.GetMethodID (class_ref, "getMatrix", "()Landroid/graphics/Matrix;");
				try {

					// The returned android.graphics.Matrix is wrapped with TransferLocalRef, so
					// the wrapper owns the local reference the call produced. A managed subclass
					// takes the nonvirtual branch to avoid re-entering its own override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (JNIEnv.CallObjectMethod  (Handle, id_getMatrix), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMatrix", "()Landroid/graphics/Matrix;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		/// <summary>
		/// Connector for PagePDF's getPosition callback; the delegate is built once and cached in
		/// cb_getPosition.
		/// </summary>
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Java-side entry for getPosition on a managed subclass: it reads the managed Position and
		/// hands Java a local reference to it.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Processor.PagePDF __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		static IntPtr id_getPosition;
		public unsafe virtual global::EvviRa.Document.Processor.PagePosition Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/evvira/document/processor/PagePosition;", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/evvira/document/processor/PagePosition;");
				try {

					// The same exact-type test as Matrix chooses between a virtual call through
					// the cached ID and a nonvirtual call that looks up its ID again.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePosition> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()Lcom/evvira/document/processor/PagePosition;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getZOrder;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getZOrder callback, cached after the first call.
		/// </summary>
		static Delegate GetGetZOrderHandler ()
		{
			if (cb_getZOrder == null)
				cb_getZOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZOrder);
			return cb_getZOrder;
		}

		/// <summary>
		/// Returns the managed ZOrder, which may be a subclass override, to a Java caller as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetZOrder (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Processor.PagePDF __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZOrder);
		}
#pragma warning restore 0169

		static Delegate cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_;
#pragma warning disable 0169
		static Delegate GetSetZOrder_Lcom_evvira_document_processor_PageZOrder_Handler ()
		{
			if (cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_ == null)
				cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZOrder_Lcom_evvira_document_processor_PageZOrder_);
			return cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_;
		}

		/// <summary>
		/// Callback for setZOrder on a managed subclass: it borrows both the Java this and the
		/// argument, then runs the managed setter.
		/// </summary>
		static void n_SetZOrder_Lcom_evvira_document_processor_PageZOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Document.Processor.PagePDF __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PageZOrder argument belongs to the Java caller, so its wrapper must not release
			// it.
			global::EvviRa.Document.Processor.PageZOrder p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageZOrder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ZOrder = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZOrder;
		static IntPtr id_setZOrder_Lcom_evvira_document_processor_PageZOrder_;
		/// <summary>
		/// Getter and setter use separate cached IDs and separate connectors, so each side can be
		/// overridden on its own.
		/// </summary>
		public unsafe virtual global::EvviRa.Document.Processor.PageZOrder ZOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/method[@name='getZOrder' and count(parameter)=0]"
			[Register ("getZOrder", "()Lcom/evvira/document/processor/PageZOrder;", "GetGetZOrderHandler")]
			get {
				if (id_getZOrder == IntPtr.Zero)
					id_getZOrder = JNIEnv.GetMethodID (class_ref, "getZOrder", "()Lcom/evvira/document/processor/PageZOrder;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageZOrder> (JNIEnv.CallObjectMethod  (Handle, id_getZOrder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageZOrder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZOrder", "()Lcom/evvira/document/processor/PageZOrder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePDF']/method[@name='setZOrder' and count(parameter)=1 and parameter[1][@type='com.evvira.document.processor.PageZOrder']]"
			[Register ("setZOrder", "(Lcom/evvira/document/processor/PageZOrder;)V", "GetSetZOrder_Lcom_evvira_document_processor_PageZOrder_Handler")]
			set {
				// The setter's method ID is resolved once and stored apart from the getter's.
				if (id_setZOrder_Lcom_evvira_document_processor_PageZOrder_ == IntPtr.Zero)
					id_setZOrder_Lcom_evvira_document_processor_PageZOrder_ = JNIEnv.GetMethodID (class_ref, "setZOrder", "(Lcom/evvira/document/processor/PageZOrder;)V");
				try {
					// The one-element argument array is allocated on the managed heap;
					// JValue(value) supplies the PageZOrder's JNI handle.
					JValue[] __args = new JValue[] { new JValue (value) };

					// An exact PagePDF calls setZOrder virtually; a managed subclass calls this
					// class's Java setZOrder nonvirtually through ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZOrder_Lcom_evvira_document_processor_PageZOrder_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZOrder", "(Lcom/evvira/document/processor/PageZOrder;)V"), __args);
				} finally {
				}
			}
		}
		static Delegate cb_setDocumentPassword_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setDocumentPassword callback delegate once and caches it.
		/// </summary>
		static Delegate GetSetDocumentPassword_Ljava_lang_String_Handler ()
		{
			if (cb_setDocumentPassword_Ljava_lang_String_ == null)
				cb_setDocumentPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDocumentPassword_Ljava_lang_String_);
			return cb_setDocumentPassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java setDocumentPassword call to the managed SetDocumentPassword, which may
		/// be overridden.
		/// </summary>
		static void n_SetDocumentPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Document.Processor.PagePDF __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string argument into a managed string and leaves the caller's
			// reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDocumentPassword (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDocumentPassword_Ljava_lang_String_;

		[Register ("setDocumentPassword", "(Ljava/lang/String;)V", "")]
		public virtual unsafe void SetDocumentPassword (string p0)
		{
			// NewString makes a Java string from p0 for the call. The method ID is looked up on
			// every call, and dispatch is always virtual.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocumentPassword", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (p0)));
		}
	}
}

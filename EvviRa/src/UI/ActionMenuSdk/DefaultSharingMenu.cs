/*
 * Lets managed code drive a Java DefaultSharingMenu object, and lets Java code call back into
 * managed implementations through JNI. Calls from C# resolve the Java class once, look up the Java
 * method by name and signature, and invoke it on the wrapped handle. Calls from Java land in
 * static n_ methods, which find the managed peer for the Java reference and forward to the
 * matching virtual or interface method. The nested invoker wraps any Java object that implements
 * the listener interface and holds a global reference to its runtime class until it is disposed.
 */
using System;
using Android.Runtime;
using System.Dynamic;

namespace EvviRa.UI.ActionMenuSdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='DefaultSharingMenu']"
	[global::Android.Runtime.Register ("com/evvira/ui/actionmenu/DefaultSharingMenu", DoNotGenerateAcw=true)]
	public partial class DefaultSharingMenu : global::EvviRa.UI.ActionMenuSdk.SharingMenu {
		/// <summary>
		/// Cache for the Java class reference. It stays zero until class_ref first fills it through
		/// FindClass.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object given by its JNI reference. transfer says whether this
		/// wrapper takes over that reference or only borrows it.
		/// </summary>
		protected DefaultSharingMenu (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every read goes through FindClass with the shared cache, so the lookup by name happens
		/// only while java_class_handle is still zero.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/actionmenu/DefaultSharingMenu", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultSharingMenu); }
		}

		static IntPtr id_ctor_Landroid_support_v4_app_FragmentActivity_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_ui_actionmenu_DefaultSharingMenu_SharingMenuListener_;

		static IntPtr id_setPrintingEnabled_Z;
		static Delegate cb_setPrintingEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_SetPrintingEnabled_Z on first use and returns the
		/// same cached instance after that.
		/// </summary>
		static Delegate GetSetPrintingEnabled_ZHandler ()
		{
			if (cb_setPrintingEnabled_Z == null)
				cb_setPrintingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPrintingEnabled_Z);
			return cb_setPrintingEnabled_Z;
		}

		/// <summary>
		/// Entry point for Java calling setPrintingEnabled. native__this is borrowed from the
		/// caller, so DoNotTransfer keeps the wrapper from releasing it. The call goes to the
		/// virtual managed method, so a managed subclass can override it.
		/// </summary>
		static void n_SetPrintingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DefaultSharingMenu __this = global::Java.Lang.Object.GetObject<DefaultSharingMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPrintingEnabled (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSharingEnabled_Z;
		static Delegate cb_setSharingEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as the printing handler, but wrapping
		/// n_SetSharingEnabled_Z.
		/// </summary>
		static Delegate GetSetSharingEnabled_ZHandler ()
		{
			if (cb_setSharingEnabled_Z == null)
				cb_setSharingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSharingEnabled_Z);
			return cb_setSharingEnabled_Z;
		}

		static void n_SetSharingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DefaultSharingMenu __this = global::Java.Lang.Object.GetObject<DefaultSharingMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSharingEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='DefaultSharingMenu']/interface[@name='DefaultSharingMenu.SharingMenuListener']"
		[global::Android.Runtime.Register ("com/evvira/ui/actionmenu/DefaultSharingMenu$SharingMenuListener", DoNotGenerateAcw=true)]
		internal partial class ISharingMenuListenerInvoker : global::Java.Lang.Object, ISharingMenuListener {
			/// <summary>
			/// Looked up once, when the type is first used. Validate checks every incoming handle
			/// against this interface class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/actionmenu/DefaultSharingMenu$SharingMenuListener");
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, used for method ID
			/// lookups. This instance owns it and frees it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor, so a handle of the wrong type fails with
			/// InvalidCastException before any wrapper state exists. The object's class comes back
			/// as a local reference. It is promoted to a global one so it stays valid beyond this
			/// JNI frame, and the local one is deleted so it does not fill the local reference
			/// table.
			/// </summary>
			public ISharingMenuListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var jclass = JNIEnv.GetObjectClass (base.Handle);
				class_ref = JNIEnv.NewGlobalRef (jclass);
				JNIEnv.DeleteLocalRef (jclass);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISharingMenuListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed peer registered for the handle, with transfer deciding who owns
			/// the handle.
			/// </summary>
			public static new ISharingMenuListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISharingMenuListener> (handle, transfer);
			}

			/// <summary>
			/// Example: a handle to an object that does not implement the listener interface raises
			/// an InvalidCastException naming its actual Java class and the listener type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.actionmenu.DefaultSharingMenu.SharingMenuListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference once and zeroes it, so a repeated Dispose skips the
			/// delete. Base disposal runs last and releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_performPrint;
			#pragma warning disable 0169
			static Delegate GetPerformPrintHandler ()
			{
				if (cb_performPrint == null)
					cb_performPrint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PerformPrint);
				return cb_performPrint;
			}

			/// <summary>
			/// Java-to-managed path for performPrint. It looks up the managed listener peer for the
			/// borrowed reference and calls its PerformPrint.
			/// </summary>
			static void n_PerformPrint (IntPtr jnienv, IntPtr native__this)
			{
				ISharingMenuListener __this = global::Java.Lang.Object.GetObject<ISharingMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PerformPrint ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance, because it is resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_performPrint;
			/// <summary>
			/// Resolves performPrint (no arguments, void return) on the first call only, then
			/// invokes it on the wrapped Java object.
			/// </summary>
			public unsafe void PerformPrint ()
			{
				if (id_performPrint == IntPtr.Zero)
					id_performPrint = JNIEnv.GetMethodID (class_ref, "performPrint", "()V");
				JNIEnv.CallVoidMethod (base.Handle, id_performPrint);
			}

			static Delegate cb_showShareMenu_Lcom_evvira_document_sharing_ShareAction_;
#pragma warning disable 0169
			static Delegate GetShowShareMenu_Lcom_evvira_document_sharing_ShareAction_Handler ()
			{
				if (cb_showShareMenu_Lcom_evvira_document_sharing_ShareAction_ == null)
					cb_showShareMenu_Lcom_evvira_document_sharing_ShareAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowShareMenu_Lcom_evvira_document_sharing_ShareAction_);
				return cb_showShareMenu_Lcom_evvira_document_sharing_ShareAction_;
			}

			/// <summary>
			/// The listener and the ShareAction argument are both borrowed references from the Java
			/// caller, so neither wrapper takes ownership of them.
			/// </summary>
			static void n_ShowShareMenu_Lcom_evvira_document_sharing_ShareAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ISharingMenuListener __this = global::Java.Lang.Object.GetObject<ISharingMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Document.Sharing.ShareAction p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ShowShareMenu (p0);
			}
#pragma warning restore 0169

			IntPtr id_showShareMenu_Lcom_evvira_document_sharing_ShareAction_;

			static Delegate cb_performShare_Lcom_evvira_document_sharing_ShareTarget_;
#pragma warning disable 0169
			static Delegate GetPerformShare_Lcom_evvira_document_sharing_ShareTarget_Handler ()
			{
				if (cb_performShare_Lcom_evvira_document_sharing_ShareTarget_ == null)
					cb_performShare_Lcom_evvira_document_sharing_ShareTarget_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformShare_Lcom_evvira_document_sharing_ShareTarget_);
				return cb_performShare_Lcom_evvira_document_sharing_ShareTarget_;
			}

			/// <summary>
			/// Mirrors the showShareMenu path, but resolves a ShareTarget argument and forwards to
			/// PerformShare.
			/// </summary>
			static void n_PerformShare_Lcom_evvira_document_sharing_ShareTarget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ISharingMenuListener __this = global::Java.Lang.Object.GetObject<ISharingMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Document.Sharing.ShareTarget p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PerformShare (p0);
			}
#pragma warning restore 0169

			IntPtr id_performShare_Lcom_evvira_document_sharing_ShareTarget_;

			[Register ("showShareMenu", "(Lcom/evvira/document/sharing/ShareAction;)V", "")]
			public unsafe void ShowShareMenu (global::EvviRa.Document.Sharing.ShareAction p0)
			{
				// Unlike PerformPrint, this looks up the method ID on every call. p0 is passed as
				// an object reference inside a JValue.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "showShareMenu", "(Lcom/evvira/document/sharing/ShareAction;)V"), new JValue (p0));
			}

			[Register ("performShare", "(Lcom/evvira/document/sharing/ShareTarget;)V", "")]
			public unsafe void PerformShare (global::EvviRa.Document.Sharing.ShareTarget p0)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "performShare", "(Lcom/evvira/document/sharing/ShareTarget;)V"), new JValue (p0));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='DefaultSharingMenu']/interface[@name='DefaultSharingMenu.SharingMenuListener']"
		[global::Android.Runtime.Register ("com/evvira/ui/actionmenu/DefaultSharingMenu$SharingMenuListener", "", "EvviRa.UI.ActionMenuSdk.DefaultSharingMenu/ISharingMenuListenerInvoker")]
		public interface ISharingMenuListener : global::EvviRa.UI.ActionMenuSdk.SharingMenu.ISharingMenuListener {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='DefaultSharingMenu']/interface[@name='DefaultSharingMenu.SharingMenuListener']/method[@name='performPrint' and count(parameter)=0]"
			[Register ("performPrint", "()V", "GetPerformPrintHandler:EvviRa.UI.ActionMenuSdk.DefaultSharingMenu/ISharingMenuListenerInvoker, EvviRa.Android")]
			void PerformPrint ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='DefaultSharingMenu']/interface[@name='DefaultSharingMenu.SharingMenuListener']/method[@name='showShareMenu' and count(parameter)=1 and parameter[1][@type='com.evvira.document.sharing.ShareAction']]"
			[Register ("showShareMenu", "(Lcom/evvira/document/sharing/ShareAction;)V", "GetShowShareMenu_Lcom_evvira_document_sharing_ShareAction_Handler:EvviRa.UI.ActionMenuSdk.DefaultSharingMenu/ISharingMenuListenerInvoker, EvviRa.Android")]
			void ShowShareMenu (global::EvviRa.Document.Sharing.ShareAction p0);
		}

		[Register ("setPrintingEnabled", "(Z)V", "")]
		public virtual unsafe void SetPrintingEnabled (bool p0)
		{
			// Looks up setPrintingEnabled (one boolean, void return) against the
			// DefaultSharingMenu class on each call and invokes it on this object's handle. Java's
			// virtual dispatch then reaches any override on the object's actual class.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setPrintingEnabled", "(Z)V"), new JValue (p0));
		}

		[Register ("setSharingEnabled", "(Z)V", "")]
		public virtual unsafe void SetSharingEnabled (bool p0)
		{
			// Same per-call lookup and invocation as SetPrintingEnabled, for setSharingEnabled.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setSharingEnabled", "(Z)V"), new JValue (p0));
		}
	}
}

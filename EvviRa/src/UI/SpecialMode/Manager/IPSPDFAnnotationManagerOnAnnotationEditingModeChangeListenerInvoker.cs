/*
 * Wraps an existing Java object that implements the listener interface so .NET code can call it,
 * and supplies the static entry points through which Java calls reach a .NET implementation. The
 * constructor first checks the handle against the interface, then keeps a global reference to the
 * object's concrete class. That reference serves as ThresholdClass and as the lookup class for
 * outgoing calls, and Dispose releases it. Outgoing, each On… method finds the Java method by name
 * and signature and invokes it. Incoming, each Get…Handler lazily builds a delegate around an n_…
 * method that maps the Java arguments back to managed objects and calls the interface method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace EvviRa.UI.SpecialMode.Manager {
	[global::Android.Runtime.Register ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationEditingModeChangeListener", DoNotGenerateAcw=true)]
	internal partial class IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerInvoker : global::Java.Lang.Object, IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener {

		/// <summary>
		/// Resolved once, when the type is initialized, and used only by Validate to test handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationEditingModeChangeListener");
		/// <summary>
		/// Refers to the runtime class of the wrapped object, not the interface; IntPtr.Zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as part of the base constructor argument, so a handle of the wrong kind
		/// throws before the base takes ownership of it.
		/// </summary>
		public IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only in the current JNI
			// frame. It is promoted to a global reference and then deleted to free the local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the class reference kept above, and this wrapper's .NET type, to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerInvoker); }
		}

		/// <summary>
		/// The new modifier hides the base GetObject; this version returns the managed object for
		/// the handle typed as the listener interface.
		/// </summary>
		public static new global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener> (handle, transfer);
		}

		/// <summary>
		/// If the object behind the handle does not implement the interface, this throws
		/// InvalidCastException naming the object's Java class and the interface; otherwise it
		/// returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.special_mode.manager.IXNOZOAnnotationManager.OnAnnotationEditingModeChangeListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted once and then zeroed, so a second Dispose skips
		/// the deletion; base.Dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;
		/// <summary>
		/// Creates the wrapped delegate on the first call and returns the cached one on later
		/// calls.
		/// </summary>
		static Delegate GetOnChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_Handler ()
		{
			if (cb_onChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ == null)
				cb_onChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_);
			return cb_onChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;
		}

		/// <summary>
		/// Entry point for Java calls. Both references are resolved with DoNotTransfer because the
		/// caller keeps ownership of them. The call then goes through the interface to whichever
		/// managed object stands behind native__this.
		/// </summary>
		static void n_OnChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChangeAnnotationEditingMode (p0);
		}

		IntPtr id_onChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;

		static Delegate cb_onEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;
		static Delegate GetOnEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_Handler ()
		{
			if (cb_onEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ == null)
				cb_onEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_);
			return cb_onEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;
		}

		/// <summary>
		/// Same path as the change callback, ending in OnEnterAnnotationEditingMode.
		/// </summary>
		static void n_OnEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEnterAnnotationEditingMode (p0);
		}

		IntPtr id_onEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;

		static Delegate cb_onExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;
		static Delegate GetOnExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_Handler ()
		{
			if (cb_onExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ == null)
				cb_onExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_);
			return cb_onExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;
		}

		/// <summary>
		/// Same path as the change callback, ending in OnExitAnnotationEditingMode.
		/// </summary>
		static void n_OnExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnExitAnnotationEditingMode (p0);
		}

		IntPtr id_onExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_;


		/// <summary>
		/// Looks up the method ID on class_ref on every call, then calls the Java method on Handle
		/// with the controller passed as a JValue. The signature string must match the Java
		/// declaration exactly, or the lookup fails.
		/// </summary>
		[Register ("onChangeAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V", "")]
		public unsafe void OnChangeAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onChangeAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V"), new JValue (p0));
		}

		/// <summary>
		/// Same lookup and call as the change method, for onEnterAnnotationEditingMode.
		/// </summary>
		[Register ("onEnterAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V", "")]
		public unsafe void OnEnterAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onEnterAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V"), new JValue (p0));
		}

		/// <summary>
		/// Same lookup and call as the change method, for onExitAnnotationEditingMode.
		/// </summary>
		[Register ("onExitAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V", "")]
		public unsafe void OnExitAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onExitAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V"), new JValue (p0));
		}
	}
}

/*
 * Connects a Java listener for entering and leaving a document-editing mode with .NET code, in
 * both directions. The invoker wraps a Java object that implements the listener: it checks the
 * object's type, keeps a global reference to its class, and forwards each .NET call to the
 * matching Java method through JNI. Going the other way, the static n_ callbacks receive calls
 * from Java, find the managed listener for the Java handle and call its .NET method. The
 * implementor is an object visible to Java that turns each callback into an EventHandler call,
 * passing the sender given at construction and an EventArgs that carries the controller.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Manager {
	[Register ("com/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingModeChangeListener", DoNotGenerateAcw=true)]
	internal partial class IDocumentEditingManagerOnDocumentEditingModeChangeListenerInvoker : Java.Lang.Object, IDocumentEditingManagerOnDocumentEditingModeChangeListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, used to look up method
		/// IDs; it stays valid until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper is built.
		/// </summary>
		public IDocumentEditingManagerOnDocumentEditingModeChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref   = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The class reference is promoted to a global reference and the local one is deleted,
			// so class_ref outlives the current JNI local frame.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the wrapped object's runtime class and this wrapper's
		/// .NET type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDocumentEditingManagerOnDocumentEditingModeChangeListenerInvoker); }
		}

		/// <summary>
		/// Resolved once, when the type is initialized, to the listener interface class; Validate
		/// checks handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingModeChangeListener");

		/// <summary>
		/// Returns the managed listener for the handle through Java.Lang.Object.GetObject, with
		/// reference ownership decided by transfer.
		/// </summary>
		public static new global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any Java object that does not implement the listener interface is rejected here; the
			// message names its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.special_mode.manager.DocumentEditingManager.OnDocumentEditingModeChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below mean a second Dispose does not delete the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
#pragma warning disable 0169
		static Delegate GetOnEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_Handler ()
		{
			// The delegate is created on first request and kept in the static field, so later
			// requests return the same delegate.
			if (cb_onEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ == null)
				cb_onEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_);
			return cb_onEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
		}

		static void n_OnEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both JNI references owned by the Java caller; the wrappers do
			// not delete them.
			global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whatever managed object implements the listener for this handle, for
			// example the implementor, which then raises its handler.
			__this.OnEnterDocumentEditingMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_onEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;

		static Delegate cb_onExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
#pragma warning disable 0169
		static Delegate GetOnExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_Handler ()
		{
			// Same lazy, cached creation as the enter handler, bound to the exit callback.
			if (cb_onExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ == null)
				cb_onExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_);
			return cb_onExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
		}

		static void n_OnExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves this and the controller argument the same way as the enter callback, then
			// calls the exit method.
			global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnExitDocumentEditingMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_onExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;

		[Register ("onEnterDocumentEditingMode", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V", "")]
		public unsafe void OnEnterDocumentEditingMode (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			// Looks up the method ID on the wrapped object's class on every call and passes p0 as
			// the single JValue argument to the void Java method.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onEnterDocumentEditingMode", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V"), new JValue (p0));
		}

		[Register ("onExitDocumentEditingMode", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V", "")]
		public unsafe void OnExitDocumentEditingMode (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			// Same pattern as the enter call, targeting the exit method with the same signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onExitDocumentEditingMode", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V"), new JValue (p0));
		}
	}

	/// <summary>
	/// Carries the controller passed with an enter notification; P0 is read-only after
	/// construction.
	/// </summary>
	public class EnterDocumentEditingModeEventArgs : global::System.EventArgs {

		public EnterDocumentEditingModeEventArgs (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			this.p0 = p0;
		}

		global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0;
		public global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the controller passed with an exit notification; P0 is read-only after construction.
	/// </summary>
	public class ExitDocumentEditingModeEventArgs : global::System.EventArgs {

		public ExitDocumentEditingModeEventArgs (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			this.p0 = p0;
		}

		global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0;
		public global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java-side listener whose callbacks turn into .NET EventHandler invocations.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evvira/ui/special_mode/manager/DocumentEditingManager_OnDocumentEditingModeChangeListenerImplementor")]
	internal sealed class IDocumentEditingManagerOnDocumentEditingModeChangeListenerImplementor : global::Java.Lang.Object, global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListener {

		object sender;
		/// <summary>
		/// The Java instance is created with its no-argument constructor and this object takes
		/// ownership of the local reference; sender is stored only after creation finishes.
		/// </summary>
		public IDocumentEditingManagerOnDocumentEditingModeChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/special_mode/manager/DocumentEditingManager_OnDocumentEditingModeChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<global::EvviRa.UI.SpecialMode.Manager.EnterDocumentEditingModeEventArgs> OnEnterDocumentEditingModeHandler;

		public void OnEnterDocumentEditingMode (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			// Copying the delegate to a local means a handler removed between the null check and
			// the call cannot cause a null reference; with no handler attached the notification is
			// dropped.
			var __h = OnEnterDocumentEditingModeHandler;
			if (__h != null)
				__h (this.sender, new global::EvviRa.UI.SpecialMode.Manager.EnterDocumentEditingModeEventArgs (p0));
		}

		public EventHandler<global::EvviRa.UI.SpecialMode.Manager.ExitDocumentEditingModeEventArgs> OnExitDocumentEditingModeHandler;

		public void OnExitDocumentEditingMode (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			// Same copy-then-check pattern as the enter notification, raising the exit handler
			// with the stored sender.
			var __h = OnExitDocumentEditingModeHandler;
			if (__h != null)
				__h (this.sender, new global::EvviRa.UI.SpecialMode.Manager.ExitDocumentEditingModeEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler has any subscriber; a single handler on either the enter
		/// or the exit side makes it false.
		/// </summary>
		internal static bool __IsEmpty (global::EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListenerImplementor value)
		{
			return value.OnEnterDocumentEditingModeHandler == null && value.OnExitDocumentEditingModeHandler == null;
		}
	}
}

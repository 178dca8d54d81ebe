/*
 * Gives managed code a wrapper over a Java password view that passes property reads, method calls
 * and listener registration across JNI to the Java object. Calls from managed code resolve a Java
 * method ID, cache some of them, and invoke the Java method on the wrapped handle. Calls coming
 * from Java arrive through the static n_ methods, which find the managed peer and forward to its
 * virtual member. Each n_ method is reached through a Get…Handler method named in a Register
 * attribute. The PasswordEvent event turns the Java listener callback into a managed EventHandler,
 * using a single implementor object that is shared by all handlers.
 */
using System;
using System.Text;
using Android.Runtime;

namespace EvviRa.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOPasswordView']"
	[global::Android.Runtime.Register ("com/evvira/ui/IXNOZOPasswordView", DoNotGenerateAcw=true)]
	public partial class IXNOZOPasswordView : global::Android.Support.V7.Widget.LinearLayoutCompat, global::EvviRa.UI.IXNOZOEditText.IPSPDFEditTextListener {

		/// <summary>
		/// Cached handle for this view's Java class, written by FindClass the first time class_ref
		/// is read.
		/// </summary>
		internal new static IntPtr java_class_handle;

		protected IXNOZOPasswordView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/IXNOZOPasswordView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together pick virtual or non-virtual dispatch in the
		/// members below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOPasswordView); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOPasswordView']/method[@name='getPassword' and count(parameter)=0]"
		public virtual unsafe string Password {
			// Links the Java getPassword method to GetGetPasswordHandler, so that Java can reach a
			// managed override of this getter.
			[Register ("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
			get {
				// The method ID is looked up once and kept in a static field, so later reads skip
				// the lookup.
				if (id_getPassword == IntPtr.Zero)
					id_getPassword = JNIEnv.GetMethodID (class_ref, "getPassword", "()Ljava/lang/String;");
				try {
					// When the runtime type is exactly this class, a virtual call lets Java
					// dispatch normally. For a managed subclass, the call is non-virtual against
					// this class's Java implementation. Without that, a subclass override that
					// calls base.Password would go through Java, come back into the override, and
					// loop forever.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPassword), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Kept in a static field so the same delegate is handed out every time and stays reachable
		/// while Java holds it.
		/// </summary>
		static Delegate cb_getPassword;
#pragma warning disable 0169
		static Delegate GetGetPasswordHandler ()
		{
			if (cb_getPassword == null)
				cb_getPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassword);
			return cb_getPassword;
		}

		/// <summary>
		/// Java-to-managed entry point: finds the managed peer for the Java this reference and
		/// returns its Password to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the incoming reference belongs to the Java caller and must
			// not be released here.
			global::EvviRa.UI.IXNOZOPasswordView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Password);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method and constructor IDs, each zero until its first lookup.
		/// </summary>
		static IntPtr id_getPassword;
		static IntPtr id_afterTextChanged_Landroid_text_Editable_;
		static IntPtr id_onErrorDismissed;
		static IntPtr id_onKeyPress_ILandroid_view_KeyEvent_;
		static IntPtr id_setPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_;
		static IntPtr id_setThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_;
		static IntPtr id_showPasswordError;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		static Delegate cb_afterTextChanged_Landroid_text_Editable_;
#pragma warning disable 0169
		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// Called from Java with the editable text. It wraps both references without taking
		/// ownership and forwards them to AfterTextChanged.
		/// </summary>
		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.IXNOZOPasswordView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.IEditable p0 = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AfterTextChanged (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onErrorDismissed;
#pragma warning disable 0169
		static Delegate GetOnErrorDismissedHandler ()
		{
			if (cb_onErrorDismissed == null)
				cb_onErrorDismissed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnErrorDismissed);
			return cb_onErrorDismissed;
		}

		/// <summary>
		/// Java-side entry for onErrorDismissed; it forwards to the managed virtual method, which a
		/// subclass may override.
		/// </summary>
		static void n_OnErrorDismissed (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IXNOZOPasswordView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorDismissed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOPasswordView']/method[@name='onErrorDismissed' and count(parameter)=0]"
		[Register ("onErrorDismissed", "()V", "GetOnErrorDismissedHandler")]
		public virtual unsafe void OnErrorDismissed ()
		{
			// Same lazy caching and virtual/non-virtual choice as in Password, here for a call
			// with no arguments and no return value.
			if (id_onErrorDismissed == IntPtr.Zero)
				id_onErrorDismissed = JNIEnv.GetMethodID (class_ref, "onErrorDismissed", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onErrorDismissed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onErrorDismissed", "()V"));
			} finally {
			}
		}

		static Delegate cb_onKeyPress_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnKeyPress_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKeyPress_ILandroid_view_KeyEvent_ == null)
				cb_onKeyPress_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnKeyPress_ILandroid_view_KeyEvent_);
			return cb_onKeyPress_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// The key code comes in as a plain int and needs no wrapping; only the KeyEvent reference
		/// has to be mapped to a managed object.
		/// </summary>
		static void n_OnKeyPress_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::EvviRa.UI.IXNOZOPasswordView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnKeyPress (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_setPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_;
#pragma warning disable 0169
		static Delegate GetSetPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_Handler ()
		{
			if (cb_setPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_ == null)
				cb_setPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_);
			return cb_setPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_;
		}

		/// <summary>
		/// Wraps the Java listener. If it is Java-implemented, the invoker type named on
		/// IPasswordListener's Register attribute is used as its managed wrapper.
		/// </summary>
		static void n_SetPasswordListener_Lcom_evvira_ui_IXNOZOPasswordView_PasswordListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.IXNOZOPasswordView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.IXNOZOPasswordView.IPasswordListener p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView.IPasswordListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPasswordListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_;
#pragma warning disable 0169
		static Delegate GetSetThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_Handler ()
		{
			if (cb_setThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_ == null)
				cb_setThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_);
			return cb_setThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_;
		}

		/// <summary>
		/// Forwards a theme configuration that Java passes in to the managed SetThemeConfiguration.
		/// </summary>
		static void n_SetThemeConfiguration_Lcom_evvira_configuration_theming_PasswordViewThemeConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.IXNOZOPasswordView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Configuration.Theming.PasswordViewThemeConfiguration p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Theming.PasswordViewThemeConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetThemeConfiguration (p0);
		}
#pragma warning restore 0169

		static Delegate cb_showPasswordError;
#pragma warning disable 0169
		static Delegate GetShowPasswordErrorHandler ()
		{
			if (cb_showPasswordError == null)
				cb_showPasswordError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowPasswordError);
			return cb_showPasswordError;
		}

		/// <summary>
		/// Java-side entry for showPasswordError, forwarding to the managed virtual method.
		/// </summary>
		static void n_ShowPasswordError (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IXNOZOPasswordView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowPasswordError ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOPasswordView']/method[@name='showPasswordError' and count(parameter)=0]"
		[Register ("showPasswordError", "()V", "GetShowPasswordErrorHandler")]
		public virtual unsafe void ShowPasswordError ()
		{
			// Lazily resolves and caches the method ID, then dispatches the same way as
			// OnErrorDismissed.
			if (id_showPasswordError == IntPtr.Zero)
				id_showPasswordError = JNIEnv.GetMethodID (class_ref, "showPasswordError", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_showPasswordError);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPasswordError", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the listener implementor created by PasswordEvent. This field alone
		/// does not keep the implementor alive, but later add and remove calls use it to find the
		/// one already installed.
		/// </summary>
		WeakReference weak_implementor_SetPasswordListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOPasswordView']/method[@name='setPasswordListener' and count(parameter)=1 and parameter[1][@type='com.evvira.ui.IXNOZOPasswordView.PasswordListener']]"
		public event EventHandler<PasswordEventArgs> PasswordEvent {
			add {
				// Reuses the implementor in the weak reference when one exists, or creates one and
				// installs it with SetPasswordListener, then adds the handler. Several subscribers
				// therefore share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.UI.IXNOZOPasswordView.IPasswordListener, global::EvviRa.UI.IXNOZOPasswordView.IPasswordListenerImplementor>(
						ref weak_implementor_SetPasswordListener,
						__CreateIPasswordListenerImplementor,
						SetPasswordListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes the handler. If __IsEmpty then reports no handlers left, the Java
				// listener is cleared with SetPasswordListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.UI.IXNOZOPasswordView.IPasswordListener, global::EvviRa.UI.IXNOZOPasswordView.IPasswordListenerImplementor>(
						ref weak_implementor_SetPasswordListener,
						global::EvviRa.UI.IXNOZOPasswordView.IPasswordListenerImplementor.__IsEmpty,
						(__v) => SetPasswordListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view as the sender, so event handlers receive the view that raised the
		/// event.
		/// </summary>
		global::EvviRa.UI.IXNOZOPasswordView.IPasswordListenerImplementor __CreateIPasswordListenerImplementor ()
		{
			return new global::EvviRa.UI.IXNOZOPasswordView.IPasswordListenerImplementor (this);
		}

		/// <summary>
		/// Wraps the Java nested class that holds this view's saved instance state.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/ui/IXNOZOPasswordView$SavedState", DoNotGenerateAcw=true)]
		public class SavedState : global::Android.Views.View.BaseSavedState {
			internal new static IntPtr java_class_handle;

			protected SavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static field ID for CREATOR, resolved once and cached.
			/// </summary>
			static IntPtr CREATOR_jfieldId;

			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					// Each read fetches the current static field value; TransferLocalRef hands the
					// returned local reference to the wrapper to release.
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/ui/IXNOZOPasswordView$SavedState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SavedState); }
			}
		}

		// event args for EventHandler
		// event EventHandler PasswordEvent
		public class PasswordEventArgs : EventArgs {

			/// <summary>
			/// Carries the string that Java delivers through onPasswordAvailable.
			/// </summary>
			public PasswordEventArgs (string p0)
			{
				this.p0 = p0;
			}
			string p0;
			public string P0 {
				get { return this.p0; }
			}
		}

		/// <summary>
		/// Registers the Java peer class that is created alongside each implementor and that Java
		/// calls when the password becomes available.
		/// </summary>
		[Register ("mono/com/evvira/ui/IXNOZOPasswordView_PasswordListenerImplementor")]
		internal sealed class IPasswordListenerImplementor : global::Java.Lang.Object, IPasswordListener {

			object sender;
			public EventHandler<PasswordEventArgs> Handler;

			/// <summary>
			/// StartCreateInstance creates the Java peer with its no-argument constructor, and
			/// FinishCreateInstance completes it once the managed base is set up.
			/// </summary>
			public IPasswordListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/IXNOZOPasswordView_PasswordListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnPasswordAvailable (string p0)
			{
				// Copies the delegate to a local first, so a handler removed between the null
				// check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new PasswordEventArgs (p0));
			}

			/// <summary>
			/// Used by PasswordEvent's remove accessor to decide when to detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IPasswordListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names IPasswordListenerInvoker, the type used to wrap
		/// listener objects implemented in Java.
		/// </summary>
		[Register ("com/evvira/ui/IXNOZOPasswordView$PasswordListener", "", "EvviRa.UI.IXNOZOPasswordView/IPasswordListenerInvoker")]
		public interface IPasswordListener : IJavaObject {

			[Register ("onPasswordAvailable", "(Ljava/lang/String;)V", "GetOnPasswordAvailable_Ljava_lang_String_Handler:EvviRa.UI.IXNOZOPasswordView/IPasswordListenerInvoker, EvviRa.Android")]
			void OnPasswordAvailable (string p0);
		}

		[global::Android.Runtime.Register ("com/evvira/ui/IXNOZOPasswordView$PasswordListener", DoNotGenerateAcw=true)]
		internal partial class IPasswordListenerInvoker : global::Java.Lang.Object, IPasswordListener {

			/// <summary>
			/// Global reference to the actual runtime class of the wrapped object, owned by this
			/// invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, looked up once and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/IXNOZOPasswordView$PasswordListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPasswordListenerInvoker); }
			}

			IntPtr id_onPasswordAvailable_Ljava_lang_String_;

			/// <summary>
			/// Validate runs before the base constructor takes the handle, so a wrong type fails
			/// before any wrapper is built.
			/// </summary>
			public IPasswordListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is made global so it outlives the current JNI frame, and the
				// local one is deleted so it does not use up the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static IPasswordListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOPasswordView.IPasswordListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the object's real Java class if the handle does
			/// not implement the listener interface; otherwise it returns the handle unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.IXNOZOPasswordView.PasswordListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after the delete means a second Dispose skips the DeleteGlobalRef
			/// call.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onPasswordAvailable_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnPasswordAvailable_Ljava_lang_String_Handler ()
			{
				if (cb_onPasswordAvailable_Ljava_lang_String_ == null)
					cb_onPasswordAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPasswordAvailable_Ljava_lang_String_);
				return cb_onPasswordAvailable_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string without taking ownership, since the caller still owns
			/// native_p0.
			/// </summary>
			static void n_OnPasswordAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.UI.IXNOZOPasswordView.IPasswordListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOPasswordView.IPasswordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPasswordAvailable (p0);
			}
#pragma warning restore 0169

			[Register ("onPasswordAvailable", "(Ljava/lang/String;)V", "")]
			public unsafe void OnPasswordAvailable (string p0)
			{
				// Looks up the method ID on every call against the object's own class, then passes
				// a newly created Java string.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPasswordAvailable", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (p0)));
			}
		}

		/// <summary>
		/// Like the four methods that follow, it resolves the method ID on every call and always
		/// dispatches virtually on the Java object.
		/// </summary>
		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "")]
		public virtual unsafe void AfterTextChanged (global::Android.Text.IEditable p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "afterTextChanged", "(Landroid/text/Editable;)V"), new JValue (p0));
		}

		[Register ("onKeyPress", "(ILandroid/view/KeyEvent;)V", "")]
		public virtual unsafe void OnKeyPress (int p0, global::Android.Views.KeyEvent p1)
		{
			// The key code and the KeyEvent are passed as two JValue arguments, in the order of
			// the JNI signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onKeyPress", "(ILandroid/view/KeyEvent;)V"), new JValue (p0), new JValue (p1));
		}

		[Register ("setPasswordListener", "(Lcom/evvira/ui/IXNOZOPasswordView$PasswordListener;)V", "")]
		public virtual unsafe void SetPasswordListener (global::EvviRa.UI.IXNOZOPasswordView.IPasswordListener p0)
		{
			// Passing null clears the Java listener; PasswordEvent's remove accessor relies on
			// this.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setPasswordListener", "(Lcom/evvira/ui/IXNOZOPasswordView$PasswordListener;)V"), new JValue (p0));
		}

		[Register ("setThemeConfiguration", "(Lcom/evvira/configuration/theming/PasswordViewThemeConfiguration;)V", "")]
		public virtual unsafe void SetThemeConfiguration (global::EvviRa.Configuration.Theming.PasswordViewThemeConfiguration p0)
		{
			// Hands the theme configuration object straight to the Java view.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setThemeConfiguration", "(Lcom/evvira/configuration/theming/PasswordViewThemeConfiguration;)V"), new JValue (p0));
		}
	}
}

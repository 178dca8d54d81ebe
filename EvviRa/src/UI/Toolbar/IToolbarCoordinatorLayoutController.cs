/*
 * Binds a Java interface for attaching, detaching, showing and removing a contextual toolbar so it
 * can be used from .NET in both directions. Each interface method's Register attribute names the
 * Java method, its JNI signature and a static handler getter. When Java calls a managed
 * implementation, the runtime takes the delegate from that getter, and the matching n_ method
 * resolves the managed object from its handle and forwards the call. The Invoker class covers the
 * other direction: it wraps a Java object that implements the interface and turns each managed
 * call into a JNI call. Each JNI method ID is looked up on first use against the class reference
 * the Invoker captured in its constructor.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Toolbar {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.toolbar']/interface[@name='ToolbarCoordinatorLayoutController']"
	[Register ("com/evvira/ui/toolbar/ToolbarCoordinatorLayoutController", "", "EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutControllerInvoker")]
	internal partial interface IToolbarCoordinatorLayoutController : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.toolbar']/interface[@name='ToolbarCoordinatorLayoutController']/method[@name='attachContextualToolbar' and count(parameter)=0]"
		[Register ("attachContextualToolbar", "()V", "GetAttachContextualToolbarHandler")]
		void AttachContextualToolbar ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.toolbar']/interface[@name='ToolbarCoordinatorLayoutController']/method[@name='detachContextualToolbar' and count(parameter)=0]"
		[Register ("detachContextualToolbar", "()V", "GetDetachContextualToolbarHandler")]
		void DetachContextualToolbar ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.toolbar']/interface[@name='ToolbarCoordinatorLayoutController']/method[@name='displayContextualToolbar' and count(parameter)=2 and parameter[1][@type='com.evvira.ui.toolbar.ContextualToolbar'] and parameter[2][@type='boolean']]"
		[Register ("displayContextualToolbar", "(Lcom/evvira/ui/toolbar/ContextualToolbar;Z)V", "GetDisplayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_ZHandler")]
		void DisplayContextualToolbar (EvviRa.UI.Toolbar.ContextualToolbar contextualToolbar, bool animated);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.toolbar']/interface[@name='ToolbarCoordinatorLayoutController']/method[@name='removeContextualToolbar' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("removeContextualToolbar", "(Z)V", "GetRemoveContextualToolbar_ZHandler")]
		void RemoveContextualToolbar (bool animated);
		
	}
	
	/// <summary>
	/// Wraps an existing Java object that implements the interface; DoNotGenerateAcw means no
	/// Java-side peer class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvira/ui/toolbar/ToolbarCoordinatorLayoutController", DoNotGenerateAcw=true)]
	internal class IToolbarCoordinatorLayoutControllerInvoker : global::Java.Lang.Object, IToolbarCoordinatorLayoutController {
		
		/// <summary>
		/// Resolved once at type initialization and used only by Validate for the instance check,
		/// not for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/toolbar/ToolbarCoordinatorLayoutController");
		
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a Java
		/// subclass; this instance owns it and deletes it in Dispose, and every method ID below is
		/// looked up against it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Returns the managed wrapper for the handle; transfer says whether ownership of the JNI
		/// reference passes to the wrapper.
		/// </summary>
		public static IToolbarCoordinatorLayoutController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IToolbarCoordinatorLayoutController> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor receives the handle, so an object that does not
		/// implement the Java interface fails here with an InvalidCastException naming both types,
		/// instead of yielding a wrapper whose calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.toolbar.ToolbarCoordinatorLayoutController"));
			return handle;
		}
		
		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a repeated Dispose skips the
		/// delete; the base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current native frame,
		/// so it is promoted to a global reference for storage and the local one is freed at once.
		/// </summary>
		public IToolbarCoordinatorLayoutControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IToolbarCoordinatorLayoutControllerInvoker); }
		}
		
		static Delegate cb_attachContextualToolbar;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and caches it in the static field, so later
		/// requests return the same delegate.
		/// </summary>
		static Delegate GetAttachContextualToolbarHandler ()
		{
			if (cb_attachContextualToolbar == null)
				cb_attachContextualToolbar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AttachContextualToolbar);
			return cb_attachContextualToolbar;
		}
		
		/// <summary>
		/// Called from Java; the handle belongs to the caller, hence DoNotTransfer, and the call
		/// goes to whatever managed object implements the interface.
		/// </summary>
		static void n_AttachContextualToolbar (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttachContextualToolbar ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached per instance on the first call; the lookup uses class_ref, and CallVoidMethod
		/// dispatches virtually, so a Java override is honoured.
		/// </summary>
		IntPtr id_attachContextualToolbar;
		public void AttachContextualToolbar ()
		{
			if (id_attachContextualToolbar == IntPtr.Zero)
				id_attachContextualToolbar = JNIEnv.GetMethodID (class_ref, "attachContextualToolbar", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_attachContextualToolbar);
		}
		
		static Delegate cb_detachContextualToolbar;
#pragma warning disable 0169
		/// <summary>
		/// Same caching scheme as the attach handler.
		/// </summary>
		static Delegate GetDetachContextualToolbarHandler ()
		{
			if (cb_detachContextualToolbar == null)
				cb_detachContextualToolbar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DetachContextualToolbar);
			return cb_detachContextualToolbar;
		}
		
		/// <summary>
		/// Forwards a Java call to the managed DetachContextualToolbar.
		/// </summary>
		static void n_DetachContextualToolbar (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetachContextualToolbar ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Lazily cached per instance, as for attach.
		/// </summary>
		IntPtr id_detachContextualToolbar;
		public void DetachContextualToolbar ()
		{
			if (id_detachContextualToolbar == IntPtr.Zero)
				id_detachContextualToolbar = JNIEnv.GetMethodID (class_ref, "detachContextualToolbar", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_detachContextualToolbar);
		}
		
		static Delegate cb_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries the extra object handle and boolean of the display signature.
		/// </summary>
		static Delegate GetDisplayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_ZHandler ()
		{
			if (cb_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z == null)
				cb_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_DisplayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z);
			return cb_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z;
		}
		
		/// <summary>
		/// Both handles are resolved to managed wrappers without taking ownership; the boolean
		/// needs no conversion.
		/// </summary>
		static void n_DisplayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.Toolbar.ContextualToolbar p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.ContextualToolbar> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayContextualToolbar (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z;
		public void DisplayContextualToolbar (EvviRa.UI.Toolbar.ContextualToolbar contextualToolbar, bool animated)
		{
			if (id_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z == IntPtr.Zero)
				id_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z = JNIEnv.GetMethodID (class_ref, "displayContextualToolbar", "(Lcom/evvira/ui/toolbar/ContextualToolbar;Z)V");
			// The JValue arguments must follow the order of the signature string: the toolbar's
			// object reference first, then the animated flag as Z.
			JNIEnv.CallVoidMethod  (Handle, id_displayContextualToolbar_Lcom_evvira_ui_toolbar_ContextualToolbar_Z, new JValue (contextualToolbar), new JValue (animated));
		}
		
		static Delegate cb_removeContextualToolbar_Z;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the single-boolean remove signature.
		/// </summary>
		static Delegate GetRemoveContextualToolbar_ZHandler ()
		{
			if (cb_removeContextualToolbar_Z == null)
				cb_removeContextualToolbar_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RemoveContextualToolbar_Z);
			return cb_removeContextualToolbar_Z;
		}
		
		/// <summary>
		/// Passes the Java boolean straight through as the animated flag.
		/// </summary>
		static void n_RemoveContextualToolbar_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.IToolbarCoordinatorLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveContextualToolbar (p0);
		}
#pragma warning restore 0169
		
		IntPtr id_removeContextualToolbar_Z;
		public void RemoveContextualToolbar (bool animated)
		{
			if (id_removeContextualToolbar_Z == IntPtr.Zero)
				id_removeContextualToolbar_Z = JNIEnv.GetMethodID (class_ref, "removeContextualToolbar", "(Z)V");
			// The animated flag is the only argument and matches the Z in "(Z)V".
			JNIEnv.CallVoidMethod  (Handle, id_removeContextualToolbar_Z, new JValue (animated));
		}
		
	}
}

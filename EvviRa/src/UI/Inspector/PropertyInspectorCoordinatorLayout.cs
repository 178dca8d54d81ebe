/*
 * Wraps an existing Java FrameLayout subclass so C# code can show, hide and query a property
 * inspector and add or remove lifecycle listeners on it. Calls from C# go out through JNI: each
 * member looks up a Java method ID by name and signature on the cached class reference and invokes
 * it on the wrapped Handle. Calls from Java come in through static n_ callbacks, which map the raw
 * pointers back to managed wrappers with GetObject and call the matching virtual member. All
 * shared state is static JNI handles and cached delegates.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Inspector {
    /// <summary>
    /// <para>A PropertyInspectorCoordinatorLayout.</para>
    /// </summary>
    [global::Android.Runtime.Register ("com/evvira/ui/inspector/PropertyInspectorCoordinatorLayout", DoNotGenerateAcw=true)]
    public partial class PropertyInspectorCoordinatorLayout : global::Android.Widget.FrameLayout, global::EvviRa.UI.Inspector.IPropertyInspectorCoordinatorLayoutController {
        /// <summary>
        /// Holds the Java class handle once FindClass has filled it in through the ref argument, so
        /// later lookups reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every method ID lookup in this class depends on this reference, so it is resolved on
        /// first access before any ID is fetched.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/evvira/ui/inspector/PropertyInspectorCoordinatorLayout", ref java_class_handle);
            }
        }
        /// <summary>
        /// Together with ThresholdType, this decides whether a call runs as a virtual or a
        /// non-virtual Java call in IsInspectorVisible.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// When GetType() differs from this value, the instance is a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (PropertyInspectorCoordinatorLayout); }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of the JNI reference.
        /// </summary>
        protected PropertyInspectorCoordinatorLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached method IDs for the four Java constructor signatures, from context plus attributes
        /// plus two ints down to context only.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        static IntPtr id_ctor_Landroid_content_Context_;

        /// <summary>
        /// Built on first request and then reused. Keeping it in a static field keeps the delegate
        /// alive while Java may still call through it.
        /// </summary>
        static Delegate cb_isInspectorVisible;
        /// <summary>
        /// The Register attribute on IsInspectorVisible names this method as the connector that
        /// supplies the native callback for Java's isInspectorVisible.
        /// </summary>
        static Delegate GetIsInspectorVisibleHandler ()
        {
            if (cb_isInspectorVisible == null)
                cb_isInspectorVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInspectorVisible);
            return cb_isInspectorVisible;
        }

        /// <summary>
        /// Entry point when Java calls isInspectorVisible. It finds the managed wrapper for
        /// native__this and returns its IsInspectorVisible value, so a managed override answers the
        /// call.
        /// </summary>
        static bool n_IsInspectorVisible (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the caller's JNI reference alone and does not adopt or release
            // it.
            global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsInspectorVisible;
        }

        /// <summary>
        /// Filled in lazily by the getter below and reused after that.
        /// </summary>
        static IntPtr id_isInspectorVisible;
#pragma warning disable 0169
        /// <summary>
        /// "()Z" means the Java method takes no arguments and returns a boolean.
        /// </summary>
        public virtual bool IsInspectorVisible {
            [Register ("isInspectorVisible", "()Z", "GetIsInspectorVisibleHandler")]
            get {
                // The ID is fetched once, on the first read.
                if (id_isInspectorVisible == IntPtr.Zero)
                    id_isInspectorVisible = JNIEnv.GetMethodID (class_ref, "isInspectorVisible", "()Z");
                try {

                    // On this exact type the call is virtual, so Java dispatches to its most
                    // derived override. For a managed subclass, the non-virtual call runs this
                    // class's own Java implementation and does not come back into the managed
                    // override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isInspectorVisible);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInspectorVisible", "()Z"));
                } finally {
                }
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the hideInspector callback. It is created only when its handler is
        /// first requested.
        /// </summary>
        static Delegate cb_hideInspector_Z;
        static Delegate GetHideInspector_ZHandler ()
        {
            if (cb_hideInspector_Z == null)
                cb_hideInspector_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_HideInspector_Z);
            return cb_hideInspector_Z;
        }

        /// <summary>
        /// Java passes the boolean argument as p0. The managed HideInspector result goes back to
        /// Java as the return value.
        /// </summary>
        static bool n_HideInspector_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HideInspector (p0);
        }

        /// <summary>
        /// Method ID slot for hideInspector with the "(Z)Z" signature: one boolean in, one boolean
        /// out.
        /// </summary>
        static IntPtr id_hideInspector_Z;

        /// <summary>
        /// Cached delegate for the one-argument isInspectorVisible overload that takes a
        /// PropertyInspector.
        /// </summary>
        static Delegate cb_isInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_;
        static Delegate GetInvokeIsInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_Handler ()
        {
            if (cb_isInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_ == null)
                cb_isInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InvokeIsInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_);
            return cb_isInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_;
        }

        /// <summary>
        /// Entry point for Java's isInspectorVisible(PropertyInspector). It routes to the managed
        /// InvokeIsInspectorVisible rather than to the IsInspectorVisible property, which has no
        /// parameter.
        /// </summary>
        static bool n_InvokeIsInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Maps the Java inspector argument to its managed PropertyInspector wrapper without
            // taking ownership of the reference.
            global::EvviRa.UI.Inspector.PropertyInspector p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspector> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.InvokeIsInspectorVisible (p0);
            return __ret;
        }

        static IntPtr id_isInspectorVisible_Lcom_evvira_ui_inspector_PropertyInspector_;

        /// <summary>
        /// Cached delegate for registering a lifecycle listener. In the signature, '$' marks the
        /// listener as an interface nested inside the controller.
        /// </summary>
        static Delegate cb_registerPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_;
        static Delegate GetRegisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_Handler ()
        {
            if (cb_registerPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_ == null)
                cb_registerPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_);
            return cb_registerPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_;
        }

        /// <summary>
        /// Turns the Java listener into its managed interface wrapper, then passes it to the
        /// virtual RegisterPropertyInspectorLifecycleListener.
        /// </summary>
        static void n_RegisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::EvviRa.UI.Inspector.IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener listener = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterPropertyInspectorLifecycleListener (listener);
        }

        static IntPtr id_registerPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_;

        /// <summary>
        /// Cached delegate for showInspector, whose signature takes a PropertyInspector and a
        /// boolean and returns a boolean.
        /// </summary>
        static Delegate cb_showInspector_Lcom_evvira_ui_inspector_PropertyInspector_Z;
        static Delegate GetShowInspector_Lcom_evvira_ui_inspector_PropertyInspector_ZHandler ()
        {
            if (cb_showInspector_Lcom_evvira_ui_inspector_PropertyInspector_Z == null)
                cb_showInspector_Lcom_evvira_ui_inspector_PropertyInspector_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_ShowInspector_Lcom_evvira_ui_inspector_PropertyInspector_Z);
            return cb_showInspector_Lcom_evvira_ui_inspector_PropertyInspector_Z;
        }

        /// <summary>
        /// The inspector comes in as native_p0 and the flag as p1. Both are forwarded unchanged,
        /// and the managed result is returned to Java.
        /// </summary>
        static bool n_ShowInspector_Lcom_evvira_ui_inspector_PropertyInspector_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::EvviRa.UI.Inspector.PropertyInspector p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspector> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ShowInspector (p0, p1);
            return __ret;
        }

        static IntPtr id_showInspector_Lcom_evvira_ui_inspector_PropertyInspector_Z;

        /// <summary>
        /// Cached delegate for unregistering a listener. It mirrors the register callback.
        /// </summary>
        static Delegate cb_unregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_;
        static Delegate GetUnregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_Handler ()
        {
            if (cb_unregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_ == null)
                cb_unregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_);
            return cb_unregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_;
        }

        /// <summary>
        /// Same mapping as the register entry point, but it ends in
        /// UnregisterPropertyInspectorLifecycleListener.
        /// </summary>
        static void n_UnregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::EvviRa.UI.Inspector.IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener listener = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterPropertyInspectorLifecycleListener (listener);
        }

        static IntPtr id_unregisterPropertyInspectorLifecycleListener_Lcom_evvira_ui_inspector_PropertyInspectorCoordinatorLayoutController_PropertyInspectorLifecycleListener_;


			/// <summary>
			/// The connector string is empty, so this attribute names no handler method for the
			/// Java side.
			/// </summary>
			[Register ("hideInspector", "(Z)Z", "")]
			public virtual unsafe bool HideInspector (bool p0)
			{
				// Looks up the method ID on every call, then makes a virtual Java call with p0
				// wrapped as a JValue. The Java boolean becomes the return value.
				return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "hideInspector", "(Z)Z"), new JValue (p0));
			}

			/// <summary>
			/// The listener parameter uses the Java interface nested inside
			/// PropertyInspectorCoordinatorLayoutController.
			/// </summary>
			[Register ("registerPropertyInspectorLifecycleListener", "(Lcom/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController$PropertyInspectorLifecycleListener;)V", "")]
			public virtual unsafe void RegisterPropertyInspectorLifecycleListener (IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener p0)
			{
				// JValue wraps the listener's Java handle so Java receives the same listener
				// object. A listener added here is the one to pass to the unregister call later.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "registerPropertyInspectorLifecycleListener", "(Lcom/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController$PropertyInspectorLifecycleListener;)V"), new JValue (p0));
			}

			/// <summary>
			/// Takes the inspector to show and a boolean flag, and returns a boolean from Java.
			/// </summary>
			[Register ("showInspector", "(Lcom/evvira/ui/inspector/PropertyInspector;Z)Z", "")]
			public virtual unsafe bool ShowInspector (global::EvviRa.UI.Inspector.PropertyInspector p0, bool p1)
			{
				// Both arguments go in the order of the signature: the PropertyInspector reference
				// first, then the boolean.
				return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "showInspector", "(Lcom/evvira/ui/inspector/PropertyInspector;Z)Z"), new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Matches the register method's signature, so the same listener object can be passed
			/// to both calls.
			/// </summary>
			[Register ("unregisterPropertyInspectorLifecycleListener", "(Lcom/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController$PropertyInspectorLifecycleListener;)V", "")]
			public virtual unsafe void UnregisterPropertyInspectorLifecycleListener (IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener p0)
			{
				// Passes the listener's Java handle to Java's unregister method. Nothing comes
				// back.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "unregisterPropertyInspectorLifecycleListener", "(Lcom/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController$PropertyInspectorLifecycleListener;)V"), new JValue (p0));
			}

	/// <summary>
	/// Binds to a Java method named invokeIsInspectorVisible. The incoming n_ callback also routes
	/// Java's isInspectorVisible(PropertyInspector) to this member.
	/// </summary>
	[Register ("invokeIsInspectorVisible", "(Lcom/evvira/ui/inspector/PropertyInspector;)Z", "")]
	public virtual unsafe bool InvokeIsInspectorVisible (global::EvviRa.UI.Inspector.PropertyInspector p0)
	{
		// Asks Java about one specific inspector, while the IsInspectorVisible property takes no
		// argument.
		return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "invokeIsInspectorVisible", "(Lcom/evvira/ui/inspector/PropertyInspector;)Z"), new JValue (p0));
	}
    }
}

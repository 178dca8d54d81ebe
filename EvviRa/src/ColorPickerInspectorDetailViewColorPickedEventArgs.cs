/*
 * Turns the Java ColorPickerListener callback into a .NET ColorPicked event on
 * ColorPickerInspectorDetailView. Adding a handler keeps one IColorPickerListenerImplementor in a
 * weak reference and registers it through SetOnColorPickedListener. When Java calls onColorPicked,
 * the implementor raises its Handler with a ColorPickerEventArgs, passing the view as sender. When
 * the last handler is removed, the Java listener is cleared with null. IColorPickerListenerInvoker
 * covers the opposite case: it wraps a listener written in Java so managed code can call it. The
 * static n_ callbacks resolve managed peers from JNI handles and forward Java calls to the virtual
 * managed methods.
 */
using System; using Android.Runtime; namespace EvviRa.UI.Inspector.Views {

    public partial class ColorPickerInspectorDetailView
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.inspector.views']/interface[@name='ColorPickerInspectorDetailView.ColorPickerListener']"
        [Register ("com/evvira/ui/inspector/views/ColorPickerInspectorDetailView$ColorPickerListener", "", "EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView/IColorPickerListenerInvoker")]
        public interface IColorPickerListener : IJavaObject, IDisposable {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/interface[@name='ColorPickerInspectorDetailView.ColorPickerListener']/method[@name='onColorPicked' and count(parameter)=2 and parameter[1][@type='com.evvira.ui.inspector.views.ColorPickerInspectorDetailView'] and parameter[2][@type='int']]"
            [Register ("onColorPicked", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorDetailView;I)V", "GetOnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_IHandler:EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView/IColorPickerListenerInvoker, EvviRa.Android")]
            void OnColorPicked (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView p0, int p1);
        }

        /// <summary>
        /// A Java object backed by a managed peer; the Register name gives the Java class that is
        /// created for it.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/evvira/ui/inspector/views/ColorPickerInspectorDetailView_ColorPickerListenerImplementor")]
        internal sealed class IColorPickerListenerImplementor : global::Java.Lang.Object, IColorPickerListener {
            /// <summary>
            /// The object reported as sender to handlers; __CreateIColorPickerListenerImplementor
            /// passes the view that owns the event.
            /// </summary>
            object sender;

            /// <summary>
            /// StartCreateInstance creates the Java object with the no-argument constructor
            /// signature, and FinishCreateInstance runs that constructor once the base wrapper
            /// holds Handle.
            /// </summary>
            public IColorPickerListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/inspector/views/ColorPickerInspectorDetailView_ColorPickerListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0169
            /// <summary>
            /// A multicast delegate that the ColorPicked add and remove accessors combine into and
            /// remove from; it is null once every handler is gone.
            /// </summary>
            public EventHandler<ColorPickerInspectorDetailView.ColorPickerEventArgs> Handler;
            public void OnColorPicked (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView p0, int p1)
            {
                // Copying the delegate to a local first means a handler removed between the null
                // check and the call cannot cause a null invocation.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new ColorPickerInspectorDetailView.ColorPickerEventArgs (p0, p1));
            }

            /// <summary>
            /// RemoveEventHandler asks this after each removal; true means no handlers are left, so
            /// the Java listener gets detached.
            /// </summary>
            internal static bool __IsEmpty (IColorPickerListenerImplementor value)
            {
                return value.Handler == null;
            }
#pragma warning restore 0169
        }

        [global::Android.Runtime.Register ("com/evvira/ui/inspector/views/ColorPickerInspectorDetailView$ColorPickerListener", DoNotGenerateAcw=true)]
        internal partial class IColorPickerListenerInvoker : global::Java.Lang.Object, IColorPickerListener {
            /// <summary>
            /// The Java interface class, looked up once for the type; Validate tests every wrapped
            /// handle against it.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/inspector/views/ColorPickerInspectorDetailView$ColorPickerListener");

            /// <summary>
            /// Per instance, a global reference to the wrapped object's actual runtime class, which
            /// ThresholdClass returns; Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Validate runs before the base constructor wraps the handle, so a non-listener object
            /// throws before a wrapper exists. The class comes back as a local reference, is
            /// promoted to a global one so it can be kept, and the local one is then deleted.
            /// </summary>
            public IColorPickerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IColorPickerListenerInvoker); }
            }

            /// <summary>
            /// Returns the managed peer already attached to the handle, or a new wrapper for it,
            /// typed as the listener interface.
            /// </summary>
            public static global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView.IColorPickerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView.IColorPickerListener> (handle, transfer);
            }

            /// <summary>
            /// Example: if the handle points to an object that does not implement
            /// ColorPickerListener, the message names its Java class and the expected interface,
            /// and an InvalidCastException is thrown.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.inspector.views.ColorPickerInspectorDetailView.ColorPickerListener"));
                return handle;
            }

            /// <summary>
            /// Zeroing class_ref after the delete means a second Dispose will not delete the same
            /// global reference again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            static Delegate cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_I;
#pragma warning disable 0169
            static Delegate GetOnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_IHandler ()
            {
                if (cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_I == null)
                    cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_I);
                return cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_I;
            }

            /// <summary>
            /// Java's call to a listener implemented in .NET. Both handles are resolved without
            /// taking ownership, and the int reaches OnColorPicked unchanged.
            /// </summary>
            static void n_OnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView.IColorPickerListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView.IColorPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnColorPicked (p0, p1);
            }
#pragma warning restore 0169

#pragma warning disable 0169
            IntPtr id_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_I;
#pragma warning restore 0169

			/// <summary>
			/// Calls into a listener implemented in Java. The method ID is looked up on each call
			/// against the object's own runtime class, and both arguments are wrapped as JValue.
			/// </summary>
			[Register ("onColorPicked", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorDetailView;I)V", "")]
			public unsafe void OnColorPicked (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView p0, int p1)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onColorPicked", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorDetailView;I)V"), new JValue (p0), new JValue (p1));
			}
        }

        /// <summary>
        /// Carries the two onColorPicked arguments unchanged. P0 is the view that Java reported,
        /// which is separate from the event's sender, and P1 is the int.
        /// </summary>
        public class ColorPickerEventArgs : global::System.EventArgs  {

            public ColorPickerEventArgs (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView p0;
            public global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView P0 {
                get { return p0; }
            }

            int p1;
            public int P1 {
                get { return p1; }
            }
        }

#pragma warning disable 0169
		static IntPtr id_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		static IntPtr id_setOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_;
		static IntPtr id_setShowSelectionIndicator_Z;
#pragma warning restore 0169

		/// <summary>
		/// Lets Java reach a managed override of SetShowSelectionIndicator; the delegate is built
		/// once and cached here.
		/// </summary>
		static Delegate cb_setShowSelectionIndicator_Z;
#pragma warning disable 0169
		static Delegate GetSetShowSelectionIndicator_ZHandler ()
		{
			if (cb_setShowSelectionIndicator_Z == null)
				cb_setShowSelectionIndicator_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowSelectionIndicator_Z);
			return cb_setShowSelectionIndicator_Z;
		}

		static void n_SetShowSelectionIndicator_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowSelectionIndicator (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same lazy ID caching and the same virtual-versus-non-virtual choice as the
		/// property getters.
		/// </summary>
		static IntPtr id_unbindController;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorDetailView']/method[@name='unbindController' and count(parameter)=0]"
		[Register ("unbindController", "()V", "GetUnbindControllerHandler")]
		public virtual unsafe void UnbindController ()
		{
			if (id_unbindController == IntPtr.Zero)
				id_unbindController = JNIEnv.GetMethodID (class_ref, "unbindController", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unbindController);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbindController", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// On add, EventHelper reuses the implementor held in
		/// weak_implementor_SetOnColorPickedListener if it is still alive. Otherwise it builds one
		/// with __CreateIColorPickerListenerImplementor and registers it through
		/// SetOnColorPickedListener. Either way, value is then added to its Handler.
		/// </summary>
		public event EventHandler<ColorPickerInspectorDetailView.ColorPickerEventArgs> ColorPicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ColorPickerInspectorDetailView.IColorPickerListener, ColorPickerInspectorDetailView.IColorPickerListenerImplementor>(
						ref weak_implementor_SetOnColorPickedListener,
						__CreateIColorPickerListenerImplementor,
						SetOnColorPickedListener,
						__h => __h.Handler += value);
			}
			// On remove, value is taken out of Handler; when __IsEmpty then reports true,
			// SetOnColorPickedListener(null) detaches the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ColorPickerInspectorDetailView.IColorPickerListener, ColorPickerInspectorDetailView.IColorPickerListenerImplementor>(
						ref weak_implementor_SetOnColorPickedListener,
						ColorPickerInspectorDetailView.IColorPickerListenerImplementor.__IsEmpty,
						__v => SetOnColorPickedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view as sender, so every ColorPicked handler receives the view itself as
		/// sender.
		/// </summary>
		private ColorPickerInspectorDetailView.IColorPickerListenerImplementor __CreateIColorPickerListenerImplementor() { return new ColorPickerInspectorDetailView.IColorPickerListenerImplementor (this); }

		static Delegate cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
#pragma warning disable 0169
		static Delegate GetBindController_Lcom_evvira_ui_inspector_PropertyInspectorController_Handler ()
		{
			if (cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ == null)
				cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_);
			return cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		}

		/// <summary>
		/// Java's call into a managed BindController override; the controller handle becomes an
		/// IPropertyInspectorController wrapper without taking ownership.
		/// </summary>
		static void n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.Inspector.IPropertyInspectorController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BindController (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_;
#pragma warning disable 0169
		static Delegate GetSetOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_Handler ()
		{
			if (cb_setOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_ == null)
				cb_setOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_);
			return cb_setOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_;
		}

		/// <summary>
		/// Java's call into a managed SetOnColorPickedListener override; the listener handle is
		/// resolved to its peer or an invoker.
		/// </summary>
		static void n_SetOnColorPickedListener_Lcom_evvira_ui_inspector_views_ColorPickerInspectorDetailView_ColorPickerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView.IColorPickerListener p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView.IColorPickerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnColorPickedListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_unbindController;
#pragma warning disable 0169
		static Delegate GetUnbindControllerHandler ()
		{
			if (cb_unbindController == null)
				cb_unbindController = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnbindController);
			return cb_unbindController;
		}

		/// <summary>
		/// Java's call into a managed UnbindController override.
		/// </summary>
		static void n_UnbindController (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnbindController ();
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive. If it has been
		/// collected, the next add creates and registers a fresh one. It is only assigned by ref
		/// inside EventHelper.
		/// </summary>
		WeakReference weak_implementor_SetOnColorPickedListener;
#pragma warning restore 0649

	/// <summary>
	/// Looks up the method ID on each call and always calls virtually, without the ThresholdType
	/// check.
	/// </summary>
	[Register ("setShowSelectionIndicator", "(Z)V", "")]
	public virtual unsafe void SetShowSelectionIndicator (bool p0)
	{
		JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setShowSelectionIndicator", "(Z)V"), new JValue (p0));
	}

	/// <summary>
	/// The ColorPicked remove accessor passes null here once no handlers remain; the method ID is
	/// looked up on every call.
	/// </summary>
	[Register ("setOnColorPickedListener", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorDetailView$ColorPickerListener;)V", "")]
	public virtual unsafe void SetOnColorPickedListener (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView.IColorPickerListener p0)
	{
		JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setOnColorPickedListener", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorDetailView$ColorPickerListener;)V"), new JValue (p0));
	}
	}
}

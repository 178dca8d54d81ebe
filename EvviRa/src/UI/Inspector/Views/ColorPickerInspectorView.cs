/*
 * Exposes a Java color picker inspector view to managed code through JNI. Managed members look up
 * Java method ids and call into the Java object behind Handle. Static n_ callbacks, reached
 * through the handler getters named in each Register attribute, carry Java-side calls back into
 * the managed members. Class handles, method ids and callback delegates are cached in static
 * fields on first use and shared by all instances. The nested listener types move color-picked
 * notifications in both directions: an implementor turns Java calls into a managed event, and an
 * invoker wraps a Java listener so managed code can call it.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Inspector.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']"
	[Register ("com/evvira/ui/inspector/views/ColorPickerInspectorView", DoNotGenerateAcw=true)]
	public partial class ColorPickerInspectorView : global::Android.Widget.FrameLayout, global::EvviRa.UI.Inspector.Views.IPropertyInspectorView {

		/// <summary>
		/// Cached JNI class handle. JNIEnv.FindClass fills it the first time class_ref is read and
		/// reuses it after that; new hides the base class's member of the same name so this type
		/// resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/inspector/views/ColorPickerInspectorView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the bound Java implementation begins. Each
		/// getter compares GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorPickerInspectorView); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the JNI reference held in javaReference.
		/// </summary>
		protected ColorPickerInspectorView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/constructor[@name='ColorPickerInspectorView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int[]'] and parameter[4][@type='com.evvira.ui.inspector.views.ColorPickerInspectorView.ColorPickerListener']]"
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_arrayIILcom_evvira_ui_inspector_views_ColorPickerInspectorView_ColorPickerListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='bindController' and count(parameter)=1 and parameter[1][@type='com.evvira.ui.inspector.PropertyInspectorController']]"
		static Delegate cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getPropertyInspectorMaxHeight' and count(parameter)=0]"
		static Delegate cb_getPropertyInspectorMaxHeight;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime binds to Java's getPropertyInspectorMaxHeight, so Java
		/// callers reach the managed property. It is built once and cached, so every registration
		/// shares one delegate and the delegate stays reachable.
		/// </summary>
		static Delegate GetGetPropertyInspectorMaxHeightHandler ()
		{
			if (cb_getPropertyInspectorMaxHeight == null)
				cb_getPropertyInspectorMaxHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPropertyInspectorMaxHeight);
			return cb_getPropertyInspectorMaxHeight;
		}

		/// <summary>
		/// Java-to-managed entry point. It wraps native__this without taking over its reference,
		/// because the JNI caller still owns it, then returns the managed property, which may be a
		/// subclass override.
		/// </summary>
		static int n_GetPropertyInspectorMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PropertyInspectorMaxHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getPropertyInspectorMaxHeight;
		public virtual unsafe int PropertyInspectorMaxHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getPropertyInspectorMaxHeight' and count(parameter)=0]"
			[Register ("getPropertyInspectorMaxHeight", "()I", "GetGetPropertyInspectorMaxHeightHandler")]
			get {
				// The method id is looked up once against class_ref and cached. The nonvirtual
				// branch below looks up its own id against ThresholdClass on every read.
				if (id_getPropertyInspectorMaxHeight == IntPtr.Zero)
					id_getPropertyInspectorMaxHeight = JNIEnv.GetMethodID (class_ref, "getPropertyInspectorMaxHeight", "()I");
				try {

					// When the object is exactly this type, a plain virtual call lets Java
					// dispatch normally. For a managed subclass, a virtual call could reach the
					// subclass's Java peer and come back into the managed override, looping. The
					// nonvirtual call against ThresholdClass runs the bound Java implementation
					// instead.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPropertyInspectorMaxHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyInspectorMaxHeight", "()I"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getPropertyInspectorMinHeight' and count(parameter)=0]"
		static Delegate cb_getPropertyInspectorMinHeight;
#pragma warning disable 0169
		/// <summary>
		/// Same one-time delegate caching as the max-height handler, for
		/// getPropertyInspectorMinHeight.
		/// </summary>
		static Delegate GetGetPropertyInspectorMinHeightHandler ()
		{
			if (cb_getPropertyInspectorMinHeight == null)
				cb_getPropertyInspectorMinHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPropertyInspectorMinHeight);
			return cb_getPropertyInspectorMinHeight;
		}

		/// <summary>
		/// Wraps the caller's object without taking its reference and returns the managed
		/// PropertyInspectorMinHeight.
		/// </summary>
		static int n_GetPropertyInspectorMinHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PropertyInspectorMinHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getPropertyInspectorMinHeight;
		public virtual unsafe int PropertyInspectorMinHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getPropertyInspectorMinHeight' and count(parameter)=0]"
			[Register ("getPropertyInspectorMinHeight", "()I", "GetGetPropertyInspectorMinHeightHandler")]
			get {
				if (id_getPropertyInspectorMinHeight == IntPtr.Zero)
					id_getPropertyInspectorMinHeight = JNIEnv.GetMethodID (class_ref, "getPropertyInspectorMinHeight", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPropertyInspectorMinHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyInspectorMinHeight", "()I"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getSuggestedHeight' and count(parameter)=0]"
		static Delegate cb_getSuggestedHeight;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java's getSuggestedHeight the same way as the other int getters.
		/// </summary>
		static Delegate GetGetSuggestedHeightHandler ()
		{
			if (cb_getSuggestedHeight == null)
				cb_getSuggestedHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSuggestedHeight);
			return cb_getSuggestedHeight;
		}

		/// <summary>
		/// Forwards a Java call to the managed SuggestedHeight, which may be overridden.
		/// </summary>
		static int n_GetSuggestedHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SuggestedHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getSuggestedHeight;
		public virtual unsafe int SuggestedHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getSuggestedHeight' and count(parameter)=0]"
			[Register ("getSuggestedHeight", "()I", "GetGetSuggestedHeightHandler")]
			get {
				// The id is fetched once. Dispatch then follows the ThresholdType rule so a
				// managed subclass does not loop back into itself.
				if (id_getSuggestedHeight == IntPtr.Zero)
					id_getSuggestedHeight = JNIEnv.GetMethodID (class_ref, "getSuggestedHeight", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSuggestedHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuggestedHeight", "()I"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getView' and count(parameter)=0]"
		static Delegate cb_getView;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java's getView reach the managed View property.
		/// </summary>
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned view's peer,
			// because the JNI caller expects a reference it owns.
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		static IntPtr id_getView;
		public virtual unsafe global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				try {

					// TransferLocalRef lets the wrapper take over the local reference returned by
					// CallObjectMethod, so each read leaves no JNI local reference behind.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for bindController, which takes the JNI env, the target
		/// object and one object argument.
		/// </summary>
		static Delegate GetBindController_Lcom_evvira_ui_inspector_PropertyInspectorController_Handler ()
		{
			if (cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ == null)
				cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_);
			return cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		}

		static void n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The controller arrives as a raw Java reference. It is wrapped as the managed
			// IPropertyInspectorController interface without taking over that reference.
			global::EvviRa.UI.Inspector.IPropertyInspectorController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BindController (p0);
		}
#pragma warning restore 0169

		static IntPtr id_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='setColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		static Delegate cb_setColor_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Caches the setColor callback, whose delegate shape matches the (IZ)V signature: an int
		/// and a boolean after the env and target.
		/// </summary>
		static Delegate GetSetColor_IZHandler ()
		{
			if (cb_setColor_IZ == null)
				cb_setColor_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetColor_IZ);
			return cb_setColor_IZ;
		}

		/// <summary>
		/// The JNI int and boolean pass unchanged into SetColor, which may be a managed override.
		/// </summary>
		static void n_SetColor_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColor (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setColor_IZ;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='unbindController' and count(parameter)=0]"
		static Delegate cb_unbindController;
#pragma warning disable 0169
		static Delegate GetUnbindControllerHandler ()
		{
			if (cb_unbindController == null)
				cb_unbindController = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnbindController);
			return cb_unbindController;
		}

		/// <summary>
		/// Wraps the caller's object without taking its reference and runs the managed
		/// UnbindController.
		/// </summary>
		static void n_UnbindController (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnbindController ();
		}
#pragma warning restore 0169

		static IntPtr id_unbindController;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/method[@name='unbindController' and count(parameter)=0]"
		[Register ("unbindController", "()V", "GetUnbindControllerHandler")]
		public virtual unsafe void UnbindController ()
		{
			// The id for the no-argument void method is resolved once and then reused.
			if (id_unbindController == IntPtr.Zero)
				id_unbindController = JNIEnv.GetMethodID (class_ref, "unbindController", "()V");
			try {

				// A plain virtual call for this exact type. Subclasses use a nonvirtual call
				// against ThresholdClass so the Java implementation runs rather than re-entering
				// the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unbindController);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbindController", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/interface[@name='ColorPickerInspectorView.ColorPickerListener']"
		[Register ("com/evvira/ui/inspector/views/ColorPickerInspectorView$ColorPickerListener", "", "EvviRa.UI.Inspector.Views.ColorPickerInspectorView/IColorPickerListenerInvoker")]
		public partial interface IColorPickerListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/interface[@name='ColorPickerInspectorView.ColorPickerListener']/method[@name='onColorPicked' and count(parameter)=2 and parameter[1][@type='com.evvira.ui.inspector.views.ColorPickerInspectorView'] and parameter[2][@type='int']]"
			[Register ("onColorPicked", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorView;I)V", "GetOnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_IHandler:EvviRa.UI.Inspector.Views.ColorPickerInspectorView/IColorPickerListenerInvoker, EvviRa.Android")]
			void OnColorPicked (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView p0, int p1);
		}

		[global::Android.Runtime.Register ("mono/com/evvira/ui/inspector/views/ColorPickerInspectorView_ColorPickerListenerImplementor")]
		internal sealed partial class IColorPickerListenerImplementor : global::Java.Lang.Object, IColorPickerListener {
			/// <summary>
			/// The object the listener was created for. It is passed as the sender of every event,
			/// so handlers see that object rather than this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java peer is built in two steps. StartCreateInstance allocates the Java object
			/// and hands its local reference to the base wrapper. FinishCreateInstance then runs
			/// the ()V constructor once the managed side holds the handle.
			/// </summary>
			public IColorPickerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/inspector/views/ColorPickerInspectorView_ColorPickerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			/// <summary>
			/// Multicast delegate that collects subscribers. Null means nobody is listening, and
			/// OnColorPicked then does nothing.
			/// </summary>
			public global::System.EventHandler<ColorPickerEventArgs> Handler;
			public void OnColorPicked (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView p0, int p1)
			{
				// Copying Handler to a local first keeps a handler removed on another thread
				// between the check and the call from leaving a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (this.sender, new ColorPickerEventArgs (p0, p1));
			}

			/// <summary>
			/// True once every handler has been removed. value must not be null, because Handler is
			/// read from it directly.
			/// </summary>
			internal static bool __IsEmpty (IColorPickerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		public partial class ColorPickerEventArgs : global::System.EventArgs {

			/// <summary>
			/// Hold the view and the int exactly as OnColorPicked received them; both are set only
			/// by the constructor.
			/// </summary>
			global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView p0;
			int p1;

			public ColorPickerEventArgs (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// The view that raised the notification, as passed to OnColorPicked.
			/// </summary>
			public global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView P0 {
				get { return p0; }
			}
			/// <summary>
			/// The int passed alongside the view in OnColorPicked.
			/// </summary>
			public int P1 {
				get { return p1; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView']/interface[@name='ColorPickerInspectorView.ColorPickerListener']"
		[Register ("com/evvira/ui/inspector/views/ColorPickerInspectorView$ColorPickerListener", DoNotGenerateAcw=true)]
		internal partial class IColorPickerListenerInvoker : global::Java.Lang.Object, IColorPickerListener {

			/// <summary>
			/// Global reference to the wrapped Java object's runtime class, not the listener
			/// interface, so method ids resolve against the actual implementation. It is released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base constructor call, so a handle that does not implement
			/// ColorPickerListener throws InvalidCastException before the wrapper is set up.
			/// </summary>
			public IColorPickerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, and the local copy is then deleted immediately.
				var c  = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (c);
				JNIEnv.DeleteLocalRef (c);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IColorPickerListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed listener for a raw handle through Java.Lang.Object.GetObject;
			/// transfer says who owns handle afterwards.
			/// </summary>
			public static new IColorPickerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<EvviRa.UI.Inspector.Views.ColorPickerInspectorView.IColorPickerListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose Java class is not an instance of the listener interface.
				// For an instance of some class a.B, the message reads "Unable to convert instance
				// of type 'a.B' to type '…ColorPickerListener'".
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.inspector.views.ColorPickerInspectorView.ColorPickerListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Checking for IntPtr.Zero and zeroing afterwards makes a second Dispose skip
				// DeleteGlobalRef instead of releasing the same reference twice. The base Dispose
				// runs last, after the class reference is gone.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_I;
#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate Java uses when it calls onColorPicked on a listener implemented
			/// in managed code.
			/// </summary>
			static Delegate GetOnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_IHandler ()
			{
				if (cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_I == null)
					cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_I);
				return cb_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_I;
			}

			static void n_OnColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView.IColorPickerListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView.IColorPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Both the listener and the view are wrapped without taking their references. The
				// int passes through unchanged to the managed OnColorPicked.
				global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnColorPicked (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onColorPicked_Lcom_evvira_ui_inspector_views_ColorPickerInspectorView_I;

			/// <summary>
			/// Resolved once, when the invoker type is first used. Validate checks every incoming
			/// handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/inspector/views/ColorPickerInspectorView$ColorPickerListener");

			[Register ("onColorPicked", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorView;I)V", "")]
			public unsafe void OnColorPicked (global::EvviRa.UI.Inspector.Views.ColorPickerInspectorView p0, int p1)
			{
				// Looks up the method id against the object's runtime class on every call. JValue
				// carries the view's handle and the int as the two JNI arguments.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onColorPicked", "(Lcom/evvira/ui/inspector/views/ColorPickerInspectorView;I)V"), new JValue (p0), new JValue (p1));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView.SavedState']"
		[Register ("com/evvira/ui/inspector/views/ColorPickerInspectorView$SavedState", DoNotGenerateAcw=true)]
		public partial class SavedState : global::Android.Views.View.BaseSavedState {

			/// <summary>
			/// SavedState's own cached class handle. new hides the base state class's member of the
			/// same name, so ThresholdClass points at the nested Java class.
			/// </summary>
			new internal static IntPtr java_class_handle;
			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/ui/inspector/views/ColorPickerInspectorView$SavedState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the runtime's dispatch checks for this state wrapper, in the same way as the
			/// outer view's threshold members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SavedState); }
			}

			static IntPtr CREATOR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorView.SavedState']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					// The static field id is fetched once. The field value itself is read fresh on
					// every access.
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					// The local reference from GetStaticObjectField is handed to the wrapper with
					// TransferLocalRef, so nothing leaks when Creator is read repeatedly.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Used by the runtime to wrap a Java SavedState instance; transfer sets ownership of
			/// javaReference.
			/// </summary>
			protected SavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		[Register ("bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V", "")]
		public virtual unsafe void BindController (global::EvviRa.UI.Inspector.IPropertyInspectorController p0)
		{
			// Looks up the bindController method id on every call and invokes it virtually on
			// Handle, passing the controller's JNI handle through JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V"), new JValue (p0));
		}

		[Register ("setColor", "(IZ)V", "")]
		public virtual unsafe void SetColor (int p0, bool p1)
		{
			// Looks up setColor's id on every call and calls it virtually with the int and boolean
			// wrapped as JValue arguments matching the (IZ)V signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setColor", "(IZ)V"), new JValue (p0), new JValue (p1));
		}
	}
}

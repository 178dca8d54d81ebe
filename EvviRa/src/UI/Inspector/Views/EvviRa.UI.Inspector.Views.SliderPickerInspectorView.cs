/*
 * Exposes the Java view class com/evvira/ui/inspector/views/SliderPickerInspectorView to .NET
 * through JNI, so managed code can read its heights and child view and drive it through
 * BindController, SetValue and UnbindController. Each managed member finds its Java method ID,
 * caches most IDs in static fields, and forwards the call on the object's Handle. Java calls the
 * other way through delegates made by the Get…Handler methods. Each n_ method finds the managed
 * wrapper for the Java object and calls the virtual member, so managed overrides run. Nested types
 * let a Java SliderPickerListener be called from .NET or backed by a .NET event handler.
 */
using System;
using Android.Runtime;
namespace EvviRa.UI.Inspector.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']"
	[global::Android.Runtime.Register ("com/evvira/ui/inspector/views/SliderPickerInspectorView", DoNotGenerateAcw=true)]
	public partial class SliderPickerInspectorView : global::Android.Widget.FrameLayout, global::EvviRa.UI.Inspector.Views.IPropertyInspectorView {
		/// <summary>
		/// Cached JNI class reference, filled on first use of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IIILcom_evvira_ui_inspector_views_SliderPickerInspectorView_SliderPickerListener_;

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected SliderPickerInspectorView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first call and returns
		/// that cached value on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/inspector/views/SliderPickerInspectorView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to decide between virtual and nonvirtual Java calls in the
		/// members below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SliderPickerInspectorView); }
		}

		static Delegate cb_getPropertyInspectorMaxHeight;
		static IntPtr id_getPropertyInspectorMaxHeight;

#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and keeps it in a static field, so later calls return
		/// the same instance and the GC does not collect it while Java may still call it.
		/// </summary>
		static Delegate GetGetPropertyInspectorMaxHeightHandler ()
		{
			if (cb_getPropertyInspectorMaxHeight == null)
				cb_getPropertyInspectorMaxHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPropertyInspectorMaxHeight);
			return cb_getPropertyInspectorMaxHeight;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer leaves native__this owned by the caller, and the call
		/// goes through the virtual property so a managed override answers.
		/// </summary>
		static int n_GetPropertyInspectorMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			SliderPickerInspectorView __this = global::Java.Lang.Object.GetObject<SliderPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PropertyInspectorMaxHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up once and cached; later reads reuse it.
		/// </summary>
		public virtual unsafe int PropertyInspectorMaxHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/method[@name='getPropertyInspectorMaxHeight' and count(parameter)=0]"
			[Register ("getPropertyInspectorMaxHeight", "()I", "GetGetPropertyInspectorMaxHeightHandler")]
			get {
				if (id_getPropertyInspectorMaxHeight == IntPtr.Zero)
					id_getPropertyInspectorMaxHeight = JNIEnv.GetMethodID (class_ref, "getPropertyInspectorMaxHeight", "()I");
				try {

					// When the runtime type is exactly this class, a normal virtual call is made;
					// for a managed subclass, the nonvirtual call runs this class's Java body
					// directly, so a subclass calling base does not dispatch back into its own
					// override and loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPropertyInspectorMaxHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyInspectorMaxHeight", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getPropertyInspectorMinHeight;
		static IntPtr id_getPropertyInspectorMinHeight;

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, one-time delegate creation as the max-height handler, here for
		/// getPropertyInspectorMinHeight.
		/// </summary>
		static Delegate GetGetPropertyInspectorMinHeightHandler ()
		{
			if (cb_getPropertyInspectorMinHeight == null)
				cb_getPropertyInspectorMinHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPropertyInspectorMinHeight);
			return cb_getPropertyInspectorMinHeight;
		}

		static int n_GetPropertyInspectorMinHeight (IntPtr jnienv, IntPtr native__this)
		{
			SliderPickerInspectorView __this = global::Java.Lang.Object.GetObject<SliderPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PropertyInspectorMinHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same lookup-and-dispatch pattern as PropertyInspectorMaxHeight, using the
		/// "()I" signature.
		/// </summary>
		public virtual unsafe int PropertyInspectorMinHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/method[@name='getPropertyInspectorMinHeight' and count(parameter)=0]"
			[Register ("getPropertyInspectorMinHeight", "()I", "GetGetPropertyInspectorMinHeightHandler")]
			get {
				if (id_getPropertyInspectorMinHeight == IntPtr.Zero)
					id_getPropertyInspectorMinHeight = JNIEnv.GetMethodID (class_ref, "getPropertyInspectorMinHeight", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPropertyInspectorMinHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyInspectorMinHeight", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getSuggestedHeight;
		static IntPtr id_getSuggestedHeight;

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback Java uses for getSuggestedHeight when a managed subclass overrides
		/// SuggestedHeight.
		/// </summary>
		static Delegate GetGetSuggestedHeightHandler ()
		{
			if (cb_getSuggestedHeight == null)
				cb_getSuggestedHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSuggestedHeight);
			return cb_getSuggestedHeight;
		}

		static int n_GetSuggestedHeight (IntPtr jnienv, IntPtr native__this)
		{
			SliderPickerInspectorView __this = global::Java.Lang.Object.GetObject<SliderPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SuggestedHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from Java getSuggestedHeight; as with the other heights, no unit or
		/// range is checked here.
		/// </summary>
		public virtual unsafe int SuggestedHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/method[@name='getSuggestedHeight' and count(parameter)=0]"
			[Register ("getSuggestedHeight", "()I", "GetGetSuggestedHeightHandler")]
			get {
				if (id_getSuggestedHeight == IntPtr.Zero)
					id_getSuggestedHeight = JNIEnv.GetMethodID (class_ref, "getSuggestedHeight", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSuggestedHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuggestedHeight", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getView;
		static IntPtr id_getView;

#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the managed View's peer.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			SliderPickerInspectorView __this = global::Java.Lang.Object.GetObject<SliderPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/method[@name='getView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View View {
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				try {

					// CallObjectMethod returns a local reference; TransferLocalRef lets GetObject
					// take it over and release it, so it is not leaked.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		static Delegate cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		static IntPtr id_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;

#pragma warning disable 0169
		/// <summary>
		/// Exposes BindController to Java so a managed override receives bindController calls.
		/// </summary>
		static Delegate GetBindController_Lcom_evvira_ui_inspector_PropertyInspectorController_Handler ()
		{
			if (cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ == null)
				cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_);
			return cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		}

		/// <summary>
		/// Both the view and the controller argument are resolved with DoNotTransfer because Java
		/// still owns those references during the callback.
		/// </summary>
		static void n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SliderPickerInspectorView __this = global::Java.Lang.Object.GetObject<SliderPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.Inspector.IPropertyInspectorController p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BindController (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setValue_I;
		static IntPtr id_setValue_I;

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback through which Java setValue reaches a managed SetValue
		/// override.
		/// </summary>
		static Delegate GetSetValue_IHandler ()
		{
			if (cb_setValue_I == null)
				cb_setValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetValue_I);
			return cb_setValue_I;
		}

		/// <summary>
		/// The int argument needs no conversion and is passed straight to SetValue.
		/// </summary>
		static void n_SetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SliderPickerInspectorView __this = global::Java.Lang.Object.GetObject<SliderPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
#pragma warning restore 0169

		static Delegate cb_unbindController;
		static IntPtr id_unbindController;

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback for Java unbindController.
		/// </summary>
		static Delegate GetUnbindControllerHandler ()
		{
			if (cb_unbindController == null)
				cb_unbindController = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnbindController);
			return cb_unbindController;
		}

		/// <summary>
		/// Routes Java unbindController to the virtual managed UnbindController.
		/// </summary>
		static void n_UnbindController (IntPtr jnienv, IntPtr native__this)
		{
			SliderPickerInspectorView __this = global::Java.Lang.Object.GetObject<SliderPickerInspectorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnbindController ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/method[@name='unbindController' and count(parameter)=0]"
		[Register ("unbindController", "()V", "GetUnbindControllerHandler")]
		public virtual unsafe void UnbindController ()
		{
			// Caches the unbindController method ID on first call, like the property getters.
			if (id_unbindController == IntPtr.Zero)
				id_unbindController = JNIEnv.GetMethodID (class_ref, "unbindController", "()V");
			try {
				// Uses the same virtual or nonvirtual choice as the getters, so a subclass calling
				// base reaches the Java body instead of itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unbindController);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbindController", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/interface[@name='SliderPickerListener']"
		[Register ("com/evvira/ui/inspector/views/SliderPickerInspectorView$SliderPickerListener", DoNotGenerateAcw=true)]
		internal partial class ISliderPickerListenerInvoker : global::Java.Lang.Object, ISliderPickerListener {

			/// <summary>
			/// Validate runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before it is wrapped. The object's class is then kept as a
			/// global reference, because the local reference is only valid in the current JNI
			/// frame.
			/// </summary>
			public ISliderPickerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once when the invoker type is initialized and used only by Validate to
			/// check handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/inspector/views/SliderPickerInspectorView$SliderPickerListener");
			/// <summary>
			/// Unlike the outer class, this is the per-instance class taken from the wrapped
			/// object, so method lookups use its real class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISliderPickerListenerInvoker); }
			}

			IntPtr class_ref;

			/// <summary>
			/// Returns an existing wrapper or creates one for handle, honouring the ownership in
			/// transfer.
			/// </summary>
			public static ISliderPickerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISliderPickerListener> (handle, transfer);
			}

			/// <summary>
			/// For example, a handle to an object that does not implement SliderPickerListener
			/// produces a message naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.inspector.views.SliderPickerInspectorView.SliderPickerListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once; zeroing the field makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_I;
			IntPtr id_onValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_I;

#pragma warning disable 0169
			static Delegate GetOnValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_IHandler ()
			{
				if (cb_onValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_I == null)
					cb_onValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_I);
				return cb_onValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_I;
			}

			/// <summary>
			/// Java calls this when a managed ISliderPickerListener implementation is registered.
			/// Both references stay owned by Java, and the call is forwarded with the picked int.
			/// </summary>
			static void n_OnValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				ISliderPickerListener __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Inspector.Views.SliderPickerInspectorView.ISliderPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				EvviRa.UI.Inspector.Views.SliderPickerInspectorView p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.Inspector.Views.SliderPickerInspectorView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnValuePicked (p0, p1);
			}
#pragma warning restore 0169

			[Register ("onValuePicked", "(Lcom/evvira/ui/inspector/views/SliderPickerInspectorView;I)V", "")]
			public unsafe void OnValuePicked (EvviRa.UI.Inspector.Views.SliderPickerInspectorView p0, int p1)
			{
				// The method ID is looked up on every call against the instance's class, and both
				// arguments are packed as JValue.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onValuePicked", "(Lcom/evvira/ui/inspector/views/SliderPickerInspectorView;I)V"), new JValue (p0), new JValue (p1));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/interface[@name='SliderPickerListener']"
		[Register ("com/evvira/ui/inspector/views/SliderPickerInspectorView$SliderPickerListener", "", "EvviRa.UI.Inspector.Views.SliderPickerInspectorView/ISliderPickerListenerInvoker")]
		public interface ISliderPickerListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='SliderPickerInspectorView']/interface[@name='SliderPickerListener']/method[@name='onValuePicked' and count(parameter)=2 and parameter[1][@type='com.evvira.ui.inspector.views.SliderPickerInspectorView'] and parameter[2][@type='int']]"
			[Register ("onValuePicked", "(Lcom/evvira/ui/inspector/views/SliderPickerInspectorView;I)V", "GetOnValuePicked_Lcom_evvira_ui_inspector_views_SliderPickerInspectorView_IHandler:EvviRa.UI.Inspector.Views.SliderPickerInspectorView/ISliderPickerListenerInvoker, EvviRa.Android")]
			void OnValuePicked (EvviRa.UI.Inspector.Views.SliderPickerInspectorView p0, int p1);

		}

		/// <summary>
		/// Carries onValuePicked's view and int to .NET event handlers as P0 and P1.
		/// </summary>
		public class SliderPickerEventArgs : global::System.EventArgs
		{
			public SliderPickerEventArgs (EvviRa.UI.Inspector.Views.SliderPickerInspectorView p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			EvviRa.UI.Inspector.Views.SliderPickerInspectorView p0;
			public EvviRa.UI.Inspector.Views.SliderPickerInspectorView P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// A Java-visible listener whose callbacks come back to .NET, so Java code can hold it as a
		/// SliderPickerListener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/evvira/ui/inspector/views/SliderPickerInspectorView_SliderPickerListenerImplementor")]
		internal sealed class ISliderPickerListenerImplementor : global::Java.Lang.Object, ISliderPickerListener {
			object sender;
	
			/// <summary>
			/// StartCreateInstance and FinishCreateInstance construct the Java peer with its
			/// no-argument constructor; sender is kept only to pass as the event sender.
			/// </summary>
			public ISliderPickerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/inspector/views/SliderPickerInspectorView_SliderPickerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Handlers are combined on this delegate; when it is null, callbacks are ignored.
			/// </summary>
			public EventHandler<EvviRa.UI.Inspector.Views.SliderPickerInspectorView.SliderPickerEventArgs> Handler;
			public void OnValuePicked (EvviRa.UI.Inspector.Views.SliderPickerInspectorView p0, int p1)
			{
				// Copying to a local first means a handler removed between the null check and the
				// call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EvviRa.UI.Inspector.Views.SliderPickerInspectorView.SliderPickerEventArgs (p0, p1));
			}

			/// <summary>
			/// True once every handler is gone, letting callers tell when this listener no longer
			/// forwards anything.
			/// </summary>
			internal static bool __IsEmpty (ISliderPickerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Looks up the Java method ID on each call and always uses a virtual call, so the
		/// controller goes to whichever Java override the object has.
		/// </summary>
		[Register ("bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V", "")]
		public virtual unsafe void BindController (global::EvviRa.UI.Inspector.IPropertyInspectorController p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V"), new JValue (p0));
		}

		/// <summary>
		/// Passes the int to Java setValue unchanged; any range check happens on the Java side.
		/// </summary>
		[Register ("setValue", "(I)V", "")]
		public virtual unsafe void SetValue (int p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setValue", "(I)V"), new JValue (p0));
		}
	}
}

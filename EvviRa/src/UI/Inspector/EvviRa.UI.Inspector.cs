/*
 * Wraps a Java object that implements com.evvira.ui.inspector.PropertyInspectorController so that
 * managed code can call it through JNI. Construction first checks the handle against that Java
 * type. It then keeps a global reference to the object's runtime class. Each member looks up its
 * JNI method ID on that class on first use, caches it, and calls it on Handle. The static n_
 * callbacks work in the other direction: they turn a call from Java into a call on the matching
 * managed object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace EvviRa.UI.Inspector {
	[global::Android.Runtime.Register ("com/evvira/ui/inspector/PropertyInspectorController", DoNotGenerateAcw=true)]
	internal class IPropertyInspectorControllerInvoker : Java.Lang.Object, IPropertyInspectorController
	{

		/// <summary>
		/// Resolved once, when the type is initialized; Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/inspector/PropertyInspectorController");

		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper exists.
		/// </summary>
		public IPropertyInspectorControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid beyond the current JNI frame, and the local one is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the same runtime class reference that the members below use for their method ID
		/// lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPropertyInspectorControllerInvoker); }
		}

		public static new IPropertyInspectorController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IPropertyInspectorController> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.inspector.PropertyInspectorController"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and then zeroing the field means repeated Dispose calls release
			// the global class reference only once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	static Delegate cb_getVisibleDetailView;
#pragma warning disable 0169
	/// <summary>
	/// Builds the wrapped delegate on the first request and reuses it afterwards. The field is
	/// static, so every instance shares it.
	/// </summary>
	static Delegate GetGetVisibleDetailViewHandler ()
	{
		if (cb_getVisibleDetailView == null)
			cb_getVisibleDetailView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleDetailView);
		return cb_getVisibleDetailView;
	}

	/// <summary>
	/// Entry point when Java calls getVisibleDetailView. It finds the managed object without taking
	/// ownership of the borrowed handle and returns a new local reference to the view.
	/// </summary>
	static IntPtr n_GetVisibleDetailView (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.UI.Inspector.IPropertyInspectorController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.VisibleDetailView);
	}
#pragma warning restore 0169

	IntPtr id_getVisibleDetailView;
		public Android.Views.View VisibleDetailView {
			get {
				// Zero means the ID has not been looked up yet. After the first call it is cached
				// on this instance.
				if (id_getVisibleDetailView == IntPtr.Zero)
					id_getVisibleDetailView = JNIEnv.GetMethodID (class_ref, "getVisibleDetailView", "()Landroid/view/View;");
				// The call yields a local reference, and TransferLocalRef hands ownership of it to
				// the returned wrapper.
				return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getVisibleDetailView), JniHandleOwnership.TransferLocalRef);
			}
		}

	static Delegate cb_hideDetailView_Z;
#pragma warning disable 0169
	static Delegate GetHideDetailView_ZHandler ()
	{
		if (cb_hideDetailView_Z == null)
			cb_hideDetailView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_HideDetailView_Z);
		return cb_hideDetailView_Z;
	}

	/// <summary>
	/// Forwards a Java hideDetailView(boolean) call to the managed object, passing the flag
	/// unchanged.
	/// </summary>
	static void n_HideDetailView_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::EvviRa.UI.Inspector.IPropertyInspectorController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.HideDetailView (p0);
	}
#pragma warning restore 0169

	IntPtr id_hideDetailView_Z;
		public void HideDetailView (bool p0)
		{
			if (id_hideDetailView_Z == IntPtr.Zero)
				id_hideDetailView_Z = JNIEnv.GetMethodID (class_ref, "hideDetailView", "(Z)V");
			JNIEnv.CallVoidMethod  (Handle, id_hideDetailView_Z, new JValue (p0));
		}

	static Delegate cb_showDetailView_Landroid_view_View_Ljava_lang_String_Z;
#pragma warning disable 0169
	static Delegate GetShowDetailView_Landroid_view_View_Ljava_lang_String_ZHandler ()
	{
		if (cb_showDetailView_Landroid_view_View_Ljava_lang_String_Z == null)
			cb_showDetailView_Landroid_view_View_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShowDetailView_Landroid_view_View_Ljava_lang_String_Z);
		return cb_showDetailView_Landroid_view_View_Ljava_lang_String_Z;
	}

	static void n_ShowDetailView_Landroid_view_View_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
	{
		global::EvviRa.UI.Inspector.IPropertyInspectorController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.IPropertyInspectorController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a managed string. The borrowed reference stays owned by the
		// caller.
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.ShowDetailView (p0, p1, p2);
	}
#pragma warning restore 0169

	IntPtr id_showDetailView_Landroid_view_View_Ljava_lang_String_Z;
		public void ShowDetailView (Android.Views.View p0, string p1, bool p2)
		{
			if (id_showDetailView_Landroid_view_View_Ljava_lang_String_Z == IntPtr.Zero)
				id_showDetailView_Landroid_view_View_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "showDetailView", "(Landroid/view/View;Ljava/lang/String;Z)V");
			// This Java string is a local reference created only for this call, so it is deleted
			// once the call returns. The View is passed through its existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod  (Handle, id_showDetailView_Landroid_view_View_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

}

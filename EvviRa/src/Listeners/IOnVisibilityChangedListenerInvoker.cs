/*
 * Wraps a Java object that implements the visibility listener so managed code can call its onHide
 * and onShow, and routes calls coming from Java into whichever managed object owns the handle. The
 * constructor validates the handle and keeps a global reference to its runtime class.
 * ThresholdClass exposes that reference and Dispose releases it. The static n_ callbacks and their
 * lazily built delegates serve the opposite direction: they turn raw JNI pointers back into
 * managed objects before dispatching.
 */
using System;
using Android.Runtime;

namespace EvviRa.Listeners
{
	[global::Android.Runtime.Register ("com/evvira/listeners/OnVisibilityChangedListener", DoNotGenerateAcw=true)]
	internal partial class IOnVisibilityChangedListenerInvoker : global::Java.Lang.Object, IOnVisibilityChangedListener {

		/// <summary>
		/// Resolved once, when the type is first used; Validate checks every incoming handle
		/// against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/OnVisibilityChangedListener");

		IntPtr class_ref;

		public static new IOnVisibilityChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnVisibilityChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class stores the handle, so a
		/// handle of the wrong Java type is rejected with InvalidCastException instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.OnVisibilityChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting the same global reference twice,
			// and zeroing afterwards turns later calls into no-ops.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnVisibilityChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame, so it is promoted to a global reference for the wrapper's lifetime and the
			// local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnVisibilityChangedListenerInvoker); }
		}

		static Delegate cb_onHide_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnHide_Landroid_view_View_Handler ()
		{
			// The delegate is built on the first request and then reused; holding it in a static
			// field keeps it from being collected.
			if (cb_onHide_Landroid_view_View_ == null)
				cb_onHide_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHide_Landroid_view_View_);
			return cb_onHide_Landroid_view_View_;
		}

		static void n_OnHide_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java owns both references for the duration of the callback, so DoNotTransfer keeps
			// the wrappers from deleting them.
			global::EvviRa.Listeners.IOnVisibilityChangedListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IOnVisibilityChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHide (p0);
		}
#pragma warning restore 0169

		IntPtr id_onHide_Landroid_view_View_;

		static Delegate cb_onShow_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnShow_Landroid_view_View_Handler ()
		{
			if (cb_onShow_Landroid_view_View_ == null)
				cb_onShow_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShow_Landroid_view_View_);
			return cb_onShow_Landroid_view_View_;
		}

		static void n_OnShow_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IOnVisibilityChangedListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IOnVisibilityChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnShow (p0);
		}
#pragma warning restore 0169

		IntPtr id_onShow_Landroid_view_View_;

		[Register ("onHide", "(Landroid/view/View;)V", "")]
		public unsafe void OnHide (global::Android.Views.View p0)
		{
			// Looks up the method ID on the object's own class and then invokes it with the view
			// packed into a JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onHide", "(Landroid/view/View;)V"), new JValue (p0));
		}

		[Register ("onShow", "(Landroid/view/View;)V", "")]
		public unsafe void OnShow (global::Android.Views.View p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onShow", "(Landroid/view/View;)V"), new JValue (p0));
		}
	}
}

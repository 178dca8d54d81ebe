/*
 * Wraps a Java object that implements com.evvira.listeners.ActivityListener so managed code can
 * use it as IActivityListener, and also holds the entry points through which Java calls into a
 * managed listener. For managed-to-Java calls, each public method resolves a JNI method ID against
 * the object's runtime class in class_ref and invokes it on Handle, with the arguments packed as
 * JValue. For Java-to-managed calls, each static n_ method takes raw JNI handles, wraps them as
 * managed objects with DoNotTransfer, and calls the same-named method on the managed listener. The
 * delegate for each n_ method is built once by its Get...Handler method and cached in a static
 * field. The constructor sets class_ref before any call method can run, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace EvviRa.Listeners
{
	[global::Android.Runtime.RegisterAttribute ("com/evvira/listeners/ActivityListener", DoNotGenerateAcw=true)]
	internal partial class IActivityListenerInvoker : global::Java.Lang.Object, global::EvviRa.Listeners.IActivityListener
	{

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose. Every call method resolves its method ID against it, so it must be
		/// nonzero whenever those methods run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle whose object does not
		/// implement com.evvira.listeners.ActivityListener throws InvalidCastException before the
		/// base class wraps it.
		/// </summary>
		public IActivityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the concrete class of the wrapped object, which can be any
			// class implementing the interface, so method lookups resolve against its real
			// methods; the result is only a local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because a local reference stops being valid once the
			// current JNI call returns, yet class_ref is read on every later call.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed right away so it does not keep a slot in the local
			// reference table; the global copy stays valid.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the cached runtime class to the Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names this invoker as the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IActivityListenerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the handle typed as IActivityListener. The
		/// transfer value is passed through unchanged, so it alone decides who owns the reference
		/// afterwards.
		/// </summary>
		public static new global::EvviRa.Listeners.IActivityListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the check passes, which lets the call sit inline in
		/// the base-constructor argument. Any object whose class implements the interface passes,
		/// because java_class_ref is the interface class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a plain java.lang.Object fails IsInstanceOf, and the
			// message pairs that object's Java class name with the interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.listeners.ActivityListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset below mean a repeated Dispose does not delete the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// Base disposal runs after class_ref has been released. The call methods read
			// class_ref, so they need to run before Dispose.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Each callback uses a static delegate cache plus an instance method-ID slot, and the
		/// suffix encodes the JNI signature. Here two object arguments are a
		/// IXNOZOActivityConfiguration and a IXNOZODocument.
		/// </summary>
		static Delegate cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_;
		IntPtr id_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached instance afterwards.
		/// The Action cast fixes the native shape: JNIEnv, the Java this, then the two object
		/// handles, and no return value, matching the V in the signature.
		/// </summary>
		static Delegate GetOnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_);
			return cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_;
		}

		static void n_OnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// __this is the managed object behind the Java instance that received the call.
			// DoNotTransfer leaves the JNI local references owned by the Java caller, which frees
			// them when the native call returns.
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both object arguments get wrappers over their handles without taking ownership, and
			// only then is the managed method called.
			global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.IXNOZODocument p1 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSetActivityTitle (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onToggleActionbarVisibility_Z;
		IntPtr id_onToggleActionbarVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Java boolean (Z) arrives as a C# bool, so besides env and this the delegate takes a
		/// single bool and no object handle.
		/// </summary>
		static Delegate GetOnToggleActionbarVisibility_ZHandler ()
		{
			if (cb_onToggleActionbarVisibility_Z == null)
				cb_onToggleActionbarVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnToggleActionbarVisibility_Z);
			return cb_onToggleActionbarVisibility_Z;
		}

		static void n_OnToggleActionbarVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnToggleActionbarVisibility (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentClick;
		IntPtr id_onDocumentClick;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because onDocumentClick returns Z; the managed bool goes back to
		/// Java as the boolean result.
		/// </summary>
		static Delegate GetOnDocumentClickHandler ()
		{
			if (cb_onDocumentClick == null)
				cb_onDocumentClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDocumentClick);
			return cb_onDocumentClick;
		}

		static bool n_OnDocumentClick (IntPtr jnienv, IntPtr native__this)
		{
			// Only __this needs wrapping, since the signature ()Z carries no arguments.
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDocumentClick ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other call methods, this one caches its method ID: it is looked up on the
		/// first call and reused on every call after that.
		/// </summary>
		public bool OnDocumentClick ()
		{
			if (id_onDocumentClick == IntPtr.Zero)
				id_onDocumentClick = JNIEnv.GetMethodID (class_ref, "onDocumentClick", "()Z");
			// The ID was resolved against class_ref, so it belongs to the wrapped object's runtime
			// class.
			return JNIEnv.CallBooleanMethod (Handle, id_onDocumentClick);
		}

		static Delegate cb_onDocumentLoadFailed_Ljava_lang_Throwable_;
		IntPtr id_onDocumentLoadFailed_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnDocumentLoadFailed_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onDocumentLoadFailed_Ljava_lang_Throwable_ == null)
				cb_onDocumentLoadFailed_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDocumentLoadFailed_Ljava_lang_Throwable_);
			return cb_onDocumentLoadFailed_Ljava_lang_Throwable_;
		}

		static void n_OnDocumentLoadFailed_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Throwable arrives as a handle and is wrapped as Java.Lang.Throwable, not turned
			// into a .NET exception.
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentLoadFailed (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_;
		IntPtr id_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_;
#pragma warning disable 0169
		static Delegate GetOnDocumentLoaded_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDocumentLoaded_Lcom_evvira_document_IXNOZODocument_);
			return cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_;
		}

		static void n_OnDocumentLoaded_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The loaded document reaches the managed listener as an IXNOZODocument wrapper over
			// the caller's handle.
			global::EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentLoaded (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_;
		IntPtr id_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_;
#pragma warning disable 0169
		static Delegate GetOnDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_Handler ()
		{
			// Func with two object handles and a bool result mirrors the Z return of
			// onDocumentSave.
			if (cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_ == null)
				cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_);
			return cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_;
		}

		static bool n_OnDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.DocumentSaveOptions p1 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.DocumentSaveOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed listener's result is the boolean the Java caller receives.
			bool __ret = __this.OnDocumentSave (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentSaveFailed_Ljava_lang_Throwable_;
		IntPtr id_onDocumentSaveFailed_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnDocumentSaveFailed_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onDocumentSaveFailed_Ljava_lang_Throwable_ == null)
				cb_onDocumentSaveFailed_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDocumentSaveFailed_Ljava_lang_Throwable_);
			return cb_onDocumentSaveFailed_Ljava_lang_Throwable_;
		}

		static void n_OnDocumentSaveFailed_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped the same way as in the load-failure path, without taking ownership of the
			// handle.
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentSaveFailed (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_;
		IntPtr id_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_;
#pragma warning disable 0169
		static Delegate GetOnDocumentSaved_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDocumentSaved_Lcom_evvira_document_IXNOZODocument_);
			return cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_;
		}

		static void n_OnDocumentSaved_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The saved document is wrapped without transfer before the managed call.
			global::EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentSaved (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF;
		IntPtr id_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF;
#pragma warning disable 0169
		static Delegate GetOnDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IFHandler ()
		{
			if (cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF == null)
				cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, float>) n_OnDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF);
			return cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF;
		}

		static void n_OnDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only the document needed wrapping; p1 and p2 are forwarded exactly as received.
			__this.OnDocumentZoomed (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
		IntPtr id_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
#pragma warning disable 0169
		static Delegate GetOnPageChanged_Lcom_evvira_document_IXNOZODocument_IHandler ()
		{
			if (cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I == null)
				cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnPageChanged_Lcom_evvira_document_IXNOZODocument_I);
			return cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
		}

		static void n_OnPageChanged_Lcom_evvira_document_IXNOZODocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPageChanged (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_;
		IntPtr id_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_;
#pragma warning disable 0169
		static Delegate GetOnPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_Handler ()
		{
			if (cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_ == null)
				cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, bool>) n_OnPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_);
			return cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_;
		}

		static bool n_OnPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::EvviRa.Listeners.IActivityListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each of the three trailing handles is wrapped as its own Android or EvviRa type
			// without transfer; p1 is already an int.
			global::Android.Views.MotionEvent p2 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p3 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.Annotation p4 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Annotation> (native_p4, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPageClick (p0, p1, p2, p3, p4);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The interface class, looked up once when the type is initialized. In this class only
		/// Validate reads it; the call methods use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/listeners/ActivityListener");

		/// <summary>
		/// Register pairs the managed method with the Java method name and JNI signature. The same
		/// signature string is repeated in the GetMethodID call, and the two must match for the
		/// lookup to find the method.
		/// </summary>
		[Register ("onDocumentLoadFailed", "(Ljava/lang/Throwable;)V", "")]
		public unsafe void OnDocumentLoadFailed (global::Java.Lang.Throwable p0)
		{
			// The method ID is looked up again on every call, then p0 is packed into a JValue for
			// CallVoidMethod.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentLoadFailed", "(Ljava/lang/Throwable;)V"), new JValue (p0));
		}

		[Register ("onDocumentLoaded", "(Lcom/evvira/document/IXNOZODocument;)V", "")]
		public unsafe void OnDocumentLoaded (global::EvviRa.Document.IXNOZODocument p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentLoaded", "(Lcom/evvira/document/IXNOZODocument;)V"), new JValue (p0));
		}

		[Register ("onDocumentSave", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/document/DocumentSaveOptions;)Z", "")]
		public unsafe bool OnDocumentSave (global::EvviRa.Document.IXNOZODocument p0, global::EvviRa.Document.DocumentSaveOptions p1)
		{
			// CallBooleanMethod returns the Java boolean from onDocumentSave, with the document
			// and options passed in declaration order.
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentSave", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/document/DocumentSaveOptions;)Z"), new JValue (p0), new JValue (p1));
		}

		[Register ("onDocumentSaveFailed", "(Ljava/lang/Throwable;)V", "")]
		public unsafe void OnDocumentSaveFailed (global::Java.Lang.Throwable p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentSaveFailed", "(Ljava/lang/Throwable;)V"), new JValue (p0));
		}

		[Register ("onDocumentSaved", "(Lcom/evvira/document/IXNOZODocument;)V", "")]
		public unsafe void OnDocumentSaved (global::EvviRa.Document.IXNOZODocument p0)
		{
			// Same pattern as OnDocumentLoaded: a fresh lookup, then one JValue for the document.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentSaved", "(Lcom/evvira/document/IXNOZODocument;)V"), new JValue (p0));
		}

		[Register ("onDocumentZoomed", "(Lcom/evvira/document/IXNOZODocument;IF)V", "")]
		public unsafe void OnDocumentZoomed (global::EvviRa.Document.IXNOZODocument p0, int p1, float p2)
		{
			// Argument order follows the signature (document;IF): document, int, float, each
			// packed as its own JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentZoomed", "(Lcom/evvira/document/IXNOZODocument;IF)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		[Register ("onPageChanged", "(Lcom/evvira/document/IXNOZODocument;I)V", "")]
		public unsafe void OnPageChanged (global::EvviRa.Document.IXNOZODocument p0, int p1)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageChanged", "(Lcom/evvira/document/IXNOZODocument;I)V"), new JValue (p0), new JValue (p1));
		}

		[Register ("onPageClick", "(Lcom/evvira/document/IXNOZODocument;ILandroid/view/MotionEvent;Landroid/graphics/PointF;Lcom/evvira/annotations/Annotation;)Z", "")]
		public unsafe bool OnPageClick (global::EvviRa.Document.IXNOZODocument p0, int p1, global::Android.Views.MotionEvent p2, global::Android.Graphics.PointF p3, global::EvviRa.Annotations.Annotation p4)
		{
			// Five JValues in signature order, and the boolean from the Java listener is returned
			// unchanged.
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageClick", "(Lcom/evvira/document/IXNOZODocument;ILandroid/view/MotionEvent;Landroid/graphics/PointF;Lcom/evvira/annotations/Annotation;)Z"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		[Register ("onSetActivityTitle", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;Lcom/evvira/document/IXNOZODocument;)V", "")]
		public unsafe void OnSetActivityTitle (global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p0, global::EvviRa.Document.IXNOZODocument p1)
		{
			// The configuration comes first and the document second, matching the order in the JNI
			// signature string.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSetActivityTitle", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;Lcom/evvira/document/IXNOZODocument;)V"), new JValue (p0), new JValue (p1));
		}

		[Register ("onToggleActionbarVisibility", "(Z)V", "")]
		public unsafe void OnToggleActionbarVisibility (bool p0)
		{
			// The bool is packed as a Java boolean, matching the Z in (Z)V.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onToggleActionbarVisibility", "(Z)V"), new JValue (p0));
		}
	}
}

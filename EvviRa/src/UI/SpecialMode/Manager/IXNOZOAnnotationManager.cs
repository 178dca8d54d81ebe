/*
 * Connects two Java annotation-manager listener interfaces to .NET: one reports a selected
 * annotation together with a boolean flag, and the other reports an updated annotation. For each
 * interface, an Invoker wraps an existing Java listener object and forwards managed calls through
 * JNI method lookup and CallVoidMethod. Its static n_ method carries calls from Java into a
 * managed implementation. An Implementor creates a Java peer whose callbacks raise a .NET
 * EventHandler, passing its stored sender and an EventArgs that holds the call's arguments. Each
 * Invoker holds a global class reference from construction until Dispose, and caches the method ID
 * on first use.
 */
using System;

using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Manager {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.special_mode.manager']/interface[@name='IXNOZOAnnotationManager.OnAnnotationSelectedListener']"
	[Register ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationSelectedListener", DoNotGenerateAcw=true)]
	internal class IPSPDFAnnotationManagerOnAnnotationSelectedListenerInvoker : Java.Lang.Object, global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListener {
		/// <summary>
		/// Resolved once, when the type is initialized, and shared by every instance; Validate
		/// checks each incoming handle against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationSelectedListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, used for method-ID lookup and
		/// as ThresholdClass; it stays valid until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle whose object does not
		/// implement the listener throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		public IPSPDFAnnotationManagerOnAnnotationSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and dies with the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted at once
			// to free its slot in the local-reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object, not the interface class, so method
		/// lookups resolve against the actual implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPSPDFAnnotationManagerOnAnnotationSelectedListenerInvoker); }
		}

		public static global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListener> (handle, transfer);
		}

		/// <summary>
		/// Fails fast with the Java class name of the offending object, for example when a handle
		/// to an unrelated Java object is passed in.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.special_mode.manager.IXNOZOAnnotationManager.OnAnnotationSelectedListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef, so the
		/// global reference is released at most once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Caches the JNI-callable delegate so it is built at most once per process, however many
		/// listeners exist.
		/// </summary>
		static Delegate cb_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper around n_OnAnnotationSelected on the first request and returns the
		/// same cached delegate afterwards.
		/// </summary>
		static Delegate GetOnAnnotationSelected_Lcom_evvira_annotations_Annotation_ZHandler ()
		{
			if (cb_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z == null)
				cb_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr, bool>) n_OnAnnotationSelected_Lcom_evvira_annotations_Annotation_Z);
			return cb_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z;
		}

		/// <summary>
		/// Entry point for calls from Java. Both references are borrowed from the JNI caller, so
		/// DoNotTransfer leaves their ownership there. The Java boolean arrives already converted
		/// to bool and is passed on unchanged.
		/// </summary>
		static void n_OnAnnotationSelected_Lcom_evvira_annotations_Annotation_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListener __this = Java.Lang.Object.GetObject<EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			EvviRa.Annotations.Annotation p0 = Java.Lang.Object.GetObject<EvviRa.Annotations.Annotation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnnotationSelected (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z;
		[Obsolete (@"Parameter a is missing generic type arguments. Please see https://developer.xamarin.com/guides/android/advanced_topics/api_specifics/generics_in_java/ for more information.")]
		public unsafe void OnAnnotationSelected (global::EvviRa.Annotations.Annotation p0, bool p1)
		{
			// The JNI signature takes an Annotation and a boolean and returns void; it must match
			// the Java method exactly, or GetMethodID finds nothing.
			if (id_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z == IntPtr.Zero)
				id_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z = JNIEnv.GetMethodID (class_ref, "onAnnotationSelected", "(Lcom/evvira/annotations/Annotation;Z)V");
			// Two stack-allocated JValue slots hold the arguments in declaration order, so no heap
			// allocation is made per call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onAnnotationSelected_Lcom_evvira_annotations_Annotation_Z, __args);
		}
	}

	/// <summary>
	/// Immutable carrier for one selection callback: P0 is the annotation and P1 is the flag, both
	/// exactly as Java passed them.
	/// </summary>
	public class IXNOZOAnnotationManagerOnAnnotationSelectedEventArgs : global::System.EventArgs {

		public IXNOZOAnnotationManagerOnAnnotationSelectedEventArgs (global::EvviRa.Annotations.Annotation p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		global::EvviRa.Annotations.Annotation p0;
		public global::EvviRa.Annotations.Annotation P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java-side peer of a managed event subscription: Java calls the listener method on this
	/// object, and the call is turned into a raise of Handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager_OnAnnotationSelectedListenerImplementor")]
	internal sealed class IPSPDFAnnotationManagerOnAnnotationSelectedListenerImplementor : global::Java.Lang.Object, global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListener {

		/// <summary>
		/// Passed as the sender argument of every Handler call, so subscribers see this object
		/// rather than the implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java peer, and TransferLocalRef hands its local
		/// reference to the base object to manage.
		/// </summary>
		public IPSPDFAnnotationManagerOnAnnotationSelectedListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager_OnAnnotationSelectedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor only after the managed object is bound to the
			// handle, so callbacks during construction can reach this instance.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Multicast delegate that subscribers add to and remove from; when it is null, callbacks
		/// do nothing.
		/// </summary>
		public EventHandler<IXNOZOAnnotationManagerOnAnnotationSelectedEventArgs> Handler;
		public void OnAnnotationSelected (global::EvviRa.Annotations.Annotation p0, bool p1)
		{
			// Copying Handler to a local means a concurrent removal that sets the field to null
			// between the check and the call cannot cause a NullReferenceException.
			EventHandler<IXNOZOAnnotationManagerOnAnnotationSelectedEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new IXNOZOAnnotationManagerOnAnnotationSelectedEventArgs (p0, p1));
		}

		/// <summary>
		/// Reports whether every subscriber has been removed, so the caller can tell when this peer
		/// is no longer needed; a null value throws.
		/// </summary>
		internal static bool __IsEmpty (IPSPDFAnnotationManagerOnAnnotationSelectedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.special_mode.manager']/interface[@name='IXNOZOAnnotationManager.OnAnnotationUpdatedListener']"
	[Register ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationUpdatedListener", DoNotGenerateAcw=true)]
	internal class IPSPDFAnnotationManagerOnAnnotationUpdatedListenerInvoker : Java.Lang.Object, global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListener {
		/// <summary>
		/// Resolved once, when the type is initialized; it serves the same checking role as in the
		/// selected-listener invoker.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationUpdatedListener");

		IntPtr class_ref;

		/// <summary>
		/// Same sequence as the selected-listener invoker: validate the handle, then turn the local
		/// class reference into a global one.
		/// </summary>
		public IPSPDFAnnotationManagerOnAnnotationUpdatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPSPDFAnnotationManagerOnAnnotationUpdatedListenerInvoker); }
		}

		public static global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.special_mode.manager.IXNOZOAnnotationManager.OnAnnotationUpdatedListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference exactly once; the zero check guards against a
		/// repeated Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-argument wrapper, with no boolean this time, on the first request and
		/// caches it for later calls.
		/// </summary>
		static Delegate GetOnAnnotationUpdated_Lcom_evvira_annotations_Annotation_Handler ()
		{
			if (cb_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_ == null)
				cb_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_OnAnnotationUpdated_Lcom_evvira_annotations_Annotation_);
			return cb_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_;
		}

		/// <summary>
		/// Borrowed references from Java are wrapped with DoNotTransfer and forwarded to the
		/// managed OnAnnotationUpdated.
		/// </summary>
		static void n_OnAnnotationUpdated_Lcom_evvira_annotations_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListener __this = Java.Lang.Object.GetObject<EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			EvviRa.Annotations.Annotation p0 = Java.Lang.Object.GetObject<EvviRa.Annotations.Annotation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnnotationUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method-ID cache for the single-argument onAnnotationUpdated(Annotation)
		/// with a void return.
		/// </summary>
		IntPtr id_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_;
		[Obsolete (@"Parameter a is missing generic type arguments. Please see https://developer.xamarin.com/guides/android/advanced_topics/api_specifics/generics_in_java/ for more information.")]
		public unsafe void OnAnnotationUpdated (global::EvviRa.Annotations.Annotation p0)
		{
			if (id_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_ == IntPtr.Zero)
				id_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationUpdated", "(Lcom/evvira/annotations/Annotation;)V");
			// Only one slot is needed, because the updated callback carries just the annotation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAnnotationUpdated_Lcom_evvira_annotations_Annotation_, __args);
		}
	}

	/// <summary>
	/// Carries the updated annotation as P0, exactly as Java passed it.
	/// </summary>
	public class IXNOZOAnnotationManagerOnAnnotationUpdatedEventArgs : global::System.EventArgs {

		public IXNOZOAnnotationManagerOnAnnotationUpdatedEventArgs (global::EvviRa.Annotations.Annotation p0)
		{
			this.p0 = p0;
		}
		global::EvviRa.Annotations.Annotation p0;
		public global::EvviRa.Annotations.Annotation P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Peer for update subscriptions; it is built the same way as the selection implementor, with
	/// its own Java class name.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager_OnAnnotationUpdatedListenerImplementor")]
	internal sealed class IPSPDFAnnotationManagerOnAnnotationUpdatedListenerImplementor : global::Java.Lang.Object, global::EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListener {

		object sender;

		public IPSPDFAnnotationManagerOnAnnotationUpdatedListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager_OnAnnotationUpdatedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Null when there are no subscribers; OnAnnotationUpdated reads it once into a local
		/// before invoking it.
		/// </summary>
		public EventHandler<IXNOZOAnnotationManagerOnAnnotationUpdatedEventArgs> Handler;
		public void OnAnnotationUpdated (global::EvviRa.Annotations.Annotation p0)
		{
			EventHandler<IXNOZOAnnotationManagerOnAnnotationUpdatedEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new IXNOZOAnnotationManagerOnAnnotationUpdatedEventArgs (p0));
		}

		/// <summary>
		/// True once all update subscribers have been removed.
		/// </summary>
		internal static bool __IsEmpty (IPSPDFAnnotationManagerOnAnnotationUpdatedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}

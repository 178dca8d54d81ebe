using System;
using System.Linq;
using Android.Runtime;

namespace EvviRa.EventsSdk
{
	/// <summary>
	/// <para>
	///  Event Bus implementation is based on POJB (Plain Old Java Object) and simple Publish-Subscribe pattern.
	///  This technique is often call "Event Bus" pattern. The idea is to organise apps around a
	///  data-emitting objects instead of sending directly messages between objects or notifying using Android Intents.
	/// </para>
	/// <para>
	///  You can see here that EventBus pattern is more efficient
	///  solution when comes to sharing data across Activities/Fragments/Service.
	/// </para>
	/// <para>
	///  Using event bus as a library provided by EvviRa will provide you centralization of your app data and abstraction between processing the data and updating UI.
	/// </para>
	/// <para>
	///  Example:
	///  ```java
	///  // Get event bus from any fragment inside <see cref="T:com.evvira.ui.PdfFragment" />.
	///  EventBus bus = pdfFragment.getEventBus();
	///  // Subscribe to events.
	///  bus.subscribe(AnnotationChangedEvent.class, event -&gt; AnnotationRenderConfiguration.renderAnnotation(event.annotation));
	///  // Send events.
	///  bus.post(new AnnotationChangedEvent(annotation));
	///  // through out the code subscribers will receive those events.
	///  ```
	/// </para>
	/// </summary>
	/// <remarks>
	///   <para>
	///  Event Bus implementation is based on POJB (Plain Old Java Object) and simple Publish-Subscribe pattern.
	///  This technique is often call "Event Bus" pattern. The idea is to organise apps around a
	///  data-emitting objects instead of sending directly messages between objects or notifying using Android Intents.
	/// </para>
	///   <para>
	///  You can see here that EventBus pattern is more efficient
	///  solution when comes to sharing data across Activities/Fragments/Service.
	/// </para>
	///   <para>
	///  Using event bus as a library provided by EvviRa will provide you centralization of your app data and abstraction between processing the data and updating UI.
	/// </para>
	///   <para>
	///  Example:
	///  ```java
	///  // Get event bus from any fragment inside <see cref="T:com.evvira.ui.PdfFragment" />.
	///  EventBus bus = pdfFragment.getEventBus();
	///  // Subscribe to events.
	///  bus.subscribe(AnnotationChangedEvent.class, event -&gt; AnnotationRenderConfiguration.renderAnnotation(event.annotation));
	///  // Send events.
	///  bus.post(new AnnotationChangedEvent(annotation));
	///  // through out the code subscribers will receive those events.
	///  ```
	/// </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/evvira/events/EventBus", DoNotGenerateAcw=true)]
	public partial class EventBus : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached Java class reference for com/evvira/events/EventBus, which class_ref
		/// fills on its first use.
		/// </summary>
		internal static IntPtr java_class_handle;

		protected EventBus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.events']/class[@name='EventBus']/constructor[@name='EventBus' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EventBus ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object wraps an existing Java bus, so no new
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets an instance of its own generated Java class, so that
				// overrides of Java methods are reachable from Java.
				if (GetType () != typeof (EventBus)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/events/EventBus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventBus); }
		}

		static Delegate cb_clearSubscriptions;
#pragma warning disable 0169
		/// <summary>
		/// The callback delegate is created lazily and kept in a static field, so that it stays
		/// alive for as long as Java may call it.
		/// </summary>
		static Delegate GetClearSubscriptionsHandler ()
		{
			if (cb_clearSubscriptions == null)
				cb_clearSubscriptions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSubscriptions);
			return cb_clearSubscriptions;
		}

		/// <summary>
		/// This is the entry point for calls from Java into an overriding managed subclass;
		/// DoNotTransfer is used because the JNI reference belongs to the caller.
		/// </summary>
		static void n_ClearSubscriptions (IntPtr jnienv, IntPtr native__this)
		{
			EventBus __this = global::Java.Lang.Object.GetObject<EventBus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSubscriptions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.events']/class[@name='EventBus']/method[@name='clearSubscriptions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearSubscriptions", "()V", "GetClearSubscriptionsHandler")]
		public unsafe virtual void ClearSubscriptions ()
		{
			if (id_clearSubscriptions == IntPtr.Zero)
				id_clearSubscriptions = JNIEnv.GetMethodID (class_ref, "clearSubscriptions", "()V");
			try {

				// When the object's type is exactly the binding type, a virtual call is made. A
				// managed subclass instead gets a nonvirtual call to the Java implementation,
				// which keeps base.ClearSubscriptions() from calling back into the override
				// without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearSubscriptions);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSubscriptions", "()V"));
			} finally {
			}
		}
		static IntPtr id_clearSubscriptions;

		static Delegate cb_post_Lcom_evvira_events_Events_Event_;
#pragma warning disable 0169
		static Delegate GetPost_Lcom_evvira_events_Events_Event_Handler ()
		{
			if (cb_post_Lcom_evvira_events_Events_Event_ == null)
				cb_post_Lcom_evvira_events_Events_Event_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Post_Lcom_evvira_events_Events_Event_);
			return cb_post_Lcom_evvira_events_Events_Event_;
		}

		/// <summary>
		/// Post can only be overridden from the Java side; the event's JNI reference belongs to the
		/// caller, so it is wrapped without taking ownership.
		/// </summary>
		static void n_Post_Lcom_evvira_events_Events_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EventBus __this = global::Java.Lang.Object.GetObject<EventBus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.EventsSdk.Events.Event p0 = global::Java.Lang.Object.GetObject<global::EvviRa.EventsSdk.Events.Event> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Post (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID is declared here but is never set or read by the code shown.
		/// </summary>
		static IntPtr id_post_Lcom_evvira_events_Events_Event_;

		[Register ("post", "(Lcom/evvira/events/Events$Event;)V", "")]
		public virtual unsafe void Post (global::EvviRa.EventsSdk.Events.Event p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "post", "(Lcom/evvira/events/Events$Event;)V"), new JValue (p0));
		}
	}
}

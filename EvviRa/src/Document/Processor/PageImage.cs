/*
 * Exposes a Java page-image object to managed code. Each property or method forwards through JNI
 * to the matching Java method on the wrapped handle, and each accessor also has a static callback
 * that Java can invoke when the object is a managed subclass. Class and method IDs are looked up
 * lazily and cached in static fields shared by every instance. Accessors check whether the runtime
 * type is exactly PageImage; if it is not, they call this class's Java implementation
 * nonvirtually, so a managed override that calls base does not loop back into itself. Returned
 * Java objects are wrapped with TransferLocalRef, which hands the local reference to the managed
 * wrapper.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Processor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']"
	[global::Android.Runtime.Register ("com/evvira/document/processor/PageImage", DoNotGenerateAcw=true)]
	public partial class PageImage : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled in by the first FindClass call made through class_ref
		/// and zero until then.
		/// </summary>
		internal   static       IntPtr      java_class_handle;
		internal   static       IntPtr class_ref {
			get {
				// FindClass searches only while java_class_handle is still zero and then stores
				// the result in it, so later reads return the cached handle without another
				// lookup.
				return JNIEnv.FindClass ("com/evvira/document/processor/PageImage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType by the accessors below: when the runtime type is a
		/// managed subclass, calls go nonvirtually to this Java class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this against GetType(); equality means no managed subclass is
		/// involved, so a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PageImage); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether to take
		/// over a local or global reference or to leave it with the caller.
		/// </summary>
		protected PageImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/constructor[@name='PageImage' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.RectF']]"
		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_Landroid_graphics_RectF_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/constructor[@name='PageImage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='android.graphics.RectF']]"
		static IntPtr id_ctor_Landroid_graphics_Bitmap_Lcom_evvira_document_processor_PagePosition_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/constructor[@name='PageImage' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.evvira.document.processor.PagePosition']]"
		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_Lcom_evvira_document_processor_PagePosition_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/constructor[@name='PageImage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='com.evvira.document.processor.PagePosition']]"
		static Delegate cb_getPosition;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Position's getter. It builds the
		/// native-callable delegate once and keeps it in cb_getPosition, so every later request
		/// gets the same delegate and it stays reachable.
		/// </summary>
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Entry point Java uses when getPosition runs on a managed subclass's Java peer: it finds
		/// the managed wrapper for the Java this and returns its Position as a local reference.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller, and the wrapper must
			// not release it.
			global::EvviRa.Document.Processor.PageImage __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the managed result, owned by
			// the JNI call frame after return.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPosition, zero until the getter first runs.
		/// </summary>
		static IntPtr id_getPosition;
		public unsafe virtual global::EvviRa.Document.Processor.PagePosition Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/evvira/document/processor/PagePosition;", "GetGetPositionHandler")]
			get {
				// The lookup runs once; after that the ID is reused for virtual calls on any
				// instance.
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/evvira/document/processor/PagePosition;");
				try {

					// Exact type: ordinary virtual call. Managed subclass: nonvirtual call to this
					// class's Java getPosition, so an override that calls base is not re-entered
					// through Java dispatch. The nonvirtual branch looks up its method ID on each
					// call instead of using id_getPosition.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePosition> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()Lcom/evvira/document/processor/PagePosition;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPositionRect;
#pragma warning disable 0169
		static Delegate GetGetPositionRectHandler ()
		{
			if (cb_getPositionRect == null)
				cb_getPositionRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionRect);
			return cb_getPositionRect;
		}

		/// <summary>
		/// Same path as n_GetPosition, but for the rectangle getter: wrap this without taking its
		/// reference, read PositionRect, and return a fresh local reference.
		/// </summary>
		static IntPtr n_GetPositionRect (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Processor.PageImage __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PositionRect);
		}
#pragma warning restore 0169

		static IntPtr id_getPositionRect;
		public unsafe virtual global::Android.Graphics.RectF PositionRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/method[@name='getPositionRect' and count(parameter)=0]"
			[Register ("getPositionRect", "()Landroid/graphics/RectF;", "GetGetPositionRectHandler")]
			get {
				if (id_getPositionRect == IntPtr.Zero)
					id_getPositionRect = JNIEnv.GetMethodID (class_ref, "getPositionRect", "()Landroid/graphics/RectF;");
				try {

					// The RectF wrapper takes over the call's local reference; the branch rules
					// are the same as for Position.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.CallObjectMethod  (Handle, id_getPositionRect), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionRect", "()Landroid/graphics/RectF;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getZOrder;
#pragma warning disable 0169
		static Delegate GetGetZOrderHandler ()
		{
			if (cb_getZOrder == null)
				cb_getZOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZOrder);
			return cb_getZOrder;
		}

		/// <summary>
		/// Callback Java uses for getZOrder on a managed subclass; it reads the managed ZOrder,
		/// which may be an override.
		/// </summary>
		static IntPtr n_GetZOrder (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Processor.PageImage __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZOrder);
		}
#pragma warning restore 0169

		static Delegate cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_;
#pragma warning disable 0169
		static Delegate GetSetZOrder_Lcom_evvira_document_processor_PageZOrder_Handler ()
		{
			if (cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_ == null)
				cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZOrder_Lcom_evvira_document_processor_PageZOrder_);
			return cb_setZOrder_Lcom_evvira_document_processor_PageZOrder_;
		}

		/// <summary>
		/// Callback for setZOrder on a managed subclass. Both this and the argument are wrapped
		/// with DoNotTransfer because both references belong to the Java caller, and the assignment
		/// runs the managed setter.
		/// </summary>
		static void n_SetZOrder_Lcom_evvira_document_processor_PageZOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Document.Processor.PageImage __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.Processor.PageZOrder p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageZOrder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ZOrder = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZOrder;
		static IntPtr id_setZOrder_Lcom_evvira_document_processor_PageZOrder_;
		/// <summary>
		/// Read-write property. The getter and setter each have their own cached method ID and
		/// their own connector, so a managed subclass can override either side.
		/// </summary>
		public unsafe virtual global::EvviRa.Document.Processor.PageZOrder ZOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/method[@name='getZOrder' and count(parameter)=0]"
			[Register ("getZOrder", "()Lcom/evvira/document/processor/PageZOrder;", "GetGetZOrderHandler")]
			get {
				if (id_getZOrder == IntPtr.Zero)
					id_getZOrder = JNIEnv.GetMethodID (class_ref, "getZOrder", "()Lcom/evvira/document/processor/PageZOrder;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageZOrder> (JNIEnv.CallObjectMethod  (Handle, id_getZOrder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageZOrder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZOrder", "()Lcom/evvira/document/processor/PageZOrder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PageImage']/method[@name='setZOrder' and count(parameter)=1 and parameter[1][@type='com.evvira.document.processor.PageZOrder']]"
			[Register ("setZOrder", "(Lcom/evvira/document/processor/PageZOrder;)V", "GetSetZOrder_Lcom_evvira_document_processor_PageZOrder_Handler")]
			set {
				// The setter's ID is cached apart from the getter's, in its own static field.
				if (id_setZOrder_Lcom_evvira_document_processor_PageZOrder_ == IntPtr.Zero)
					id_setZOrder_Lcom_evvira_document_processor_PageZOrder_ = JNIEnv.GetMethodID (class_ref, "setZOrder", "(Lcom/evvira/document/processor/PageZOrder;)V");
				try {
					// One-element argument buffer on the stack; JValue(value) carries the
					// PageZOrder's JNI handle into the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same exact-type check as the getters. The nonvirtual path passes
					// ThresholdClass, so Java runs this class's setZOrder even when the runtime
					// type overrides it.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZOrder_Lcom_evvira_document_processor_PageZOrder_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZOrder", "(Lcom/evvira/document/processor/PageZOrder;)V"), __args);
				} finally {
				}
			}
		}
		static Delegate cb_setJpegQuality_I;
#pragma warning disable 0169
		static Delegate GetSetJpegQuality_IHandler ()
		{
			if (cb_setJpegQuality_I == null)
				cb_setJpegQuality_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetJpegQuality_I);
			return cb_setJpegQuality_I;
		}

		/// <summary>
		/// Forwards a Java call with the int p0 to the managed SetJpegQuality, after wrapping this
		/// without taking ownership of its reference.
		/// </summary>
		static void n_SetJpegQuality_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvviRa.Document.Processor.PageImage __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetJpegQuality (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setJpegQuality_I;

		/// <summary>
		/// Unlike the property accessors, this looks up the method ID on every call and calls only
		/// through the virtual path, with no exact-type check. p0 goes to Java as a plain int and
		/// is not range-checked here.
		/// </summary>
		[Register ("setJpegQuality", "(I)V", "")]
		public virtual unsafe void SetJpegQuality (int p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setJpegQuality", "(I)V"), new JValue (p0));
		}
	}
}

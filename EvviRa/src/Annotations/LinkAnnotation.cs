/*
 * Wraps the Java class com/evvira/annotations/LinkAnnotation, a subtype of Annotation, so C# can
 * construct it, read its action and annotation type, and call updateTransformationProperties with
 * two RectF values. Calls from C# go out through JNI method IDs that are looked up on first use
 * and cached in static fields. In the other direction, each Get...Handler factory named in a
 * Register attribute supplies an n_ callback that Java can invoke: it turns the Java handle back
 * into the managed object, calls the C# member and returns a local JNI handle. The getters pick a
 * virtual or non-virtual Java call depending on whether the object is exactly this class or a C#
 * subclass.
 */
using System;
using Android.Runtime;
using Android.OS;
using EvviRa.Annotations.Actions;
using Android.Graphics;

namespace EvviRa.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.annotations']/class[@name='LinkAnnotation']"
	[global::Android.Runtime.Register ("com/evvira/annotations/LinkAnnotation", DoNotGenerateAcw=true)]
	public partial class LinkAnnotation : global::EvviRa.Annotations.Annotation {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/annotations/LinkAnnotation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LinkAnnotation); }
		}

		/// <summary>
		/// Used when wrapping an already existing Java object instead of creating one.
		/// </summary>
		protected LinkAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.annotations']/class[@name='LinkAnnotation']/constructor[@name='LinkAnnotation' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LinkAnnotation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass the Java object is created from the subclass's own Java type
				// so that its overrides are visible to Java; the no-argument ()V constructor is
				// run in both branches.
				if (GetType () != typeof (LinkAnnotation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only an exact LinkAnnotation uses the cached constructor ID of class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes the wrapper own the local reference returned by
				// StartCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Creates the callback delegate on first request and returns the same cached delegate
		/// afterwards.
		/// </summary>
		private static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer leaves the incoming this-reference owned by the caller,
		/// and the result goes back as a fresh local handle.
		/// </summary>
		private static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.LinkAnnotation __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.LinkAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}

		static Delegate cb_getAction;
		static IntPtr id_getAction;
		public virtual global::EvviRa.Annotations.Actions.Action Action {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations']/class[@name='LinkAnnotation']/method[@name='getAction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAction", "()Lcom/evvira/annotations/actions/Action;", "GetGetActionHandler")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Lcom/evvira/annotations/actions/Action;");
				try {

					// An exact LinkAnnotation makes a normal virtual call; a subclass calls
					// LinkAnnotation's own getAction non-virtually, so a C# override calling base
					// does not dispatch back into itself through Java.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.Action> (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.Action> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()Lcom/evvira/annotations/actions/Action;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Same shape as n_GetAction, but it returns the Type property.
		/// </summary>
		private static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.LinkAnnotation __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.LinkAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		static Delegate cb_getType;
		static IntPtr id_getType;
		/// <summary>
		/// Overrides Annotation.Type and reads getType from Java with the same virtual or
		/// non-virtual choice as Action.
		/// </summary>
		public override global::EvviRa.Annotations.AnnotationType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations']/class[@name='LinkAnnotation']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Lcom/evvira/annotations/AnnotationType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/evvira/annotations/AnnotationType;");
				try {

					// For a subclass the method ID is looked up again on ThresholdClass at each
					// call rather than taken from id_getType.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/evvira/annotations/AnnotationType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate GetUpdateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler ()
		{
			// The delegate takes the JNI environment, the this-reference and the two RectF
			// references, and returns nothing.
			if (cb_updateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_ == null)
				cb_updateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_);
			return cb_updateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_;
		}

		static void n_UpdateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.Annotations.LinkAnnotation __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.LinkAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both RectF arguments are wrapped without taking over their references, which stay
			// owned by the Java caller.
			global::Android.Graphics.RectF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTransformationProperties (p0, p1);
		}

		static Delegate cb_updateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_;
		static IntPtr id_updateTransformationProperties_Landroid_graphics_RectF_Landroid_graphics_RectF_;


		[Register ("updateTransformationProperties", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)V", "")]
		public virtual unsafe void UpdateTransformationProperties (global::Android.Graphics.RectF p0, global::Android.Graphics.RectF p1)
		{
			// Looks up the method ID on class_ref at each call and makes a virtual Java call, with
			// both rectangles passed as JValue arguments.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "updateTransformationProperties", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)V"), new JValue (p0), new JValue (p1));
		}
	}
}

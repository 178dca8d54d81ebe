/*
 * Adapts a Java com.evvira.annotations.defaults.AnnotationDefaultsThicknessProvider to
 * IAnnotationDefaultsThicknessProvider. It offers default, maximum and minimum thickness as
 * floats, along with the supported-properties set and forceDefaults. In the managed-to-Java
 * direction, each member looks up a method ID lazily against the instance's runtime class held in
 * class_ref and then calls through JNI. In the Java-to-managed direction, a per-type delegate
 * created on first request forwards to an n_ method, which finds the managed object for the JNI
 * this pointer and reads the matching member. The constructor must set class_ref before any member
 * is used, and Dispose clears it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvviRa.Annotations.Defaults {
	[global::Android.Runtime.RegisterAttribute ("com/evvira/annotations/defaults/AnnotationDefaultsThicknessProvider", DoNotGenerateAcw=true)]
	internal class IAnnotationDefaultsThicknessProviderInvoker : Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider {
		/// <summary>
		/// Resolved once per type; Validate tests each handle against it, subclasses included.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationDefaultsThicknessProvider");

		private IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base constructor call, so an incompatible handle throws before
		/// the wrapper exists. The local class reference is turned into a global one and freed at
		/// once, which keeps JNI local reference slots from piling up.
		/// </summary>
		public IAnnotationDefaultsThicknessProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Tells the base class which managed type this wrapper is.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IAnnotationDefaultsThicknessProviderInvoker); }
		}

		public static new global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationDefaultsThicknessProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reset to zero lets Dispose run more than once without deleting the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// Created only when its handler is first asked for, then kept for the life of the type.
	/// </summary>
	static Delegate cb_getDefaultThickness;
#pragma warning disable 0169
	static Delegate GetGetDefaultThicknessHandler ()
	{
		if (cb_getDefaultThickness == null)
			cb_getDefaultThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDefaultThickness);
		return cb_getDefaultThickness;
	}

	/// <summary>
	/// DoNotTransfer leaves the JNI this reference with the caller; the managed DefaultThickness is
	/// returned unchanged as a float.
	/// </summary>
	static float n_GetDefaultThickness (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.DefaultThickness;
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero until the first read of DefaultThickness; after that the stored ID skips the
	/// GetMethodID lookup.
	/// </summary>
	IntPtr id_getDefaultThickness;
	public unsafe float DefaultThickness {
		get {
			if (id_getDefaultThickness == IntPtr.Zero)
				id_getDefaultThickness = JNIEnv.GetMethodID (class_ref, "getDefaultThickness", "()F");
			return JNIEnv.CallFloatMethod  (Handle, id_getDefaultThickness);
		}
	}

	static Delegate cb_getMaxThickness;
#pragma warning disable 0169
	static Delegate GetGetMaxThicknessHandler ()
	{
		if (cb_getMaxThickness == null)
			cb_getMaxThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxThickness);
		return cb_getMaxThickness;
	}

	static float n_GetMaxThickness (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.MaxThickness;
	}
#pragma warning restore 0169

	IntPtr id_getMaxThickness;
	public unsafe float MaxThickness {
		get {
			if (id_getMaxThickness == IntPtr.Zero)
				id_getMaxThickness = JNIEnv.GetMethodID (class_ref, "getMaxThickness", "()F");
			// Every access calls into Java; only the method ID is kept, never the float result.
			return JNIEnv.CallFloatMethod  (Handle, id_getMaxThickness);
		}
	}

	static Delegate cb_getMinThickness;
#pragma warning disable 0169
	static Delegate GetGetMinThicknessHandler ()
	{
		if (cb_getMinThickness == null)
			cb_getMinThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinThickness);
		return cb_getMinThickness;
	}

	static float n_GetMinThickness (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.MinThickness;
	}
#pragma warning restore 0169

	IntPtr id_getMinThickness;
	public unsafe float MinThickness {
		get {
			if (id_getMinThickness == IntPtr.Zero)
				id_getMinThickness = JNIEnv.GetMethodID (class_ref, "getMinThickness", "()F");
			// Same as MaxThickness, with the getMinThickness name and "()F" signature; the two
			// values are not compared here.
			return JNIEnv.CallFloatMethod  (Handle, id_getMinThickness);
		}
	}

	static Delegate cb_getSupportedProperties;
#pragma warning disable 0169
	static Delegate GetGetSupportedPropertiesHandler ()
	{
		if (cb_getSupportedProperties == null)
			cb_getSupportedProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedProperties);
		return cb_getSupportedProperties;
	}

	static IntPtr n_GetSupportedProperties (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Java receives the managed EnumSet as a fresh local reference.
		return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
	}
#pragma warning restore 0169

	IntPtr id_getSupportedProperties;
	public unsafe global::Java.Util.EnumSet SupportedProperties {
		get {
			if (id_getSupportedProperties == IntPtr.Zero)
				id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
			// The wrapper takes ownership of the local reference that CallObjectMethod returns,
			// and deletes it when the wrapper is disposed.
			return Java.Lang.Object.GetObject<Java.Util.EnumSet> (JNIEnv.CallObjectMethod  (Handle, id_getSupportedProperties), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_forceDefaults;
#pragma warning disable 0169
	static Delegate GetForceDefaultsHandler ()
	{
		if (cb_forceDefaults == null)
			cb_forceDefaults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ForceDefaults);
		return cb_forceDefaults;
	}

	static bool n_ForceDefaults (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ForceDefaults ();
	}
#pragma warning restore 0169

	IntPtr id_forceDefaults;
	/// <summary>
	/// After the first call resolves forceDefaults with signature "()Z", later calls go straight to
	/// CallBooleanMethod and return its result.
	/// </summary>
	public unsafe bool ForceDefaults ()
	{
		if (id_forceDefaults == IntPtr.Zero)
			id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
		return JNIEnv.CallBooleanMethod  (Handle, id_forceDefaults);
	}

	}

}

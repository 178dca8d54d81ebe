/*
 * Adapts a Java com.evvira.annotations.defaults.AnnotationDefaultsTextSizeProvider to
 * IAnnotationDefaultsTextSizeProvider. It offers three float getters for the default, maximum and
 * minimum text size, plus the supported-properties set and forceDefaults. Each managed getter
 * looks up its Java method on the instance's runtime class the first time, then calls it with
 * CallFloatMethod, CallObjectMethod or CallBooleanMethod. Each Java method also has a matching n_
 * callback and a lazily built static delegate, for calls coming from Java into a managed
 * implementation. Every lookup depends on the global class reference taken in the constructor, and
 * Dispose clears it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvviRa.Annotations.Defaults {
	[global::Android.Runtime.RegisterAttribute ("com/evvira/annotations/defaults/AnnotationDefaultsTextSizeProvider", DoNotGenerateAcw=true)]
	internal class IAnnotationDefaultsTextSizeProviderInvoker : Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider {
		/// <summary>
		/// Used only to check handles in Validate. Method IDs come from class_ref, which may be a
		/// subclass of this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationDefaultsTextSizeProvider");

		private IntPtr class_ref;

		/// <summary>
		/// The handle is checked before the base constructor takes it. The runtime class is then
		/// held through a global reference, because the local one from GetObjectClass stops being
		/// valid when the current JNI frame returns.
		/// </summary>
		public IAnnotationDefaultsTextSizeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the instance's own runtime class, not java_class_ref, to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnnotationDefaultsTextSizeProviderInvoker); }
		}

		public static new global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationDefaultsTextSizeProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted at most once, because it is zeroed here; the base
			// class then disposes the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// Static delegate, built on the first call to its handler and reused afterwards, that routes
	/// Java's getDefaultTextSize into n_GetDefaultTextSize.
	/// </summary>
	static Delegate cb_getDefaultTextSize;
#pragma warning disable 0169
	static Delegate GetGetDefaultTextSizeHandler ()
	{
		if (cb_getDefaultTextSize == null)
			cb_getDefaultTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDefaultTextSize);
		return cb_getDefaultTextSize;
	}

	/// <summary>
	/// Wraps the JNI this pointer without taking ownership and returns the managed DefaultTextSize
	/// to Java as a plain float.
	/// </summary>
	static float n_GetDefaultTextSize (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.DefaultTextSize;
	}
#pragma warning restore 0169

	/// <summary>
	/// "()F" means no arguments and a float result. The ID is cached per instance after the first
	/// read.
	/// </summary>
	IntPtr id_getDefaultTextSize;
	public unsafe float DefaultTextSize {
		get {
			if (id_getDefaultTextSize == IntPtr.Zero)
				id_getDefaultTextSize = JNIEnv.GetMethodID (class_ref, "getDefaultTextSize", "()F");
			return JNIEnv.CallFloatMethod  (Handle, id_getDefaultTextSize);
		}
	}

	static Delegate cb_getMaxTextSize;
#pragma warning disable 0169
	static Delegate GetGetMaxTextSizeHandler ()
	{
		if (cb_getMaxTextSize == null)
			cb_getMaxTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxTextSize);
		return cb_getMaxTextSize;
	}

	static float n_GetMaxTextSize (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.MaxTextSize;
	}
#pragma warning restore 0169

	IntPtr id_getMaxTextSize;
	/// <summary>
	/// Same pattern as DefaultTextSize. The value is whatever the Java getMaxTextSize returns; no
	/// check against MinTextSize is made here.
	/// </summary>
	public unsafe float MaxTextSize {
		get {
			if (id_getMaxTextSize == IntPtr.Zero)
				id_getMaxTextSize = JNIEnv.GetMethodID (class_ref, "getMaxTextSize", "()F");
			return JNIEnv.CallFloatMethod  (Handle, id_getMaxTextSize);
		}
	}

	static Delegate cb_getMinTextSize;
#pragma warning disable 0169
	static Delegate GetGetMinTextSizeHandler ()
	{
		if (cb_getMinTextSize == null)
			cb_getMinTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinTextSize);
		return cb_getMinTextSize;
	}

	static float n_GetMinTextSize (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.MinTextSize;
	}
#pragma warning restore 0169

	IntPtr id_getMinTextSize;
	/// <summary>
	/// Like MaxTextSize, the value is read fresh from Java on every access; only the method ID is
	/// cached.
	/// </summary>
	public unsafe float MinTextSize {
		get {
			if (id_getMinTextSize == IntPtr.Zero)
				id_getMinTextSize = JNIEnv.GetMethodID (class_ref, "getMinTextSize", "()F");
			return JNIEnv.CallFloatMethod  (Handle, id_getMinTextSize);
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
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The managed EnumSet goes back to Java as a new local reference, which the JNI caller
		// then owns.
		return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
	}
#pragma warning restore 0169

	IntPtr id_getSupportedProperties;
	public unsafe global::Java.Util.EnumSet SupportedProperties {
		get {
			if (id_getSupportedProperties == IntPtr.Zero)
				id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
			// The local reference from CallObjectMethod is handed to the wrapper with
			// TransferLocalRef, so it is freed with the wrapper and not leaked.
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
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ForceDefaults ();
	}
#pragma warning restore 0169

	IntPtr id_forceDefaults;
	/// <summary>
	/// Looks up "()Z" once per instance, then calls the Java boolean method directly on each use.
	/// </summary>
	public unsafe bool ForceDefaults ()
	{
		if (id_forceDefaults == IntPtr.Zero)
			id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
		return JNIEnv.CallBooleanMethod  (Handle, id_forceDefaults);
	}

	}

}

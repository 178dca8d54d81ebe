/*
 * Wraps a Java object of class com.evvira.annotations.defaults.AnnotationDefaultsPreviewProvider
 * so managed code can use it as IAnnotationDefaultsPreviewProvider, and also holds the callbacks
 * that let Java call into a managed implementation. The constructor checks the handle's Java class
 * and keeps a global reference to the instance's runtime class. Each member looks up its Java
 * method ID against that class on first use and then calls it through JNI. The n_ methods work in
 * the other direction: they turn the incoming JNI this pointer into the managed object and call
 * its member. Dispose releases the class reference, and the base class then releases the object
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvviRa.Annotations.Defaults {
	[global::Android.Runtime.RegisterAttribute ("com/evvira/annotations/defaults/AnnotationDefaultsPreviewProvider", DoNotGenerateAcw=true)]
	internal class IAnnotationDefaultsPreviewProviderInvoker : Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider {
		/// <summary>
		/// Looked up once for the type and shared by every instance. Only Validate uses it, to test
		/// incoming handles; method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationDefaultsPreviewProvider");

		private IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException and is never adopted. GetObjectClass returns a local reference that
		/// is valid only in the current JNI frame. It is promoted to a global reference for the
		/// wrapper's lifetime, and the local slot is freed at once.
		/// </summary>
		public IAnnotationDefaultsPreviewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnnotationDefaultsPreviewProviderInvoker); }
		}

		public static new global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationDefaultsPreviewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion, so a second Dispose does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// A single delegate shared by all instances, built on first request and reused afterwards,
	/// that routes Java's isPreviewEnabled to n_IsPreviewEnabled.
	/// </summary>
	static Delegate cb_isPreviewEnabled;
#pragma warning disable 0169
	static Delegate GetIsPreviewEnabledHandler ()
	{
		if (cb_isPreviewEnabled == null)
			cb_isPreviewEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPreviewEnabled);
		return cb_isPreviewEnabled;
	}

	/// <summary>
	/// DoNotTransfer is used because the JNI this reference belongs to the caller, so the managed
	/// object is found or wrapped without taking ownership.
	/// </summary>
	static bool n_IsPreviewEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IsPreviewEnabled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for isPreviewEnabled, cached per instance; zero means it has not been looked up
	/// yet. "()Z" is the JNI signature for no arguments and a boolean result.
	/// </summary>
	IntPtr id_isPreviewEnabled;
	public bool IsPreviewEnabled {
		get {
			if (id_isPreviewEnabled == IntPtr.Zero)
				id_isPreviewEnabled = JNIEnv.GetMethodID (class_ref, "isPreviewEnabled", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_isPreviewEnabled);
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
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle hands the managed EnumSet back to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
	}
#pragma warning restore 0169

	IntPtr id_getSupportedProperties;
	public unsafe global::Java.Util.EnumSet SupportedProperties {
		get {
			if (id_getSupportedProperties == IntPtr.Zero)
				id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
			// TransferLocalRef makes the returned wrapper own, and later delete, the local
			// reference produced by CallObjectMethod.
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
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ForceDefaults ();
	}
#pragma warning restore 0169

	IntPtr id_forceDefaults;
	public unsafe bool ForceDefaults ()
	{
		// Same lazy lookup as the properties above; once the ID is cached, each call goes straight
		// to CallBooleanMethod.
		if (id_forceDefaults == IntPtr.Zero)
			id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
		return JNIEnv.CallBooleanMethod  (Handle, id_forceDefaults);
	}

	}

}

/*
 * Exposes a Java com.evvira.annotations.defaults.AnnotationDefaultsProvider object as
 * IAnnotationDefaultsProvider, with two members: the supported-properties set and forceDefaults.
 * Calls from managed code reach Java through method IDs looked up lazily on the instance's runtime
 * class. The n_ callbacks carry Java calls into a managed implementation. The global class
 * reference taken in the constructor must stay valid for every method lookup, and Dispose frees
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvviRa.Annotations.Defaults {
	[global::Android.Runtime.RegisterAttribute ("com/evvira/annotations/defaults/AnnotationDefaultsProvider", DoNotGenerateAcw=true)]
	internal class IAnnotationDefaultsProviderInvoker : Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider {
		/// <summary>
		/// Shared by all instances; Validate compares each incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationDefaultsProvider");

		private IntPtr class_ref;

		public IAnnotationDefaultsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnnotationDefaultsProviderInvoker); }
		}

		public static new global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider>(handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the Java class, subclasses
		/// included. Otherwise the exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationDefaultsProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset stop a repeated Dispose from deleting the reference twice;
			// base.Dispose releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// One delegate for the whole type, created on first request, through which Java's
	/// getSupportedProperties reaches n_GetSupportedProperties.
	/// </summary>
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
		// The caller keeps ownership of native__this, hence DoNotTransfer; the set is returned to
		// Java as a new local reference.
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache; IntPtr.Zero means the lookup has not run yet. The signature
	/// ()Ljava/util/EnumSet; means no arguments and an EnumSet result.
	/// </summary>
	IntPtr id_getSupportedProperties;
	public unsafe global::Java.Util.EnumSet SupportedProperties {
		get {
			if (id_getSupportedProperties == IntPtr.Zero)
				id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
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
		global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ForceDefaults ();
	}
#pragma warning restore 0169

	IntPtr id_forceDefaults;
	/// <summary>
	/// Returns whatever the Java forceDefaults returns; on the managed side this adds only the
	/// cached method ID lookup.
	/// </summary>
	public unsafe bool ForceDefaults ()
	{
		if (id_forceDefaults == IntPtr.Zero)
			id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
		return JNIEnv.CallBooleanMethod  (Handle, id_forceDefaults);
	}

	}

}

/*
 * Wraps a Java defaults provider for free-text annotations so that managed code can read its
 * default color, text sizes, preview flag, supported properties, force-defaults flag and color
 * palette. Each getter looks up a JNI method ID on first use and caches it in a static field
 * shared by all instances. It then calls that Java method on the wrapped handle and converts the
 * result to a managed value. For calls coming back from Java, each member has a cached connector
 * delegate and an n_ callback that finds the managed wrapper and returns its member's value, so
 * managed overrides are what Java callers see.
 */
using System;
using Android.Runtime;

namespace EvviRa.Annotations.Defaults {
	/// <summary>
	/// <para>Defaults provider for the Free Text Annotation.</para>
	/// </summary>
	/// <java-name>
	/// com/evvira/annotations/defaults/FreeTextAnnotationDefaultsProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/evvira/annotations/defaults/FreeTextAnnotationDefaultsProvider", DoNotGenerateAcw=true)]
	public class FreeTextAnnotationDefaultsProvider : global::Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProvider {
		/// <summary>
		/// Global reference to the Java class, filled in by FindClass on the first access of
		/// class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class handle once, so later
				// calls skip the lookup.
				return JNIEnv.FindClass ("com/evvira/annotations/defaults/FreeTextAnnotationDefaultsProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this picks how each getter calls Java: virtually for an
		/// exact instance, or nonvirtually for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every getter; a managed subclass gives a different type and
		/// takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FreeTextAnnotationDefaultsProvider); }
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected FreeTextAnnotationDefaultsProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDefaultColor;
#pragma warning disable 0169
		static Delegate GetGetDefaultColorHandler ()
		{
			// The delegate is built once and then reused; CreateDelegate wraps n_GetDefaultColor
			// so that a managed exception does not unwind straight through the native frame.
			if (cb_getDefaultColor == null)
				cb_getDefaultColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultColor);
			return cb_getDefaultColor;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object's reference, not with a
		/// managed instance.
		/// </summary>
		static int n_GetDefaultColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the caller; the wrapper only
			// looks it up.
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a managed subclass override supplies the value Java
			// receives.
			return __this.DefaultColor;
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultColor;
		public virtual unsafe int DefaultColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='FreeTextAnnotationDefaultsProvider']/method[@name='getDefaultColor' and count(parameter)=0]"
			[Register ("getDefaultColor", "()I", "GetGetDefaultColorHandler")]
			get {
				// IntPtr.Zero means not yet resolved. "()I" is the JNI signature for a method with
				// no parameters that returns int.
				if (id_getDefaultColor == IntPtr.Zero)
					id_getDefaultColor = JNIEnv.GetMethodID (class_ref, "getDefaultColor", "()I");
				try {

					// If a subclass override calls base.DefaultColor, a virtual Java call would
					// route back through n_GetDefaultColor into that override and loop. The
					// nonvirtual call runs this Java class's own body instead, and it looks up the
					// method ID on ThresholdClass each time rather than using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDefaultColor);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultColor", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getDefaultTextSize;
#pragma warning disable 0169
		static Delegate GetGetDefaultTextSizeHandler ()
		{
			if (cb_getDefaultTextSize == null)
				cb_getDefaultTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDefaultTextSize);
			return cb_getDefaultTextSize;
		}

		static float n_GetDefaultTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultTextSize;
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultTextSize;
		/// <summary>
		/// Same pattern as DefaultColor, but with the float signature "()F" and the float call
		/// variants.
		/// </summary>
		public virtual unsafe float DefaultTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='FreeTextAnnotationDefaultsProvider']/method[@name='getDefaultTextSize' and count(parameter)=0]"
			[Register ("getDefaultTextSize", "()F", "GetGetDefaultTextSizeHandler")]
			get {
				if (id_getDefaultTextSize == IntPtr.Zero)
					id_getDefaultTextSize = JNIEnv.GetMethodID (class_ref, "getDefaultTextSize", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getDefaultTextSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultTextSize", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_isPreviewEnabled;
#pragma warning disable 0169
		static Delegate GetIsPreviewEnabledHandler ()
		{
			if (cb_isPreviewEnabled == null)
				cb_isPreviewEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPreviewEnabled);
			return cb_isPreviewEnabled;
		}

		static bool n_IsPreviewEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPreviewEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isPreviewEnabled;
		/// <summary>
		/// "()Z" is the JNI boolean return type; CallBooleanMethod gives it back as a C# bool.
		/// </summary>
		public virtual unsafe bool IsPreviewEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='FreeTextAnnotationDefaultsProvider']/method[@name='isPreviewEnabled' and count(parameter)=0]"
			[Register ("isPreviewEnabled", "()Z", "GetIsPreviewEnabledHandler")]
			get {
				if (id_isPreviewEnabled == IntPtr.Zero)
					id_isPreviewEnabled = JNIEnv.GetMethodID (class_ref, "isPreviewEnabled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPreviewEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPreviewEnabled", "()Z"));
				} finally {
				}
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
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTextSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxTextSize;
		/// <summary>
		/// This is the upper bound of the text-size range; MinTextSize is fetched the same way.
		/// </summary>
		public virtual unsafe float MaxTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='FreeTextAnnotationDefaultsProvider']/method[@name='getMaxTextSize' and count(parameter)=0]"
			[Register ("getMaxTextSize", "()F", "GetGetMaxTextSizeHandler")]
			get {
				if (id_getMaxTextSize == IntPtr.Zero)
					id_getMaxTextSize = JNIEnv.GetMethodID (class_ref, "getMaxTextSize", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getMaxTextSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTextSize", "()F"));
				} finally {
				}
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
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinTextSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMinTextSize;
		public virtual unsafe float MinTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='FreeTextAnnotationDefaultsProvider']/method[@name='getMinTextSize' and count(parameter)=0]"
			[Register ("getMinTextSize", "()F", "GetGetMinTextSizeHandler")]
			get {
				if (id_getMinTextSize == IntPtr.Zero)
					id_getMinTextSize = JNIEnv.GetMethodID (class_ref, "getMinTextSize", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getMinTextSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinTextSize", "()F"));
				} finally {
				}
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

		/// <summary>
		/// The Java caller gets a new local reference to the managed property's Java object, not
		/// the wrapper itself.
		/// </summary>
		static IntPtr n_GetSupportedProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
		}
#pragma warning restore 0169

		static IntPtr id_getSupportedProperties;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.annotations.defaults']/interface[@name='IAnnotationDefaultsProvider']/method[@name='getSupportedProperties' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.EnumSet SupportedProperties {
			[Register ("getSupportedProperties", "()Ljava/util/EnumSet;", "GetGetSupportedPropertiesHandler")]
			get {
				// The return type in the signature must match the Java declaration exactly,
				// "Ljava/util/EnumSet;", or GetMethodID fails to resolve it.
				if (id_getSupportedProperties == IntPtr.Zero)
					id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
				try {

					// TransferLocalRef hands the local reference from CallObjectMethod to the
					// returned wrapper, which then owns and releases it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallObjectMethod (Handle, id_getSupportedProperties), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupportedProperties", "()Ljava/util/EnumSet;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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

		/// <summary>
		/// Unlike the other callbacks, this one invokes a method rather than reading a property.
		/// </summary>
		static bool n_ForceDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForceDefaults ();
		}
#pragma warning restore 0169

		static IntPtr id_forceDefaults;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.annotations.defaults']/interface[@name='IAnnotationDefaultsProvider']/method[@name='forceDefaults' and count(parameter)=0]"
		[Register ("forceDefaults", "()Z", "GetForceDefaultsHandler")]
		public virtual unsafe bool ForceDefaults ()
		{
			if (id_forceDefaults == IntPtr.Zero)
				id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
			try {
				// For an exact instance, the overridable Java forceDefaults is called; for a
				// managed subclass, this class's Java implementation is called directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_forceDefaults);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceDefaults", "()Z"));
			} finally {
			}
		}

		static Delegate cb_getAvailableColors;
#pragma warning disable 0169
		static Delegate GetGetAvailableColorsHandler ()
		{
			if (cb_getAvailableColors == null)
				cb_getAvailableColors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableColors);
			return cb_getAvailableColors;
		}

		static IntPtr n_GetAvailableColors (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] into a new Java int array, so later changes to the
			// managed array do not reach Java.
			return JNIEnv.NewArray (__this.GetAvailableColors ());
		}
#pragma warning restore 0169

		static IntPtr id_getAvailableColors;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.annotations.defaults']/interface[@name='IAnnotationDefaultsColorProvider']/method[@name='getAvailableColors' and count(parameter)=0]"
		[Register ("getAvailableColors", "()[I", "GetGetAvailableColorsHandler")]
		public virtual unsafe int[] GetAvailableColors ()
		{
			// "()[I" means no parameters and a Java int[] return value.
			if (id_getAvailableColors == IntPtr.Zero)
				id_getAvailableColors = JNIEnv.GetMethodID (class_ref, "getAvailableColors", "()[I");
			try {
				// GetArray copies the Java int array into a new managed int[], and
				// TransferLocalRef releases the local reference. Each call therefore gives the
				// caller its own separate copy.
				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getAvailableColors), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableColors", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

	}
}

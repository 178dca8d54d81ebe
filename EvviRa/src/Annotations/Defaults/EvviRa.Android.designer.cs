using System;
using Android.Runtime;

namespace EvviRa.Annotations.Defaults
{
	/// <summary>
	/// An annotation defaults provider for <c>Ink</c> annotations. <c>Ink</c> annotations are generally composited of paths, which are all styled with the
	///         same <c>color</c> and thickness. For this reason, the <see cref="P:EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider.DefaultColor" /> and <see cref="P:EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider.DefaultThickness" />
	///         values affect all paths that the inspector creates.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']"
	[global::Android.Runtime.Register ("com/evvira/annotations/defaults/InkAnnotationDefaultsProvider", DoNotGenerateAcw=true)]
	public class InkAnnotationDefaultsProvider : global::Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProvider, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProvider, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider {
		internal new static IntPtr java_class_handle;
		internal static  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/annotations/defaults/InkAnnotationDefaultsProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InkAnnotationDefaultsProvider); }
		}

		protected InkAnnotationDefaultsProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		static Delegate cb_getDefaultColor;
#pragma warning disable 0169
		static Delegate GetGetDefaultColorHandler ()
		{
			if (cb_getDefaultColor == null)
				cb_getDefaultColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultColor);
			return cb_getDefaultColor;
		}

		static int n_GetDefaultColor (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultColor;
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultColor;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Get the default color that should be set for newly created annotations.</para>
		/// <para tool="javadoc-to-mdoc"> </para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='getDefaultColor' and count(parameter)=0]"
		public virtual unsafe int DefaultColor {
			[Register ("getDefaultColor", "()I", "GetGetDefaultColorHandler")]
			get {
				if (id_getDefaultColor == IntPtr.Zero)
					id_getDefaultColor = JNIEnv.GetMethodID (class_ref, "getDefaultColor", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDefaultColor);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultColor", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getDefaultThickness;
#pragma warning disable 0169
		static Delegate GetGetDefaultThicknessHandler ()
		{
			if (cb_getDefaultThickness == null)
				cb_getDefaultThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDefaultThickness);
			return cb_getDefaultThickness;
		}

		static float n_GetDefaultThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultThickness;
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultThickness;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Get the default thickness that should be set for newly created annotations.</para>
		/// <para tool="javadoc-to-mdoc"> </para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='getDefaultThickness' and count(parameter)=0]"
		public virtual unsafe float DefaultThickness {
			[Register ("getDefaultThickness", "()F", "GetGetDefaultThicknessHandler")]
			get {
				if (id_getDefaultThickness == IntPtr.Zero)
					id_getDefaultThickness = JNIEnv.GetMethodID (class_ref, "getDefaultThickness", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getDefaultThickness);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultThickness", "()F"));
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
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPreviewEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isPreviewEnabled;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Whether the preview is enabled for this annotation type, or not.</para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='isPreviewEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsPreviewEnabled {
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
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxThickness;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxThickness;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Get the maximum thickness.</para>
		/// <para tool="javadoc-to-mdoc"> </para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='getMaxThickness' and count(parameter)=0]"
		public virtual unsafe float MaxThickness {
			[Register ("getMaxThickness", "()F", "GetGetMaxThicknessHandler")]
			get {
				if (id_getMaxThickness == IntPtr.Zero)
					id_getMaxThickness = JNIEnv.GetMethodID (class_ref, "getMaxThickness", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getMaxThickness);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxThickness", "()F"));
				} finally {
				}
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
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinThickness;
		}
#pragma warning restore 0169

		static IntPtr id_getMinThickness;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Get the minimum thickness.</para>
		/// <para tool="javadoc-to-mdoc"> </para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='getMinThickness' and count(parameter)=0]"
		public virtual unsafe float MinThickness {
			[Register ("getMinThickness", "()F", "GetGetMinThicknessHandler")]
			get {
				if (id_getMinThickness == IntPtr.Zero)
					id_getMinThickness = JNIEnv.GetMethodID (class_ref, "getMinThickness", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getMinThickness);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinThickness", "()F"));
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

		static IntPtr n_GetSupportedProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
		}
#pragma warning restore 0169

		static IntPtr id_getSupportedProperties;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Get the set of <c>AnnotationProperty</c>s that this provider supports.</para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='getSupportedProperties' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.EnumSet SupportedProperties {
			[Register ("getSupportedProperties", "()Ljava/util/EnumSet;", "GetGetSupportedPropertiesHandler")]
			get {
				if (id_getSupportedProperties == IntPtr.Zero)
					id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallObjectMethod  (Handle, id_getSupportedProperties), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupportedProperties", "()Ljava/util/EnumSet;")), JniHandleOwnership.TransferLocalRef);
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

		static bool n_ForceDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForceDefaults ();
		}
#pragma warning restore 0169

		static IntPtr id_forceDefaults;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Whether this provider's default values should override the app-wide defaults for the given annotation.</para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='forceDefaults' and count(parameter)=0]"
		[Register ("forceDefaults", "()Z", "GetForceDefaultsHandler")]
		public virtual unsafe bool ForceDefaults ()
		{
			if (id_forceDefaults == IntPtr.Zero)
				id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
			try {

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
			global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAvailableColors ());
		}
#pragma warning restore 0169

		static IntPtr id_getAvailableColors;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Returns an array of available colors to show in the defaults inspector.</para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='InkAnnotationDefaultsProvider']/method[@name='getAvailableColors' and count(parameter)=0]"
		[Register ("getAvailableColors", "()[I", "GetGetAvailableColorsHandler")]
		public virtual unsafe int[] GetAvailableColors ()
		{
			if (id_getAvailableColors == IntPtr.Zero)
				id_getAvailableColors = JNIEnv.GetMethodID (class_ref, "getAvailableColors", "()[I");
			try {

				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAvailableColors), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableColors", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
	}
	/// <summary>
	/// A default provider for markup annotation types such as <c>underline</c> or <c>highlight</c>.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='MarkupAnnotationDefaultsProvider']"
	[global::Android.Runtime.Register ("com/evvira/annotations/defaults/MarkupAnnotationDefaultsProvider", DoNotGenerateAcw=true)]
	public class MarkupAnnotationDefaultsProvider : global::Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider, global::EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider {
		internal new static IntPtr java_class_handle;
		internal static  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/annotations/defaults/MarkupAnnotationDefaultsProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkupAnnotationDefaultsProvider); }
		}

		protected MarkupAnnotationDefaultsProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_annotations_AnnotationType_;

		static Delegate cb_getDefaultColor;
#pragma warning disable 0169
		static Delegate GetGetDefaultColorHandler ()
		{
			if (cb_getDefaultColor == null)
				cb_getDefaultColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultColor);
			return cb_getDefaultColor;
		}

		static int n_GetDefaultColor (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultColor;
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultColor;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Get the default color that should be set for newly created annotations.</para>
		/// <para tool="javadoc-to-mdoc"> </para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='MarkupAnnotationDefaultsProvider']/method[@name='getDefaultColor' and count(parameter)=0]"
		public virtual unsafe int DefaultColor {
			[Register ("getDefaultColor", "()I", "GetGetDefaultColorHandler")]
			get {
				if (id_getDefaultColor == IntPtr.Zero)
					id_getDefaultColor = JNIEnv.GetMethodID (class_ref, "getDefaultColor", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDefaultColor);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultColor", "()I"));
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

		static IntPtr n_GetSupportedProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
		}
#pragma warning restore 0169

		static IntPtr id_getSupportedProperties;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Get the set of <c>AnnotationProperty</c>s that this provider supports.</para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='MarkupAnnotationDefaultsProvider']/method[@name='getSupportedProperties' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.EnumSet SupportedProperties {
			[Register ("getSupportedProperties", "()Ljava/util/EnumSet;", "GetGetSupportedPropertiesHandler")]
			get {
				if (id_getSupportedProperties == IntPtr.Zero)
					id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallObjectMethod  (Handle, id_getSupportedProperties), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupportedProperties", "()Ljava/util/EnumSet;")), JniHandleOwnership.TransferLocalRef);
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

		static bool n_ForceDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForceDefaults ();
		}
#pragma warning restore 0169

		static IntPtr id_forceDefaults;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Whether this provider's default values should override the app-wide defaults for the given annotation.</para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='MarkupAnnotationDefaultsProvider']/method[@name='forceDefaults' and count(parameter)=0]"
		[Register ("forceDefaults", "()Z", "GetForceDefaultsHandler")]
		public virtual unsafe bool ForceDefaults ()
		{
			if (id_forceDefaults == IntPtr.Zero)
				id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
			try {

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
			global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAvailableColors ());
		}
#pragma warning restore 0169

		static IntPtr id_getAvailableColors;
		/// <if result="true">
		/// 
		/// <para tool="javadoc-to-mdoc">Returns an array of available colors to show in the defaults inspector.</para>
		/// </if>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.defaults']/class[@name='MarkupAnnotationDefaultsProvider']/method[@name='getAvailableColors' and count(parameter)=0]"
		[Register ("getAvailableColors", "()[I", "GetGetAvailableColorsHandler")]
		public virtual unsafe int[] GetAvailableColors ()
		{
			if (id_getAvailableColors == IntPtr.Zero)
				id_getAvailableColors = JNIEnv.GetMethodID (class_ref, "getAvailableColors", "()[I");
			try {

				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAvailableColors), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableColors", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
	}
}

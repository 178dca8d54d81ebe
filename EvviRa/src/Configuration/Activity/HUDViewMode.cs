/*
 * Exposes the four constants of a Java enum, and its values() method, to C# through JNI. Each
 * constant's getter looks up the static field ID on first use and caches it. It then reads the
 * field through class_ref and wraps the returned local reference as a managed HUDViewMode.
 * class_ref resolves the Java class and keeps its handle in java_class_handle. Every field and
 * method lookup goes through class_ref, so the class is resolved before any ID. Values calls the
 * Java values() method and turns the returned Java array into a managed array.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Activity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='HUDViewMode']"
	[global::Android.Runtime.Register ("com/evvira/configuration/activity/HUDViewMode", DoNotGenerateAcw=true)]
	public sealed class HUDViewMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='HUDViewMode']/field[@name='HUD_VIEW_MODE_AUTOMATIC']"
		[Register ("HUD_VIEW_MODE_AUTOMATIC")]
		public static global::EvviRa.Configuration.Activity.HUDViewMode HudViewModeAutomatic {
			get {
				// The field ID starts as IntPtr.Zero and is fetched only on the first read, and
				// later reads reuse it. The name and type signature must match the Java field
				// exactly, or the lookup fails.
				if (HUD_VIEW_MODE_AUTOMATIC_jfieldId == IntPtr.Zero)
					HUD_VIEW_MODE_AUTOMATIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HUD_VIEW_MODE_AUTOMATIC", "Lcom/evvira/configuration/activity/HUDViewMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HUD_VIEW_MODE_AUTOMATIC_jfieldId);
				// TransferLocalRef hands the local JNI reference to the returned wrapper, so this
				// getter does not release it itself.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.HUDViewMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr HUD_VIEW_MODE_AUTOMATIC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='HUDViewMode']/field[@name='HUD_VIEW_MODE_AUTOMATIC_BORDER_PAGES']"
		[Register ("HUD_VIEW_MODE_AUTOMATIC_BORDER_PAGES")]
		public static global::EvviRa.Configuration.Activity.HUDViewMode HudViewModeAutomaticBorderPages {
			get {
				// Same lazy ID caching as HudViewModeAutomatic, keyed on this constant's own field
				// name.
				if (HUD_VIEW_MODE_AUTOMATIC_BORDER_PAGES_jfieldId == IntPtr.Zero)
					HUD_VIEW_MODE_AUTOMATIC_BORDER_PAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HUD_VIEW_MODE_AUTOMATIC_BORDER_PAGES", "Lcom/evvira/configuration/activity/HUDViewMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HUD_VIEW_MODE_AUTOMATIC_BORDER_PAGES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.HUDViewMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr HUD_VIEW_MODE_AUTOMATIC_BORDER_PAGES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='HUDViewMode']/field[@name='HUD_VIEW_MODE_HIDDEN']"
		[Register ("HUD_VIEW_MODE_HIDDEN")]
		public static global::EvviRa.Configuration.Activity.HUDViewMode HudViewModeHidden {
			get {
				// Each constant keeps a separate cached ID, because a field ID is specific to one
				// field.
				if (HUD_VIEW_MODE_HIDDEN_jfieldId == IntPtr.Zero)
					HUD_VIEW_MODE_HIDDEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HUD_VIEW_MODE_HIDDEN", "Lcom/evvira/configuration/activity/HUDViewMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HUD_VIEW_MODE_HIDDEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.HUDViewMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr HUD_VIEW_MODE_HIDDEN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='HUDViewMode']/field[@name='HUD_VIEW_MODE_VISIBLE']"
		[Register ("HUD_VIEW_MODE_VISIBLE")]
		public static global::EvviRa.Configuration.Activity.HUDViewMode HudViewModeVisible {
			get {
				// The signature string is the same for all four constants, since each field holds
				// a HUDViewMode.
				if (HUD_VIEW_MODE_VISIBLE_jfieldId == IntPtr.Zero)
					HUD_VIEW_MODE_VISIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HUD_VIEW_MODE_VISIBLE", "Lcom/evvira/configuration/activity/HUDViewMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HUD_VIEW_MODE_VISIBLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.HUDViewMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr HUD_VIEW_MODE_VISIBLE_jfieldId;

		/// <summary>
		/// Holds the Java class handle that FindClass fills through ref. It stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/configuration/activity/HUDViewMode", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime uses this constructor to wrap an existing Java reference. Code
		/// outside this assembly obtains instances through the static properties or Values.
		/// </summary>
		internal HUDViewMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the base class which Java class and which
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HUDViewMode); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='HUDViewMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evvira/configuration/activity/HUDViewMode;", "")]
		public static unsafe global::EvviRa.Configuration.Activity.HUDViewMode[] Values ()
		{
			// The method ID is cached in the same way as the field IDs.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evvira/configuration/activity/HUDViewMode;");
			try {

				// CallStaticObjectMethod returns a local reference to the Java array, which
				// GetArray takes over and converts into a HUDViewMode[]. Its order follows Java's
				// values(), which is declaration order.
				return (HUDViewMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (HUDViewMode));
			} finally {
			}
		}

	}
}

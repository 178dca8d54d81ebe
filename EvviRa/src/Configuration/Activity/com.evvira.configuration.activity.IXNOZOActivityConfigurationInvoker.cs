/*
 * Wraps an existing Java configuration object so managed code can read its settings through JNI.
 * Each member follows the same pattern. On first use it looks up the Java method ID by name and
 * signature on class_ref and caches it in a static field. On every use it calls that method on
 * this instance's Handle and converts the result to a managed value. Object results become managed
 * wrappers that own the returned local reference, and string results become managed strings. Calls
 * need no particular order, since no member depends on another's cached state.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']"
	[global::Android.Runtime.RegisterAttribute("com/evvira/configuration/activity/IXNOZOActivityConfiguration", DoNotGenerateAcw=true)]
	internal class IXNOZOActivityConfigurationInvoker : global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration {
		/// <summary>
		/// Holds the cached JNI method ID for getActionBarIconsThemeConfiguration. Like every id_
		/// field here, IntPtr.Zero means "not looked up yet". The fields are static, so one lookup
		/// serves all instances of the invoker.
		/// </summary>
		static IntPtr id_getActionBarIconsThemeConfiguration;

		static IntPtr id_getActivityClass;

		static IntPtr id_getActivityExtras;

		static IntPtr id_getActivityTitle;

		static IntPtr id_getConfiguration;

		static IntPtr id_getHudViewMode;

		static IntPtr id_getInlineSearchThemeConfiguration;

		static IntPtr id_isAnnotationListEnabled;

		static IntPtr id_isBookmarkEditingEnabled;

		static IntPtr id_isBookmarkListEnabled;

		static IntPtr id_isDocumentEditorEnabled;

		static IntPtr id_isImmersiveMode;

		static IntPtr id_isOutlineEnabled;

		static IntPtr id_isPrintingEnabled;

		static IntPtr id_isSearchEnabled;

		static IntPtr id_isShareEnabled;

		static IntPtr id_isShowPageLabels;

		static IntPtr id_isShowPageNumberOverlay;

		static IntPtr id_isThumbnailBarEnabled;

		static IntPtr id_isThumbnailGridEnabled;

		static IntPtr id_getLayout;

		static IntPtr id_getListedAnnotationTypes;

		static IntPtr id_getModularSearchThemeConfiguration;

		static IntPtr id_getOutlineThemeConfiguration;

		static IntPtr id_getSearchConfiguration;

		static IntPtr id_getSearchType;

		static IntPtr id_getThumbnailBarThemeConfiguration;

		static IntPtr id_getThumbnailGridThemeConfiguration;

		/// <summary>
		/// Cached method ID for the Java "page" method, filled in on the first call to Page.
		/// </summary>
		static IntPtr id_page;
		/// <summary>
		/// The signature "()I" means the Java method takes no arguments and returns an int.
		/// </summary>
		[Register ("page", "()I", "GetPageHandler")]
		public override unsafe int Page ()
		{
			// Lazy lookup. On the first call the field is zero, so GetMethodID resolves "page"
			// against class_ref and stores the ID. Later calls skip straight to the invocation. If
			// two threads race on the first call, both resolve and store the same ID, because a
			// method ID is fixed for a given class and signature.
			if (id_page == IntPtr.Zero)
				id_page = JNIEnv.GetMethodID (class_ref, "page", "()I");
			try {
				// CallIntMethod dispatches virtually, so an override of page in the object's
				// actual Java subclass runs, even though the ID came from class_ref. The Java int
				// comes back unchanged as a C# int.
				return JNIEnv.CallIntMethod  (Handle, id_page);
			} finally {
			}
		}

		static IntPtr id_describeContents;
		/// <summary>
		/// Forwards to the Java describeContents method, which takes no arguments and returns an
		/// int.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			// Same lazy lookup as in Page. A name or signature that does not match the Java class
			// makes the lookup fail with a Java error, not return zero.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// Whatever int the Java implementation returns is passed back as is; no mapping or
				// validation happens here.
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			} finally {
			}
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getActionBarIconsThemeConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Theming.ActionBarIconsThemeConfiguration ActionBarIconsThemeConfiguration {
			// The Register attribute on the getter ties this property to the Java getter and its
			// descriptor. The returned object type is named in JNI form after the "L", ending with
			// ";".
			[Register ("getActionBarIconsThemeConfiguration", "()Lcom/evvira/configuration/theming/ActionBarIconsThemeConfiguration;", "GetGetActionBarIconsThemeConfigurationHandler")]
			get {
				// Resolves the getter's method ID once and reuses it for all later reads of this
				// property.
				if (id_getActionBarIconsThemeConfiguration == IntPtr.Zero)
					id_getActionBarIconsThemeConfiguration = JNIEnv.GetMethodID (class_ref, "getActionBarIconsThemeConfiguration", "()Lcom/evvira/configuration/theming/ActionBarIconsThemeConfiguration;");
				try {
					// CallObjectMethod returns a JNI local reference. GetObject wraps it in the
					// requested managed type, and TransferLocalRef hands ownership of that
					// reference to the wrapper, so this code does not release it. A Java null
					// result comes back as null, so callers must handle a missing theme
					// configuration.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Theming.ActionBarIconsThemeConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getActionBarIconsThemeConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getActivityClass' and count(parameter)=0]"
		public override unsafe string ActivityClass {
			// "()Ljava/lang/String;" declares a no-argument Java method returning a String.
			[Register ("getActivityClass", "()Ljava/lang/String;", "GetGetActivityClassHandler")]
			get {
				if (id_getActivityClass == IntPtr.Zero)
					id_getActivityClass = JNIEnv.GetMethodID (class_ref, "getActivityClass", "()Ljava/lang/String;");
				try {
					// JNIEnv.GetString copies the Java string into a managed string and takes
					// ownership of the local reference because of TransferLocalRef. A Java null
					// returns null, not an empty string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getActivityClass), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getActivityExtras' and count(parameter)=0]"
		public override unsafe global::Android.OS.Bundle ActivityExtras {
			// The result type is the platform Bundle, so the extras come back as the standard
			// Android.OS.Bundle wrapper.
			[Register ("getActivityExtras", "()Landroid/os/Bundle;", "GetGetActivityExtrasHandler")]
			get {
				if (id_getActivityExtras == IntPtr.Zero)
					id_getActivityExtras = JNIEnv.GetMethodID (class_ref, "getActivityExtras", "()Landroid/os/Bundle;");
				try {
					// Each read makes a new JNI call, so the wrapper returned can differ between
					// reads if the Java side swaps its Bundle. Reads of the same Java object may
					// also return a wrapper the runtime already holds.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getActivityExtras), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getActivityTitle' and count(parameter)=0]"
		public override unsafe string ActivityTitle {
			[Register ("getActivityTitle", "()Ljava/lang/String;", "GetGetActivityTitleHandler")]
			get {
				if (id_getActivityTitle == IntPtr.Zero)
					id_getActivityTitle = JNIEnv.GetMethodID (class_ref, "getActivityTitle", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getActivityTitle), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.IXNOZOConfiguration Configuration {
			// Returns the nested general configuration object that the Java side holds alongside
			// the activity-level settings.
			[Register ("getConfiguration", "()Lcom/evvira/configuration/IXNOZOConfiguration;", "GetGetConfigurationHandler")]
			get {
				if (id_getConfiguration == IntPtr.Zero)
					id_getConfiguration = JNIEnv.GetMethodID (class_ref, "getConfiguration", "()Lcom/evvira/configuration/IXNOZOConfiguration;");
				try {
					// The returned object is wrapped as the managed type named in the generic
					// argument. That type must be the binding for the Java type in the signature,
					// or the cast inside GetObject fails.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.IXNOZOConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getHudViewMode' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Activity.HUDViewMode HudViewMode {
			// HUDViewMode is a Java object type here, not an int. The value arrives as a managed
			// wrapper, not a C# enum.
			[Register ("getHudViewMode", "()Lcom/evvira/configuration/activity/HUDViewMode;", "GetGetHudViewModeHandler")]
			get {
				if (id_getHudViewMode == IntPtr.Zero)
					id_getHudViewMode = JNIEnv.GetMethodID (class_ref, "getHudViewMode", "()Lcom/evvira/configuration/activity/HUDViewMode;");
				try {
					// Same ownership rule as the other object getters: the wrapper takes the local
					// reference, and a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.HUDViewMode> (JNIEnv.CallObjectMethod  (Handle, id_getHudViewMode), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getInlineSearchThemeConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Theming.InlineSearchThemeConfiguration InlineSearchThemeConfiguration {
			[Register ("getInlineSearchThemeConfiguration", "()Lcom/evvira/configuration/theming/InlineSearchThemeConfiguration;", "GetGetInlineSearchThemeConfigurationHandler")]
			get {
				if (id_getInlineSearchThemeConfiguration == IntPtr.Zero)
					id_getInlineSearchThemeConfiguration = JNIEnv.GetMethodID (class_ref, "getInlineSearchThemeConfiguration", "()Lcom/evvira/configuration/theming/InlineSearchThemeConfiguration;");
				try {
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Theming.InlineSearchThemeConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getInlineSearchThemeConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isAnnotationListEnabled' and count(parameter)=0]"
		public override unsafe bool IsAnnotationListEnabled {
			// "()Z" is the JNI descriptor for a no-argument method returning a Java boolean.
			[Register ("isAnnotationListEnabled", "()Z", "GetIsAnnotationListEnabledHandler")]
			get {
				if (id_isAnnotationListEnabled == IntPtr.Zero)
					id_isAnnotationListEnabled = JNIEnv.GetMethodID (class_ref, "isAnnotationListEnabled", "()Z");
				try {
					// CallBooleanMethod turns the JNI boolean into a C# bool: zero becomes false,
					// and anything else becomes true.
					return JNIEnv.CallBooleanMethod  (Handle, id_isAnnotationListEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isBookmarkEditingEnabled' and count(parameter)=0]"
		public override unsafe bool IsBookmarkEditingEnabled {
			[Register ("isBookmarkEditingEnabled", "()Z", "GetIsBookmarkEditingEnabledHandler")]
			get {
				if (id_isBookmarkEditingEnabled == IntPtr.Zero)
					id_isBookmarkEditingEnabled = JNIEnv.GetMethodID (class_ref, "isBookmarkEditingEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isBookmarkEditingEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isBookmarkListEnabled' and count(parameter)=0]"
		public override unsafe bool IsBookmarkListEnabled {
			[Register ("isBookmarkListEnabled", "()Z", "GetIsBookmarkListEnabledHandler")]
			get {
				if (id_isBookmarkListEnabled == IntPtr.Zero)
					id_isBookmarkListEnabled = JNIEnv.GetMethodID (class_ref, "isBookmarkListEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isBookmarkListEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isDocumentEditorEnabled' and count(parameter)=0]"
		public override unsafe bool IsDocumentEditorEnabled {
			[Register ("isDocumentEditorEnabled", "()Z", "GetIsDocumentEditorEnabledHandler")]
			get {
				if (id_isDocumentEditorEnabled == IntPtr.Zero)
					id_isDocumentEditorEnabled = JNIEnv.GetMethodID (class_ref, "isDocumentEditorEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isDocumentEditorEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isImmersiveMode' and count(parameter)=0]"
		public override unsafe bool IsImmersiveMode {
			// The boolean getters from isAnnotationListEnabled through isThumbnailGridEnabled
			// share this exact shape. Only the cached field and the Java name change, so a new
			// flag needs its own static field, Register attribute and matching name string.
			[Register ("isImmersiveMode", "()Z", "GetIsImmersiveModeHandler")]
			get {
				if (id_isImmersiveMode == IntPtr.Zero)
					id_isImmersiveMode = JNIEnv.GetMethodID (class_ref, "isImmersiveMode", "()Z");
				try {
					// Nothing is cached except the method ID. Each read asks the Java object
					// again, so a flag that changes on the Java side is seen on the next read.
					return JNIEnv.CallBooleanMethod  (Handle, id_isImmersiveMode);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isOutlineEnabled' and count(parameter)=0]"
		public override unsafe bool IsOutlineEnabled {
			[Register ("isOutlineEnabled", "()Z", "GetIsOutlineEnabledHandler")]
			get {
				if (id_isOutlineEnabled == IntPtr.Zero)
					id_isOutlineEnabled = JNIEnv.GetMethodID (class_ref, "isOutlineEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isOutlineEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isPrintingEnabled' and count(parameter)=0]"
		public override unsafe bool IsPrintingEnabled {
			[Register ("isPrintingEnabled", "()Z", "GetIsPrintingEnabledHandler")]
			get {
				if (id_isPrintingEnabled == IntPtr.Zero)
					id_isPrintingEnabled = JNIEnv.GetMethodID (class_ref, "isPrintingEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isPrintingEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isSearchEnabled' and count(parameter)=0]"
		public override unsafe bool IsSearchEnabled {
			[Register ("isSearchEnabled", "()Z", "GetIsSearchEnabledHandler")]
			get {
				if (id_isSearchEnabled == IntPtr.Zero)
					id_isSearchEnabled = JNIEnv.GetMethodID (class_ref, "isSearchEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isSearchEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isShareEnabled' and count(parameter)=0]"
		public override unsafe bool IsShareEnabled {
			[Register ("isShareEnabled", "()Z", "GetIsShareEnabledHandler")]
			get {
				if (id_isShareEnabled == IntPtr.Zero)
					id_isShareEnabled = JNIEnv.GetMethodID (class_ref, "isShareEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isShareEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isShowPageLabels' and count(parameter)=0]"
		public override unsafe bool IsShowPageLabels {
			[Register ("isShowPageLabels", "()Z", "GetIsShowPageLabelsHandler")]
			get {
				if (id_isShowPageLabels == IntPtr.Zero)
					id_isShowPageLabels = JNIEnv.GetMethodID (class_ref, "isShowPageLabels", "()Z");
				try {
					// The name passed to GetMethodID must match the Java method exactly, including
					// the "is" prefix. The C# property name is not used for the lookup.
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowPageLabels);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isShowPageNumberOverlay' and count(parameter)=0]"
		public override unsafe bool IsShowPageNumberOverlay {
			[Register ("isShowPageNumberOverlay", "()Z", "GetIsShowPageNumberOverlayHandler")]
			get {
				if (id_isShowPageNumberOverlay == IntPtr.Zero)
					id_isShowPageNumberOverlay = JNIEnv.GetMethodID (class_ref, "isShowPageNumberOverlay", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowPageNumberOverlay);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isThumbnailBarEnabled' and count(parameter)=0]"
		public override unsafe bool IsThumbnailBarEnabled {
			[Register ("isThumbnailBarEnabled", "()Z", "GetIsThumbnailBarEnabledHandler")]
			get {
				if (id_isThumbnailBarEnabled == IntPtr.Zero)
					id_isThumbnailBarEnabled = JNIEnv.GetMethodID (class_ref, "isThumbnailBarEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isThumbnailBarEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='isThumbnailGridEnabled' and count(parameter)=0]"
		public override unsafe bool IsThumbnailGridEnabled {
			[Register ("isThumbnailGridEnabled", "()Z", "GetIsThumbnailGridEnabledHandler")]
			get {
				if (id_isThumbnailGridEnabled == IntPtr.Zero)
					id_isThumbnailGridEnabled = JNIEnv.GetMethodID (class_ref, "isThumbnailGridEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isThumbnailGridEnabled);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getLayout' and count(parameter)=0]"
		public override unsafe int Layout {
			// Returns a raw Java int with no conversion. Its meaning is defined by the Java side,
			// not by this wrapper.
			[Register ("getLayout", "()I", "GetGetLayoutHandler")]
			get {
				if (id_getLayout == IntPtr.Zero)
					id_getLayout = JNIEnv.GetMethodID (class_ref, "getLayout", "()I");
				try {
					// The int is returned as is, so zero or negative values pass through
					// unchanged.
					return JNIEnv.CallIntMethod  (Handle, id_getLayout);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getListedAnnotationTypes' and count(parameter)=0]"
		public override unsafe global::Java.Util.EnumSet ListedAnnotationTypes {
			// The result is the platform java.util.EnumSet binding. Its elements are not typed
			// here, so callers must cast what they read from the set.
			[Register ("getListedAnnotationTypes", "()Ljava/util/EnumSet;", "GetGetListedAnnotationTypesHandler")]
			get {
				if (id_getListedAnnotationTypes == IntPtr.Zero)
					id_getListedAnnotationTypes = JNIEnv.GetMethodID (class_ref, "getListedAnnotationTypes", "()Ljava/util/EnumSet;");
				try {
					// The set is wrapped, not copied into a managed collection. Reads and changes
					// through the wrapper act on the Java set itself.
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallObjectMethod  (Handle, id_getListedAnnotationTypes), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getModularSearchThemeConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Theming.ModularSearchThemeConfiguration ModularSearchThemeConfiguration {
			[Register ("getModularSearchThemeConfiguration", "()Lcom/evvira/configuration/theming/ModularSearchThemeConfiguration;", "GetGetModularSearchThemeConfigurationHandler")]
			get {
				if (id_getModularSearchThemeConfiguration == IntPtr.Zero)
					id_getModularSearchThemeConfiguration = JNIEnv.GetMethodID (class_ref, "getModularSearchThemeConfiguration", "()Lcom/evvira/configuration/theming/ModularSearchThemeConfiguration;");
				try {
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Theming.ModularSearchThemeConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getModularSearchThemeConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getOutlineThemeConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Theming.OutlineThemeConfiguration OutlineThemeConfiguration {
			[Register ("getOutlineThemeConfiguration", "()Lcom/evvira/configuration/theming/OutlineThemeConfiguration;", "GetGetOutlineThemeConfigurationHandler")]
			get {
				if (id_getOutlineThemeConfiguration == IntPtr.Zero)
					id_getOutlineThemeConfiguration = JNIEnv.GetMethodID (class_ref, "getOutlineThemeConfiguration", "()Lcom/evvira/configuration/theming/OutlineThemeConfiguration;");
				try {
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Theming.OutlineThemeConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getOutlineThemeConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getSearchConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Search.SearchConfiguration SearchConfiguration {
			[Register ("getSearchConfiguration", "()Lcom/evvira/configuration/search/SearchConfiguration;", "GetGetSearchConfigurationHandler")]
			get {
				if (id_getSearchConfiguration == IntPtr.Zero)
					id_getSearchConfiguration = JNIEnv.GetMethodID (class_ref, "getSearchConfiguration", "()Lcom/evvira/configuration/search/SearchConfiguration;");
				try {
					// The search configuration lives in a different managed namespace, mirroring
					// its own Java package named in the signature.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Search.SearchConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getSearchConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getSearchType' and count(parameter)=0]"
		public override unsafe int SearchType {
			// Like Layout, the search type is a plain Java int. Any mapping of its values to
			// meanings happens outside this class.
			[Register ("getSearchType", "()I", "GetGetSearchTypeHandler")]
			get {
				if (id_getSearchType == IntPtr.Zero)
					id_getSearchType = JNIEnv.GetMethodID (class_ref, "getSearchType", "()I");
				try {
					// The value returned by the Java getter is handed back directly.
					return JNIEnv.CallIntMethod  (Handle, id_getSearchType);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getThumbnailBarThemeConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Theming.ThumbnailBarThemeConfiguration ThumbnailBarThemeConfiguration {
			[Register ("getThumbnailBarThemeConfiguration", "()Lcom/evvira/configuration/theming/ThumbnailBarThemeConfiguration;", "GetGetThumbnailBarThemeConfigurationHandler")]
			get {
				if (id_getThumbnailBarThemeConfiguration == IntPtr.Zero)
					id_getThumbnailBarThemeConfiguration = JNIEnv.GetMethodID (class_ref, "getThumbnailBarThemeConfiguration", "()Lcom/evvira/configuration/theming/ThumbnailBarThemeConfiguration;");
				try {
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Theming.ThumbnailBarThemeConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getThumbnailBarThemeConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.activity']/class[@name='IXNOZOActivityConfiguration']/method[@name='getThumbnailGridThemeConfiguration' and count(parameter)=0]"
		public override unsafe global::EvviRa.Configuration.Theming.ThumbnailGridThemeConfiguration ThumbnailGridThemeConfiguration {
			[Register ("getThumbnailGridThemeConfiguration", "()Lcom/evvira/configuration/theming/ThumbnailGridThemeConfiguration;", "GetGetThumbnailGridThemeConfigurationHandler")]
			get {
				if (id_getThumbnailGridThemeConfiguration == IntPtr.Zero)
					id_getThumbnailGridThemeConfiguration = JNIEnv.GetMethodID (class_ref, "getThumbnailGridThemeConfiguration", "()Lcom/evvira/configuration/theming/ThumbnailGridThemeConfiguration;");
				try {
					// Last of the object getters. The cached lookup, the virtual call on Handle
					// and the wrapping with TransferLocalRef are identical to the theme getters
					// above.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Theming.ThumbnailGridThemeConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getThumbnailGridThemeConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument tells the base class whether to
		/// take over, copy or leave the passed handle, and the base class stores it as Handle for
		/// all the calls above.
		/// </summary>
		public IXNOZOActivityConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		/// <summary>
		/// Reports the invoker itself to the binding runtime as the threshold type, marking its
		/// members as direct Java bindings with no managed subclass overrides to consider.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IXNOZOActivityConfigurationInvoker); }
		}
	}
}

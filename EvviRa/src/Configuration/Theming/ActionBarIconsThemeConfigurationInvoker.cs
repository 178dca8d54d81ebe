/*
 * Exposes a Java-side theme configuration object to C# by forwarding each property read across JNI
 * to the Java getter of the same name and returning its int result. Each getter looks up its Java
 * method ID against class_ref on first use and keeps it in a static field shared by all instances.
 * Later reads skip that lookup and call straight through on this object's Handle. The constructor
 * passes the raw JNI handle and ownership mode to the base class, and every call depends on the
 * Handle it sets.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Theming {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw = true tells the Android build not
	/// to generate a Java callable wrapper for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvira/configuration/theming/ActionBarIconsThemeConfiguration", DoNotGenerateAcw = true)]
	internal class ActionBarIconsThemeConfigurationInvoker : ActionBarIconsThemeConfiguration {
		public override int EditAnnotationsIcon {
			// The Register attribute maps this getter to the Java method getEditAnnotationsIcon
			// with JNI signature "()I", meaning no arguments and an int result.
			[global::Android.Runtime.Register ("getEditAnnotationsIcon", "()I", "GetGetEditAnnotationsIconHandler")]
			get {
				// IntPtr.Zero marks an ID not yet looked up, so GetMethodID runs only until it
				// first stores a nonzero value.
				if (id_getEditAnnotationsIcon == IntPtr.Zero)
					id_getEditAnnotationsIcon = JNIEnv.GetMethodID (class_ref, "getEditAnnotationsIcon", "()I");
				try {
					// CallIntMethod dispatches virtually on the Java object behind Handle, so an
					// override in a Java subclass supplies the value.
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getEditAnnotationsIcon);
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same cached-ID pattern as EditAnnotationsIcon, returning whatever int
		/// getIconsColor yields without interpreting it.
		/// </summary>
		public override int IconsColor {
			[global::Android.Runtime.Register ("getIconsColor", "()I", "GetGetIconsColorHandler")]
			get {
				if (id_getIconsColor == IntPtr.Zero)
					id_getIconsColor = JNIEnv.GetMethodID (class_ref, "getIconsColor", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getIconsColor);
				} finally {
				}
			}
		}

		public override int IconsColorActivated {
			[global::Android.Runtime.Register ("getIconsColorActivated", "()I", "GetGetIconsColorActivatedHandler")]
			get {
				if (id_getIconsColorActivated == IntPtr.Zero)
					id_getIconsColorActivated = JNIEnv.GetMethodID (class_ref, "getIconsColorActivated", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getIconsColorActivated);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each remaining property repeats that pattern, each with its own static ID field, so a
		/// lookup for one getter never fills another's cache.
		/// </summary>
		public override int OutlineIcon {
			[global::Android.Runtime.Register ("getOutlineIcon", "()I", "GetGetOutlineIconHandler")]
			get {
				if (id_getOutlineIcon == IntPtr.Zero)
					id_getOutlineIcon = JNIEnv.GetMethodID (class_ref, "getOutlineIcon", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getOutlineIcon);
				} finally {
				}
			}
		}

		public override int OutlineIconActivated {
			[global::Android.Runtime.Register ("getOutlineIconActivated", "()I", "GetGetOutlineIconActivatedHandler")]
			get {
				if (id_getOutlineIconActivated == IntPtr.Zero)
					id_getOutlineIconActivated = JNIEnv.GetMethodID (class_ref, "getOutlineIconActivated", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getOutlineIconActivated);
				} finally {
				}
			}
		}

		public override int PrintIcon {
			[global::Android.Runtime.Register ("getPrintIcon", "()I", "GetGetPrintIconHandler")]
			get {
				if (id_getPrintIcon == IntPtr.Zero)
					id_getPrintIcon = JNIEnv.GetMethodID (class_ref, "getPrintIcon", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getPrintIcon);
				} finally {
				}
			}
		}

		public override int SearchIcon {
			[global::Android.Runtime.Register ("getSearchIcon", "()I", "GetGetSearchIconHandler")]
			get {
				if (id_getSearchIcon == IntPtr.Zero)
					id_getSearchIcon = JNIEnv.GetMethodID (class_ref, "getSearchIcon", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getSearchIcon);
				} finally {
				}
			}
		}

		public override int SearchIconActivated {
			[global::Android.Runtime.Register ("getSearchIconActivated", "()I", "GetGetSearchIconActivatedHandler")]
			get {
				if (id_getSearchIconActivated == IntPtr.Zero)
					id_getSearchIconActivated = JNIEnv.GetMethodID (class_ref, "getSearchIconActivated", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getSearchIconActivated);
				} finally {
				}
			}
		}

		public override int ShareIcon {
			[global::Android.Runtime.Register ("getShareIcon", "()I", "GetGetShareIconHandler")]
			get {
				if (id_getShareIcon == IntPtr.Zero)
					id_getShareIcon = JNIEnv.GetMethodID (class_ref, "getShareIcon", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getShareIcon);
				} finally {
				}
			}
		}

		public override int ThumbnailGridIcon {
			[global::Android.Runtime.Register ("getThumbnailGridIcon", "()I", "GetGetThumbnailGridIconHandler")]
			get {
				if (id_getThumbnailGridIcon == IntPtr.Zero)
					id_getThumbnailGridIcon = JNIEnv.GetMethodID (class_ref, "getThumbnailGridIcon", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getThumbnailGridIcon);
				} finally {
				}
			}
		}

		public override int ThumbnailGridIconActivated {
			[global::Android.Runtime.Register ("getThumbnailGridIconActivated", "()I", "GetGetThumbnailGridIconActivatedHandler")]
			get {
				if (id_getThumbnailGridIconActivated == IntPtr.Zero)
					id_getThumbnailGridIconActivated = JNIEnv.GetMethodID (class_ref, "getThumbnailGridIconActivated", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getThumbnailGridIconActivated);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method-ID caches, one per Java getter; they start as IntPtr.Zero and are filled
		/// on first use, then shared by every instance.
		/// </summary>
		static IntPtr id_getEditAnnotationsIcon;
		static IntPtr id_getIconsColor;
		static IntPtr id_getIconsColorActivated;
		static IntPtr id_getOutlineIcon;
		static IntPtr id_getOutlineIconActivated;
		static IntPtr id_getPrintIcon;
		static IntPtr id_getSearchIcon;
		static IntPtr id_getSearchIconActivated;
		static IntPtr id_getShareIcon;
		static IntPtr id_getThumbnailGridIcon;
		static IntPtr id_getThumbnailGridIconActivated;
		/// <summary>
		/// Returns this invoker's own type to the base binding class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActionBarIconsThemeConfigurationInvoker); }
		}

		/// <summary>
		/// The transfer argument tells the base class how to treat the incoming JNI reference, such
		/// as whether this wrapper takes over ownership of it.
		/// </summary>
		public ActionBarIconsThemeConfigurationInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static IntPtr id_describeContents;
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override int DescribeContents ()
		{
			// Uses the same lazy lookup as the properties, caching the ID of describeContents with
			// signature "()I".
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// Returns the Java method's int unchanged; this wrapper adds no flags of its own.
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			} finally {
			}
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
	}
}

/*
 * Exposes a Java object of the theming class
 * com/evvira/configuration/theming/InlineSearchThemeConfiguration to managed code by overriding
 * each abstract member with a call into the Java side. Every getter follows the same steps: on
 * first use it looks up the JNI method ID against class_ref and stores it in a static field, then
 * calls the Java method on this object's handle and returns the int it gets back. The cached IDs
 * are shared by all instances, so the lookup happens once per method rather than once per object.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Theming {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated, so this type only
	/// wraps Java instances that already exist and is never itself created from Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evvira/configuration/theming/InlineSearchThemeConfiguration", DoNotGenerateAcw=true)]
	internal class InlineSearchThemeConfigurationInvoker : InlineSearchThemeConfiguration {
		/// <summary>
		/// Wraps an existing Java reference, and the transfer argument tells the base class how to
		/// take ownership of the handle.
		/// </summary>
		public InlineSearchThemeConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override Type ThresholdType {
			// Reports this concrete invoker type to the Java.Lang.Object binding machinery.
			get { return typeof (InlineSearchThemeConfigurationInvoker); }
		}

		/// <summary>
		/// Stays IntPtr.Zero until the first read of BackIconColorTint, then holds the looked-up
		/// method ID for every later call.
		/// </summary>
		static IntPtr id_getBackIconColorTint;
		public override int BackIconColorTint {
			[Register ("getBackIconColorTint", "()I", "GetGetBackIconColorTintHandler")]
			get {
				// The "()I" signature means no arguments and an int result, and it must match the
				// Java declaration or the lookup fails.
				if (id_getBackIconColorTint == IntPtr.Zero)
					id_getBackIconColorTint = JNIEnv.GetMethodID (class_ref, "getBackIconColorTint", "()I");
				try {

					// The call goes through JNI's virtual dispatch, so any override in a Java
					// subclass is the code that runs.
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getBackIconColorTint);
				} finally {
				}
			}
		}

		static IntPtr id_getHintTextColor;
		public override int HintTextColor {
			[Register ("getHintTextColor", "()I", "GetGetHintTextColorHandler")]
			get {
				if (id_getHintTextColor == IntPtr.Zero)
					id_getHintTextColor = JNIEnv.GetMethodID (class_ref, "getHintTextColor", "()I");
				try {

					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getHintTextColor);
				} finally {
				}
			}
		}

		static IntPtr id_getNavigationTextColor;
		public override int NavigationTextColor {
			[Register ("getNavigationTextColor", "()I", "GetGetNavigationTextColorHandler")]
			get {
				if (id_getNavigationTextColor == IntPtr.Zero)
					id_getNavigationTextColor = JNIEnv.GetMethodID (class_ref, "getNavigationTextColor", "()I");
				try {

					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getNavigationTextColor);
				} finally {
				}
			}
		}

		static IntPtr id_getNextIcon;
		public override int NextIcon {
			[Register ("getNextIcon", "()I", "GetGetNextIconHandler")]
			get {
				if (id_getNextIcon == IntPtr.Zero)
					id_getNextIcon = JNIEnv.GetMethodID (class_ref, "getNextIcon", "()I");
				try {

					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getNextIcon);
				} finally {
				}
			}
		}

		static IntPtr id_getNextIconColorTint;
		public override int NextIconColorTint {
			[Register ("getNextIconColorTint", "()I", "GetGetNextIconColorTintHandler")]
			get {
				if (id_getNextIconColorTint == IntPtr.Zero)
					id_getNextIconColorTint = JNIEnv.GetMethodID (class_ref, "getNextIconColorTint", "()I");
				try {

					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getNextIconColorTint);
				} finally {
				}
			}
		}

		static IntPtr id_getPrevIcon;
		public override int PrevIcon {
			[Register ("getPrevIcon", "()I", "GetGetPrevIconHandler")]
			get {
				if (id_getPrevIcon == IntPtr.Zero)
					id_getPrevIcon = JNIEnv.GetMethodID (class_ref, "getPrevIcon", "()I");
				try {

					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPrevIcon);
				} finally {
				}
			}
		}

		static IntPtr id_getPrevIconColorTint;
		public override int PrevIconColorTint {
			[Register ("getPrevIconColorTint", "()I", "GetGetPrevIconColorTintHandler")]
			get {
				if (id_getPrevIconColorTint == IntPtr.Zero)
					id_getPrevIconColorTint = JNIEnv.GetMethodID (class_ref, "getPrevIconColorTint", "()I");
				try {

					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPrevIconColorTint);
				} finally {
				}
			}
		}

		static IntPtr id_getTextColor;
		public override int TextColor {
			[Register ("getTextColor", "()I", "GetGetTextColorHandler")]
			get {
				if (id_getTextColor == IntPtr.Zero)
					id_getTextColor = JNIEnv.GetMethodID (class_ref, "getTextColor", "()I");
				try {

					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getTextColor);
				} finally {
				}
			}
		}

		static IntPtr id_describeContents;
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// Follows the same lazy ID lookup as the getters, but passes Handle directly
				// rather than casting to Java.Lang.Object first.
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
	}
}

/*
 * Binds seven Java theming configuration classes. ActionBarIconsThemeConfiguration and
 * InlineSearchThemeConfiguration are abstract and expose their settings as int getters plus
 * describeContents. The other five, for modular search, outline, thumbnail bar, thumbnail grid and
 * password view, carry only wrapper plumbing. Each class caches its JNI class reference in its own
 * static field through FindClass, and each is built only by wrapping an existing Java reference.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Theming
{
	[Register ("com/evvira/configuration/theming/ActionBarIconsThemeConfiguration", DoNotGenerateAcw=true)]
	public abstract partial class ActionBarIconsThemeConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Each class here has its own java_class_handle; sharing one would return the wrong Java
		/// class after the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/theming/ActionBarIconsThemeConfiguration", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this binding's Java
		/// class and managed type, so it can tell the bound type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionBarIconsThemeConfiguration); }
		}

		/// <summary>
		/// Protected, so only subclasses or runtime activation through this signature can wrap a
		/// Java reference as this type.
		/// </summary>
		protected ActionBarIconsThemeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getEditAnnotationsIcon", "()I", "")]
		public abstract int EditAnnotationsIcon { get; }

		[Register ("getIconsColor", "()I", "")]
		public abstract int IconsColor { get; }

		[Register ("getIconsColorActivated", "()I", "")]
		public abstract int IconsColorActivated { get; }

		[Register ("getOutlineIcon", "()I", "")]
		public abstract int OutlineIcon { get; }

		[Register ("getOutlineIconActivated", "()I", "")]
		public abstract int OutlineIconActivated { get; }

		[Register ("getPrintIcon", "()I", "")]
		public abstract int PrintIcon { get; }

		[Register ("getSearchIcon", "()I", "")]
		public abstract int SearchIcon { get; }

		[Register ("getSearchIconActivated", "()I", "")]
		public abstract int SearchIconActivated { get; }

		[Register ("getShareIcon", "()I", "")]
		public abstract int ShareIcon { get; }

		[Register ("getThumbnailGridIcon", "()I", "")]
		public abstract int ThumbnailGridIcon { get; }

		[Register ("getThumbnailGridIconActivated", "()I", "")]
		public abstract int ThumbnailGridIconActivated { get; }

		[Register ("describeContents", "()I", "")]
		public abstract int DescribeContents ();
	}

	[Register ("com/evvira/configuration/theming/InlineSearchThemeConfiguration", DoNotGenerateAcw=true)]
	public abstract partial class InlineSearchThemeConfiguration : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/theming/InlineSearchThemeConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InlineSearchThemeConfiguration); }
		}

		protected InlineSearchThemeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Tints and text colors are ints like the icon getters; NextIcon and PrevIcon each pair
		/// with their own tint getter.
		/// </summary>
		[Register ("getBackIconColorTint", "()I", "")]
		public abstract int BackIconColorTint { get; }

		[Register ("getHintTextColor", "()I", "")]
		public abstract int HintTextColor { get; }

		[Register ("getNavigationTextColor", "()I", "")]
		public abstract int NavigationTextColor { get; }

		[Register ("getNextIcon", "()I", "")]
		public abstract int NextIcon { get; }

		[Register ("getNextIconColorTint", "()I", "")]
		public abstract int NextIconColorTint { get; }

		[Register ("getPrevIcon", "()I", "")]
		public abstract int PrevIcon { get; }

		[Register ("getPrevIconColorTint", "()I", "")]
		public abstract int PrevIconColorTint { get; }

		[Register ("getTextColor", "()I", "")]
		public abstract int TextColor { get; }

		[Register ("describeContents", "()I", "")]
		public abstract int DescribeContents ();
	}

	[Register ("com/evvira/configuration/theming/ModularSearchThemeConfiguration", DoNotGenerateAcw=true)]
	public partial class ModularSearchThemeConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Not abstract yet has no bound members; the activity configuration's
		/// ModularSearchThemeConfiguration getter returns it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/theming/ModularSearchThemeConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ModularSearchThemeConfiguration); }
		}

		/// <summary>
		/// Adopts an existing Java reference; no constructor here allocates a Java object.
		/// </summary>
		protected ModularSearchThemeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/configuration/theming/OutlineThemeConfiguration", DoNotGenerateAcw=true)]
	public partial class OutlineThemeConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache for the outline theme class, filled on first access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/theming/OutlineThemeConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OutlineThemeConfiguration); }
		}

		protected OutlineThemeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/configuration/theming/ThumbnailBarThemeConfiguration", DoNotGenerateAcw=true)]
	public partial class ThumbnailBarThemeConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Separate cache for the thumbnail bar theme class; zero until first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/theming/ThumbnailBarThemeConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ThumbnailBarThemeConfiguration); }
		}

		protected ThumbnailBarThemeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/configuration/theming/ThumbnailGridThemeConfiguration", DoNotGenerateAcw=true)]
	public partial class ThumbnailGridThemeConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Separate cache for the thumbnail grid theme class; its JNI name differs from the
		/// thumbnail bar's, so the two must not share one field.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/theming/ThumbnailGridThemeConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ThumbnailGridThemeConfiguration); }
		}

		protected ThumbnailGridThemeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/configuration/theming/PasswordViewThemeConfiguration", DoNotGenerateAcw=true)]
	public partial class PasswordViewThemeConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache for the password view theme class, filled lazily like the others.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/theming/PasswordViewThemeConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PasswordViewThemeConfiguration); }
		}

		/// <summary>
		/// Like the other plumbing-only classes, it can only wrap a Java object that already
		/// exists.
		/// </summary>
		protected PasswordViewThemeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Binds an abstract Java activity configuration and its nested Builder. In these classes the
 * Builder alone makes a Java object from managed code: its Context constructor allocates a Java
 * builder, and Build calls the Java build method and wraps the returned configuration. The
 * configuration exposes read-only settings as abstract members, each mapped by Register to a Java
 * getter or method with its JNI signature. They cover feature switches, theming objects, search
 * settings, layout and the activity class, title and extras.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Activity
{
	[Register ("com/evvira/configuration/activity/IXNOZOActivityConfiguration", DoNotGenerateAcw=true)]
	public abstract partial class IXNOZOActivityConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the cached JNI class reference for this class, zero until class_ref first runs
		/// FindClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/activity/IXNOZOActivityConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOActivityConfiguration); }
		}

		/// <summary>
		/// Used when a Java instance is surfaced as this type; transfer says whether the wrapper
		/// takes over the passed reference.
		/// </summary>
		protected IXNOZOActivityConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Page and DescribeContents are methods rather than properties because their Java names
		/// have no get or is prefix.
		/// </summary>
		[Register ("page", "()I", "")]
		public abstract int Page ();

		[Register ("describeContents", "()I", "")]
		public abstract int DescribeContents ();

		/// <summary>
		/// The theming getters each return a wrapper of a Java configuration object; a Java null
		/// gives a null wrapper.
		/// </summary>
		[Register ("getActionBarIconsThemeConfiguration", "()Lcom/evvira/configuration/theming/ActionBarIconsThemeConfiguration;", "")]
		public abstract global::EvviRa.Configuration.Theming.ActionBarIconsThemeConfiguration ActionBarIconsThemeConfiguration { get; }

		[Register ("getActivityClass", "()Ljava/lang/String;", "")]
		public abstract string ActivityClass { get; }

		[Register ("getActivityExtras", "()Landroid/os/Bundle;", "")]
		public abstract global::Android.OS.Bundle ActivityExtras { get; }

		[Register ("getActivityTitle", "()Ljava/lang/String;", "")]
		public abstract string ActivityTitle { get; }

		[Register ("getConfiguration", "()Lcom/evvira/configuration/IXNOZOConfiguration;", "")]
		public abstract global::EvviRa.Configuration.IXNOZOConfiguration Configuration { get; }

		[Register ("getHudViewMode", "()Lcom/evvira/configuration/activity/HUDViewMode;", "")]
		public abstract global::EvviRa.Configuration.Activity.HUDViewMode HudViewMode { get; }

		[Register ("getInlineSearchThemeConfiguration", "()Lcom/evvira/configuration/theming/InlineSearchThemeConfiguration;", "")]
		public abstract global::EvviRa.Configuration.Theming.InlineSearchThemeConfiguration InlineSearchThemeConfiguration { get; }

		/// <summary>
		/// Each is-prefixed boolean, down to IsThumbnailGridEnabled, is a separate ()Z getter.
		/// </summary>
		[Register ("isAnnotationListEnabled", "()Z", "")]
		public abstract bool IsAnnotationListEnabled { get; }

		[Register ("isBookmarkEditingEnabled", "()Z", "")]
		public abstract bool IsBookmarkEditingEnabled { get; }

		[Register ("isBookmarkListEnabled", "()Z", "")]
		public abstract bool IsBookmarkListEnabled { get; }

		[Register ("isDocumentEditorEnabled", "()Z", "")]
		public abstract bool IsDocumentEditorEnabled { get; }

		[Register ("isImmersiveMode", "()Z", "")]
		public abstract bool IsImmersiveMode { get; }

		[Register ("isOutlineEnabled", "()Z", "")]
		public abstract bool IsOutlineEnabled { get; }

		[Register ("isPrintingEnabled", "()Z", "")]
		public abstract bool IsPrintingEnabled { get; }

		[Register ("isSearchEnabled", "()Z", "")]
		public abstract bool IsSearchEnabled { get; }

		[Register ("isShareEnabled", "()Z", "")]
		public abstract bool IsShareEnabled { get; }

		[Register ("isShowPageLabels", "()Z", "")]
		public abstract bool IsShowPageLabels { get; }

		[Register ("isShowPageNumberOverlay", "()Z", "")]
		public abstract bool IsShowPageNumberOverlay { get; }

		[Register ("isThumbnailBarEnabled", "()Z", "")]
		public abstract bool IsThumbnailBarEnabled { get; }

		[Register ("isThumbnailGridEnabled", "()Z", "")]
		public abstract bool IsThumbnailGridEnabled { get; }

		[Register ("getLayout", "()I", "")]
		public abstract int Layout { get; }

		/// <summary>
		/// Returns the raw java.util.EnumSet wrapper, not a typed managed set.
		/// </summary>
		[Register ("getListedAnnotationTypes", "()Ljava/util/EnumSet;", "")]
		public abstract global::Java.Util.EnumSet ListedAnnotationTypes { get; }

		[Register ("getModularSearchThemeConfiguration", "()Lcom/evvira/configuration/theming/ModularSearchThemeConfiguration;", "")]
		public abstract global::EvviRa.Configuration.Theming.ModularSearchThemeConfiguration ModularSearchThemeConfiguration { get; }

		[Register ("getOutlineThemeConfiguration", "()Lcom/evvira/configuration/theming/OutlineThemeConfiguration;", "")]
		public abstract global::EvviRa.Configuration.Theming.OutlineThemeConfiguration OutlineThemeConfiguration { get; }

		[Register ("getSearchConfiguration", "()Lcom/evvira/configuration/search/SearchConfiguration;", "")]
		public abstract global::EvviRa.Configuration.Search.SearchConfiguration SearchConfiguration { get; }

		[Register ("getSearchType", "()I", "")]
		public abstract int SearchType { get; }

		[Register ("getThumbnailBarThemeConfiguration", "()Lcom/evvira/configuration/theming/ThumbnailBarThemeConfiguration;", "")]
		public abstract global::EvviRa.Configuration.Theming.ThumbnailBarThemeConfiguration ThumbnailBarThemeConfiguration { get; }

		[Register ("getThumbnailGridThemeConfiguration", "()Lcom/evvira/configuration/theming/ThumbnailGridThemeConfiguration;", "")]
		public abstract global::EvviRa.Configuration.Theming.ThumbnailGridThemeConfiguration ThumbnailGridThemeConfiguration { get; }

		[Register ("com/evvira/configuration/activity/IXNOZOActivityConfiguration$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Builder keeps its own class reference cache, apart from the outer java_class_handle,
			/// because its JNI name differs by $Builder; one shared field would return the wrong
			/// class after the first lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/evvira/configuration/activity/IXNOZOActivityConfiguration$Builder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder; the public constructor below makes a new one
			/// instead.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The base call passes a zero handle with DoNotTransfer, so no Java object exists
			/// until the steps below run.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set Handle means the Java side made this object first and is running the
				// managed constructor, so a second Java instance must not be made.
				if (Handle != IntPtr.Zero)
					return;
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class; TransferLocalRef lets the wrapper take over
				// the local reference.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				// Runs the Java (Context) constructor on the allocated handle with the same
				// argument; it must follow StartCreateInstance.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
			}

			[Register ("build", "()Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;", "")]
			public virtual unsafe global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration Build ()
			{
				// Looks up the build method ID on class_ref on every call, invokes it on Handle
				// and wraps the returned local reference with TransferLocalRef; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "build", "()Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

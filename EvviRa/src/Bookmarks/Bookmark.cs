/*
 * Wraps two Java bookmark types: the sealed Bookmark class and the BookmarkProvider class with its
 * nested BookmarkListener interface, which is used as a listener argument elsewhere. Each class
 * caches its JNI class reference on first lookup and is built only by wrapping an existing Java
 * reference.
 */
using System;
using Android.Runtime;

namespace EvviRa.Bookmarks
{
	[Register ("com/evvira/bookmarks/Bookmark", DoNotGenerateAcw=true)]
	public sealed partial class Bookmark : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/bookmarks/Bookmark", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Bookmark); }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap a Java Bookmark; transfer says whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		internal Bookmark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/bookmarks/BookmarkProvider", DoNotGenerateAcw=true)]
	public partial class BookmarkProvider : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/bookmarks/BookmarkProvider", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BookmarkProvider); }
		}

		/// <summary>
		/// Protected rather than internal, so a managed subclass of BookmarkProvider can chain to
		/// it when wrapping a Java reference.
		/// </summary>
		protected BookmarkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/evvira/bookmarks/BookmarkProvider$BookmarkListener", "", "")]
		public partial interface IBookmarkListener : IJavaObject
		{
		}
	}
}

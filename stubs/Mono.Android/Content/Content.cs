// Stand-in for Mono.Android (Android.Content): context, intent and content-provider types named by the bindings.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		/// <summary>
		/// The body is empty here; the bound Intent() creates a Java Intent object.
		/// </summary>
		public Intent () { }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed partial class ContentValues : Java.Lang.Object
	{
		/// <summary>
		/// The body is empty here; the bound ContentValues() creates an empty Java set of values.
		/// </summary>
		public ContentValues () { }
		internal ContentValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContentProvider", DoNotGenerateAcw = true)]
	public abstract partial class ContentProvider : Java.Lang.Object
	{
		protected ContentProvider () { }
		protected ContentProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract bool OnCreate ();
		public abstract int Delete (Android.Net.Uri uri, string selection, string[] selectionArgs);
		public abstract string GetType (Android.Net.Uri uri);
		public abstract Android.Net.Uri Insert (Android.Net.Uri uri, ContentValues values);
		public abstract Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);
		public abstract int Update (Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs);
	}
}

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "")]
	public partial interface ICursor : IJavaObject
	{
	}
}

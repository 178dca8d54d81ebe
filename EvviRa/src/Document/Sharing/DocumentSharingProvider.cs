/*
 * Binds a Java ContentProvider subclass so that Android can drive it through managed code and
 * managed code can call into it. Each provider operation runs in two directions. A static n_
 * callback that Java invokes turns JNI handles into managed objects and calls the managed
 * override. The public override calls the Java method back through JNI. Each Get...Handler method
 * creates its callback delegate lazily and caches it. The class handle and some method IDs are
 * also cached in static fields.
 */
using System;
using System.Text;
using Android.Runtime;

namespace EvviRa.Document.Sharing {
	/// <summary>
	/// Implementation of <c>ContentProvider</c> that serves files prepared for sharing to other applications.
	/// </summary>
	[Register ("com/evvira/document/sharing/DocumentSharingProvider", DoNotGenerateAcw = true)]
	public partial class DocumentSharingProvider : Android.Content.ContentProvider {

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Cached callback delegates, one for each provider operation, each filled on first use by
		/// its Get...Handler method.
		/// </summary>
		static Delegate cb_delete_Landroid_net_Uri_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_getType_Landroid_net_Uri_;
		static Delegate cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_;
		static Delegate cb_onCreate;
		static IntPtr id_onCreate;
		static Delegate cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		static Delegate cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;

		protected DocumentSharingProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public DocumentSharingProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType here is System.Object's runtime type, not the Uri overload below; a
				// managed subclass is created from its own Java type by signature.
				if (GetType () != typeof (DocumentSharingProvider)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				// The constructor ID is looked up once and reused by later constructions of this
				// exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which takes
				// ownership of it.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/sharing/DocumentSharingProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type that mark the line
		/// between virtual and non-virtual calls in OnCreate.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DocumentSharingProvider); }
		}

		static Delegate GetDelete_Landroid_net_Uri_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			// The delegate is created only on the first request; later requests return the cached
			// one.
			if (cb_delete_Landroid_net_Uri_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_delete_Landroid_net_Uri_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int> (n_Delete_Landroid_net_Uri_Ljava_lang_String_arrayLjava_lang_String_));
			return cb_delete_Landroid_net_Uri_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static int n_Delete_Landroid_net_Uri_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Each argument is wrapped with DoNotTransfer because the references stay owned by the
			// Java caller.
			DocumentSharingProvider __this = Java.Lang.Object.GetObject<DocumentSharingProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri p0 = Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.Delete (p0, p1, p2);
			// The selection-arguments array is a managed copy, so any edits the override makes are
			// written back into the Java array; a null array is skipped.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		static Delegate GetGetType_Landroid_net_Uri_Handler ()
		{
			if (cb_getType_Landroid_net_Uri_ == null)
				cb_getType_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetType_Landroid_net_Uri_));
			return cb_getType_Landroid_net_Uri_;
		}

		static IntPtr n_GetType_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DocumentSharingProvider __this = Java.Lang.Object.GetObject<DocumentSharingProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri p0 = Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed MIME-type string into a new Java string handle that is returned to
			// the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetType (p0));
			return __ret;
		}

		static Delegate GetInsert_Landroid_net_Uri_Landroid_content_ContentValues_Handler ()
		{
			if (cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_ == null)
				cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Insert_Landroid_net_Uri_Landroid_content_ContentValues_));
			return cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_;
		}

		static IntPtr n_Insert_Landroid_net_Uri_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Runs when Java calls insert; the managed Insert override decides which Uri is
			// returned.
			DocumentSharingProvider __this = Java.Lang.Object.GetObject<DocumentSharingProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri p0 = Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			Android.Content.ContentValues p1 = Java.Lang.Object.GetObject<Android.Content.ContentValues> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Uri from the managed Insert goes back to Java as a local JNI handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Insert (p0, p1));
			return __ret;
		}

		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_OnCreate));
			return cb_onCreate;
		}

		static bool n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls onCreate on the provider and returns the managed OnCreate
			// result as the Java boolean.
			DocumentSharingProvider __this = Java.Lang.Object.GetObject<DocumentSharingProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnCreate ();
		}

		[Register ("onCreate", "()Z", "GetOnCreateHandler")]
		public override bool OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()Z");
			try {
				// This exact type gets a virtual call. A managed subclass that calls base gets a
				// non-virtual call to the Java onCreate, so it does not re-enter its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onCreate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "()Z"));
			} finally {
			}
		}

		static Delegate GetQuery_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_));
			return cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// The five Java arguments map in order to the Uri, the projection array, the selection
			// string, the selection-arguments array and the sort order.
			DocumentSharingProvider __this = Java.Lang.Object.GetObject<DocumentSharingProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri p0 = Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string[] p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Query (p0, p1, p2, p3, p4));
			// The cursor is converted first. Then the projection and selection-arguments arrays
			// are both copied back, so changes made by the override reach the Java arrays.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}

		static Delegate GetUpdate_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int> (n_Update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_));
			return cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static int n_Update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			DocumentSharingProvider __this = Java.Lang.Object.GetObject<DocumentSharingProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri p0 = Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			Android.Content.ContentValues p1 = Java.Lang.Object.GetObject<Android.Content.ContentValues> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string[] p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
			// As with delete, only the selection-arguments array is copied back. The ContentValues
			// wrapper refers to the Java object itself.
			int __ret = __this.Update (p0, p1, p2, p3);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}

		[Register ("delete", "(Landroid/net/Uri;Ljava/lang/String;[Ljava/lang/String;)I", "")]
		public override unsafe int Delete (global::Android.Net.Uri p0, string p1, string[] p2)
		{
			// Calls the Java delete through a virtual JNI call and turns the selection string and
			// array into new Java objects; the method ID is looked up on every call.
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "delete", "(Landroid/net/Uri;Ljava/lang/String;[Ljava/lang/String;)I"), new JValue (p0), new JValue (JNIEnv.NewString (p1)), new JValue (JNIEnv.NewArray (p2)));
		}

		[Register ("getType", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public override unsafe string GetType (global::Android.Net.Uri p0)
		{
			// This overload takes a Uri. It returns the Java getType result as a managed string
			// and takes ownership of the returned local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getType", "(Landroid/net/Uri;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("insert", "(Landroid/net/Uri;Landroid/content/ContentValues;)Landroid/net/Uri;", "")]
		public override unsafe global::Android.Net.Uri Insert (global::Android.Net.Uri p0, global::Android.Content.ContentValues p1)
		{
			// The Uri returned by Java is wrapped with TransferLocalRef, so the wrapper owns the
			// returned reference.
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "insert", "(Landroid/net/Uri;Landroid/content/ContentValues;)Landroid/net/Uri;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("query", "(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", "")]
		public override unsafe global::Android.Database.ICursor Query (global::Android.Net.Uri p0, string[] p1, string p2, string[] p3, string p4)
		{
			// The projection and selection arrays and both strings become new Java objects before
			// the call; the returned Cursor is wrapped as ICursor.
			return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "query", "(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;"), new JValue (p0), new JValue (JNIEnv.NewArray (p1)), new JValue (JNIEnv.NewString (p2)), new JValue (JNIEnv.NewArray (p3)), new JValue (JNIEnv.NewString (p4))), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("update", "(Landroid/net/Uri;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", "")]
		public override unsafe int Update (global::Android.Net.Uri p0, global::Android.Content.ContentValues p1, string p2, string[] p3)
		{
			// Forwards to the Java update with the same argument conversions as delete, plus the
			// ContentValues object.
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "update", "(Landroid/net/Uri;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I"), new JValue (p0), new JValue (p1), new JValue (JNIEnv.NewString (p2)), new JValue (JNIEnv.NewArray (p3)));
		}
	}
}

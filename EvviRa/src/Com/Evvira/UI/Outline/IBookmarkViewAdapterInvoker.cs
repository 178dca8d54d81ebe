/*
 * Lets managed code call a Java object that implements the BookmarkViewAdapter Java interface
 * through the managed IBookmarkViewAdapter interface, and gives Java static entry points that call
 * back into a managed implementation. Construction checks that the handle is an instance of that
 * Java interface and keeps a global reference to the object's runtime class. Each managed member
 * looks up its JNI method ID against that class on first use, caches it in a per-instance field
 * and then calls through JNIEnv. The n_ methods go the other way: they resolve the managed object
 * behind a Java reference, convert the arguments and call the matching managed member. Each
 * Get...Handler method wraps its n_ method in a delegate once and reuses it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using Android.Runtime;

namespace Com.Evvira.UI.Outline {

	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
	/// type, because the Java interface named here already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evvira/ui/outline/BookmarkViewAdapter", DoNotGenerateAcw=true)]
	internal class IBookmarkViewAdapterInvoker : global::Java.Lang.Object, global::Com.Evvira.UI.Outline.IBookmarkViewAdapter {
		/// <summary>
		/// Loaded once per process when the type is initialized and used only by Validate for the
		/// instanceof check, so it is never released.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/outline/BookmarkViewAdapter");
		/// <summary>
		/// Global reference to the concrete Java class of this particular object, which may be any
		/// implementing class. The cached method IDs below are looked up against it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// before any managed peer is registered for it.
		/// </summary>
		public IBookmarkViewAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native frame. Promoting it to a global reference and then deleting the local keeps
			// the class usable across calls without leaking a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the runtime class stored in class_ref as this wrapper's
		/// Java reference class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IBookmarkViewAdapterInvoker); }
		}
		/// <summary>
		/// Hides the base GetObject so callers get the wrapper typed as the interface. Transfer
		/// says whether ownership of the passed reference moves to the returned object.
		/// </summary>
		public static new global::Com.Evvira.UI.Outline.IBookmarkViewAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (handle, transfer);
		}

		/// <summary>
		/// A static method is used because it has to run inside the constructor's base-call
		/// argument, before any instance state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException with the actual Java class name, for example when a view
			// adapter handle of some unrelated class is wrapped by mistake.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.outline.BookmarkViewAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposal runs. Zeroing the field
		/// afterwards means a second Dispose call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegates are stored in static fields so that the same instance stays reachable while
		/// Java may still call through it.
		/// </summary>
		static Delegate cb_getBookmarks;
		static Delegate GetGetBookmarksHandler ()
		{
			if (cb_getBookmarks == null)
				cb_getBookmarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBookmarks);
			return cb_getBookmarks;
		}

		/// <summary>
		/// Called from Java with a JNI environment and the Java object. DoNotTransfer leaves the
		/// caller's reference alone. The managed list is converted into a new Java list whose local
		/// reference becomes the return value.
		/// </summary>
		static IntPtr n_GetBookmarks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::EvviRa.Bookmarks.Bookmark>.ToLocalJniHandle (__this.Bookmarks);
		}

		IntPtr id_getBookmarks;
		public global::System.Collections.Generic.IList<global::EvviRa.Bookmarks.Bookmark> Bookmarks {
			get {
				if (id_getBookmarks == IntPtr.Zero)
					id_getBookmarks = JNIEnv.GetMethodID (class_ref, "getBookmarks", "()Ljava/util/List;");
				// The local reference returned by CallObjectMethod is handed over with
				// TransferLocalRef, so the resulting JavaList owns it and no separate
				// DeleteLocalRef is needed here.
				return JavaList<global::EvviRa.Bookmarks.Bookmark>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBookmarks), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isBookmarkAddButtonEnabled;
		static Delegate GetIsBookmarkAddButtonEnabledHandler ()
		{
			if (cb_isBookmarkAddButtonEnabled == null)
				cb_isBookmarkAddButtonEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBookmarkAddButtonEnabled);
			return cb_isBookmarkAddButtonEnabled;
		}

		static bool n_IsBookmarkAddButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is passed back to Java as the JNI boolean result of
			// isBookmarkAddButtonEnabled.
			return __this.IsBookmarkAddButtonEnabled;
		}

		IntPtr id_isBookmarkAddButtonEnabled;
		public bool IsBookmarkAddButtonEnabled {
			get {
				// The signature "()Z" means no arguments and a boolean result. A wrong signature
				// makes GetMethodID fail at the first call rather than at construction.
				if (id_isBookmarkAddButtonEnabled == IntPtr.Zero)
					id_isBookmarkAddButtonEnabled = JNIEnv.GetMethodID (class_ref, "isBookmarkAddButtonEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isBookmarkAddButtonEnabled);
			}
		}

		static Delegate cb_onBookmarkAdd;
		static Delegate GetOnBookmarkAddHandler ()
		{
			if (cb_onBookmarkAdd == null)
				cb_onBookmarkAdd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBookmarkAdd);
			return cb_onBookmarkAdd;
		}

		static void n_OnBookmarkAdd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBookmarkAdd ();
		}

		IntPtr id_onBookmarkAdd;
		/// <summary>
		/// The signature "()V" means no arguments and no result. The ID is looked up and cached on
		/// first use, as in the other members.
		/// </summary>
		public void OnBookmarkAdd ()
		{
			if (id_onBookmarkAdd == IntPtr.Zero)
				id_onBookmarkAdd = JNIEnv.GetMethodID (class_ref, "onBookmarkAdd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBookmarkAdd);
		}

		static Delegate cb_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_;
		static Delegate GetOnBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_Handler ()
		{
			if (cb_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_ == null)
				cb_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_);
			return cb_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_;
		}

		static void n_OnBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bookmark argument is wrapped without taking ownership, because the Java caller
			// keeps its reference for the duration of the call.
			global::EvviRa.Bookmarks.Bookmark p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Bookmarks.Bookmark> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBookmarkClicked (p0);
		}

		IntPtr id_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_;
		public void OnBookmarkClicked (global::EvviRa.Bookmarks.Bookmark p0)
		{
			if (id_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_ == IntPtr.Zero)
				id_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_ = JNIEnv.GetMethodID (class_ref, "onBookmarkClicked", "(Lcom/evvira/bookmarks/Bookmark;)V");
			// JValue(p0) passes the bookmark's underlying Java handle as the single object
			// argument expected by "(Lcom/evvira/bookmarks/Bookmark;)V".
			JNIEnv.CallVoidMethod (Handle, id_onBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_, new JValue (p0));
		}

		static Delegate cb_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_;
		static Delegate GetOnBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_Handler ()
		{
			if (cb_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_ == null)
				cb_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_);
			return cb_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_;
		}

		static void n_OnBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Bookmarks.Bookmark p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Bookmarks.Bookmark> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without taking ownership of the
			// reference Java passed in.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBookmarkNameSet (p0, p1);
		}

		IntPtr id_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_;
		public void OnBookmarkNameSet (global::EvviRa.Bookmarks.Bookmark p0, string p1)
		{
			// The managed string has to exist as a Java string before the call. The local
			// reference made here is deleted right after CallVoidMethod, so repeated calls do not
			// fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (id_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_ == IntPtr.Zero)
				id_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBookmarkNameSet", "(Lcom/evvira/bookmarks/Bookmark;Ljava/lang/String;)V");
			JNIEnv.CallVoidMethod (Handle, id_onBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I;
		static Delegate GetOnBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_IHandler ()
		{
			if (cb_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I == null)
				cb_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I);
			return cb_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I;
		}

		/// <summary>
		/// The position arrives as a plain JNI int and is passed through unchanged, while only the
		/// bookmark needs wrapping.
		/// </summary>
		static void n_OnBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Bookmarks.Bookmark p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Bookmarks.Bookmark> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBookmarkPositionSet (p0, p1);
		}

		IntPtr id_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I;
		public void OnBookmarkPositionSet (global::EvviRa.Bookmarks.Bookmark p0, int p1)
		{
			if (id_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I == IntPtr.Zero)
				id_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I = JNIEnv.GetMethodID (class_ref, "onBookmarkPositionSet", "(Lcom/evvira/bookmarks/Bookmark;I)V");
			// The signature "(Lcom/evvira/bookmarks/Bookmark;I)V" pairs with two JValues in the
			// same order, the bookmark handle and then the int. Reordering either side breaks the
			// call.
			JNIEnv.CallVoidMethod (Handle, id_onBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_I, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_;
		static Delegate GetOnBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_Handler ()
		{
			if (cb_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_ == null)
				cb_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_);
			return cb_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_;
		}

		/// <summary>
		/// Returns the managed result unchanged as the JNI boolean for onBookmarkRemove. What true
		/// or false means is decided by the managed implementation.
		/// </summary>
		static bool n_OnBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Bookmarks.Bookmark p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Bookmarks.Bookmark> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnBookmarkRemove (p0);
			return __ret;
		}

		IntPtr id_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_;
		public bool OnBookmarkRemove (global::EvviRa.Bookmarks.Bookmark p0)
		{
			if (id_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_ == IntPtr.Zero)
				id_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_ = JNIEnv.GetMethodID (class_ref, "onBookmarkRemove", "(Lcom/evvira/bookmarks/Bookmark;)Z");
			// The trailing "Z" in the signature makes CallBooleanMethod the matching call variant.
			// Using a different Call method for this ID would read the result incorrectly.
			return JNIEnv.CallBooleanMethod (Handle, id_onBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_, new JValue (p0));
		}

		static Delegate cb_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_;
		static Delegate GetRegisterBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_Handler ()
		{
			if (cb_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ == null)
				cb_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_);
			return cb_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_;
		}

		static void n_RegisterBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is resolved to its managed peer without taking ownership, so
			// the managed adapter receives the same listener object Java passed.
			global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBookmarkChangeListener (p0);
		}

		IntPtr id_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_;
		public void RegisterBookmarkChangeListener (global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener p0)
		{
			if (id_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ == IntPtr.Zero)
				id_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ = JNIEnv.GetMethodID (class_ref, "registerBookmarkChangeListener", "(Lcom/evvira/bookmarks/BookmarkProvider$BookmarkListener;)V");
			// The "$" in the signature names BookmarkListener as a nested type of
			// BookmarkProvider, which is how JNI spells inner classes.
			JNIEnv.CallVoidMethod (Handle, id_registerBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_, new JValue (p0));
		}

		static Delegate cb_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_;
		static Delegate GetUnregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_Handler ()
		{
			if (cb_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ == null)
				cb_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_);
			return cb_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_;
		}

		/// <summary>
		/// Mirrors the register callback, resolving the listener the same way and forwarding it to
		/// UnregisterBookmarkChangeLister.
		/// </summary>
		static void n_UnregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evvira.UI.Outline.IBookmarkViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Evvira.UI.Outline.IBookmarkViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterBookmarkChangeLister (p0);
		}

		IntPtr id_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_;
		public void UnregisterBookmarkChangeLister (global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener p0)
		{
			// The Java method name string must match the Java interface's spelling exactly, as the
			// lookup is by name and signature.
			if (id_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ == IntPtr.Zero)
				id_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_ = JNIEnv.GetMethodID (class_ref, "unregisterBookmarkChangeLister", "(Lcom/evvira/bookmarks/BookmarkProvider$BookmarkListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_, new JValue (p0));
		}

	}
}

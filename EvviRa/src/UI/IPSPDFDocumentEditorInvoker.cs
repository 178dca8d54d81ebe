/*
 * Lets C# code call a Java object of class com/evvira/ui/IXNOZODocumentEditor through JNI, and
 * lets Java call back into a managed implementation. The constructor first checks the handle
 * against the class reference found once at type load. It then keeps a global reference to the
 * instance's own class, and each method ID is looked up from it on first use and cached per
 * instance. The static n_ methods handle the reverse direction: they wrap raw Java handles as
 * managed objects and forward to IPSPDFDocumentEditor.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI {

	[Register ("com/evvira/ui/IXNOZODocumentEditor", DoNotGenerateAcw = true)]
	internal class IPSPDFDocumentEditorInvoker : Java.Lang.Object, IPSPDFDocumentEditor {

		/// <summary>
		/// Resolved once when the type is initialized; Validate tests every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/IXNOZODocumentEditor");

		IntPtr class_ref;

		public IPSPDFDocumentEditorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the instance's runtime class rather than java_class_ref, so later GetMethodID
			// calls resolve against the concrete class; the local reference is promoted to a
			// global one so it outlives the current JNI frame, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the global reference made in the constructor, which is zero once Dispose has
		/// run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPSPDFDocumentEditorInvoker); }
		}

		public static IPSPDFDocumentEditor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPSPDFDocumentEditor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A non-matching handle throws InvalidCastException naming both class names; a match
			// is returned unchanged for the base constructor.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.IXNOZODocumentEditor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Reset to zero after deletion so a second Dispose call does not delete the same
			// global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getDocument;
		IntPtr id_getDocument;

		public EvviRa.Document.IXNOZODocument Document {
			get {
				// Zero means not yet looked up; the ID is fetched once and reused on later reads.
				if (id_getDocument == System.IntPtr.Zero)
					id_getDocument = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDocument", "()Lcom/evvira/document/IXNOZODocument;");
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns releasing it.
				return Java.Lang.Object.GetObject<EvviRa.Document.IXNOZODocument> (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getDocument), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDocumentHandler ()
		{
			// Built on the first request and reused afterwards.
			if (cb_getDocument == null)
				cb_getDocument = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocument);
			return cb_getDocument;
		}
		static IntPtr n_GetDocument (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the references passed into a callback belong to the Java
			// caller.
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.IPSPDFDocumentEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local handle that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.Document);
		}
#pragma warning restore 0169

		static Delegate cb_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_;
		IntPtr id_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_;

		static Delegate GetExportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_Handler ()
		{
			if (cb_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_ == null)
				cb_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ExportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_);
			return cb_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_;
		}
		static bool n_ExportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.IPSPDFDocumentEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without taking ownership, and the boolean from the
			// managed method goes straight back to Java.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ExportPagesToFilePath (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_writeToFilePath_Ljava_lang_String_;
		IntPtr id_writeToFilePath_Ljava_lang_String_;

#pragma warning disable 0169
		static Delegate GetWriteToFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_writeToFilePath_Ljava_lang_String_ == null)
				cb_writeToFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WriteToFilePath_Ljava_lang_String_);
			return cb_writeToFilePath_Ljava_lang_String_;
		}
		static bool n_WriteToFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.IPSPDFDocumentEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteToFilePath (p0);
			return __ret;
		}
		
		public bool ExportPagesToFilePath (global::Java.Util.HashSet p0, string p1)
		{
			if (id_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_ == IntPtr.Zero)
				id_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "exportPagesToFilePath", "(Ljava/util/HashSet;Ljava/lang/String;)Z");
			// A fresh Java string is made for each call and deleted after the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			var __args = new JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_exportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_, __args);
			// Keeps the managed wrapper reachable until the Java call has finished, because only
			// its handle is stored in __args.
			GC.KeepAlive (p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		public bool WriteToFilePath (string p0)
		{
			if (id_writeToFilePath_Ljava_lang_String_ == IntPtr.Zero)
				id_writeToFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeToFilePath", "(Ljava/lang/String;)Z");
			// Same pattern as ExportPagesToFilePath: the Java string exists only for the duration
			// of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			var __args = new JValue[1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_writeToFilePath_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}
		
	}
}

/*
 * Binds a Java enum so that managed code can read its SEND and VIEW constants and its full values
 * array. Each constant property caches its field ID once. It then reads the static field again and
 * wraps it on every access. Values calls the Java values method and converts the returned array.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Sharing {
	/// <summary>
	/// Defines how the document is going to be shared when the user shares it to the Android system. Some apps handle sharing differently than others, so there are different ways to allow selecting the appropriate one.
	/// </summary>
	[Register ("com/evvira/document/sharing/ShareAction", DoNotGenerateAcw = true)]
	public sealed class ShareAction : Java.Lang.Enum {

		/// <summary>
		/// Static field IDs, resolved the first time each property is read and reused after that.
		/// </summary>
		static IntPtr SEND_jfieldId;
		static IntPtr VIEW_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_values;

		/// <summary>
		/// This constructor is internal, so code outside this assembly gets instances only through
		/// Send, View or Values.
		/// </summary>
		internal ShareAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("SEND")]
		public static ShareAction Send {
			get {
				if (SEND_jfieldId == IntPtr.Zero)
					SEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND", "Lcom/evvira/document/sharing/ShareAction;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_jfieldId);
				// TransferLocalRef hands the local reference from the field read to the wrapper.
				return Java.Lang.Object.GetObject<ShareAction> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VIEW")]
		public static ShareAction View {
			get {
				if (VIEW_jfieldId == IntPtr.Zero)
					VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW", "Lcom/evvira/document/sharing/ShareAction;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIEW_jfieldId);
				return Java.Lang.Object.GetObject<ShareAction> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/sharing/ShareAction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ShareAction); }
		}

		[Register ("values", "()[Lcom/evvira/document/sharing/ShareAction;", "")]
		public static ShareAction[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evvira/document/sharing/ShareAction;");
			try {
				// The Java array of constants becomes a managed ShareAction array, and the
				// conversion takes ownership of the returned reference.
				return (ShareAction[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (ShareAction));
			} finally {
			}
		}
	}
}

/*
 * Bridges to static methods of the Java class com/evvira/EvviRa: initializing with a context and a
 * string, opening a document from a Uri, and rendering a document page to a Bitmap. Each call
 * looks up the static method ID by name and JNI signature, packs the arguments as JValue, and
 * wraps any returned Java object as a managed type.
 */
using System;
using Android.Runtime;

namespace EvviRa
{
	[Register ("com/evvira/EvviRa", DoNotGenerateAcw=true)]
	public sealed partial class EvviRaGlobal : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/EvviRa", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EvviRaGlobal); }
		}

		internal EvviRaGlobal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context p0, string p1)
		{
			// The managed string becomes a Java String through JNIEnv.NewString before the call;
			// the context is passed as its existing JNI handle.
			JNIEnv.CallStaticVoidMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;)V"), new JValue (p0), new JValue (JNIEnv.NewString (p1)));
		}

		[Register ("openDocument", "(Landroid/content/Context;Landroid/net/Uri;)Lcom/evvira/document/IXNOZODocument;", "")]
		public static unsafe global::EvviRa.Document.IXNOZODocument OpenDocument (global::Android.Content.Context p0, global::Android.Net.Uri p1)
		{
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and releases it. A null Java result gives a null managed result.
			return global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (JNIEnv.CallStaticObjectMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "openDocument", "(Landroid/content/Context;Landroid/net/Uri;)Lcom/evvira/document/IXNOZODocument;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("renderPage", "(Landroid/content/Context;Lcom/evvira/document/IXNOZODocument;III)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap RenderPage (global::Android.Content.Context p0, global::EvviRa.Document.IXNOZODocument p1, int p2, int p3, int p4)
		{
			// The III in the signature match p2, p3 and p4 in that order. JNI passes arguments by
			// position, so the JValue list must keep this order.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "renderPage", "(Landroid/content/Context;Lcom/evvira/document/IXNOZODocument;III)Landroid/graphics/Bitmap;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
		}
	}
}

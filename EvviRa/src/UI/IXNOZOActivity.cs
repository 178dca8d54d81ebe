/*
 * Wraps a Java activity class so managed code can subclass it, launch a document, and build a
 * launch intent. Java calls use a class handle that is looked up once and cached; static methods
 * call the Java class directly, while builder methods call on the instance Handle and wrap each
 * returned reference with GetObject. A builder chain starts at IntentBuilder.FromUri, may pass
 * through Configuration and ActivityClass, and ends with Build, which returns an Intent. The page
 * number lives in a managed field, and the two document callbacks have empty bodies here.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI
{
	[Register ("com/evvira/ui/IXNOZOActivity", DoNotGenerateAcw=true)]
	public partial class IXNOZOActivity : global::Android.App.Activity
	{
		/// <summary>
		/// Cached JNI class reference, filled on the first class_ref read; FindClass takes it by
		/// ref so later reads reuse it instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOActivity", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding covers, so it can tell an instance of this exact type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOActivity); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of the
		/// given reference.
		/// </summary>
		protected IXNOZOActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public IXNOZOActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() instead of a fixed type makes a subclass create its own Java peer class;
			// TransferLocalRef hands the returned local reference to this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, and has to follow SetHandle because it acts
			// on Handle.
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		/// <summary>
		/// Backing field for Page; it starts at 0 and changes only through the Page setter.
		/// </summary>
		int page;

		// The page shown; without the Java side the number is kept.
		public int Page {
			// Neither accessor calls into Java: setting 5 and then reading gives 5, and before any
			// set the value is 0.
			[Register ("getPage", "()I", "")]
			get { return page; }
			[Register ("setPage", "(I)V", "")]
			set { page = value; }
		}

		// The SDK calls it once the document is loaded.
		[Register ("onDocumentLoaded", "(Lcom/evvira/document/IXNOZODocument;)V", "")]
		public virtual void OnDocumentLoaded (global::EvviRa.Document.IXNOZODocument p0)
		{
		}

		// The page-change listener, called with the document and the page turned to.
		[Register ("onPageChanged", "(Lcom/evvira/document/IXNOZODocument;I)V", "")]
		public virtual void OnPageChanged (global::EvviRa.Document.IXNOZODocument p0, int p1)
		{
		}

		[Register ("showDocument", "(Landroid/content/Context;Landroid/net/Uri;Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;)V", "")]
		public static unsafe void ShowDocument (global::Android.Content.Context p0, global::Android.Net.Uri p1, global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p2)
		{
			// The method ID is looked up on every call, and the context, URI and configuration go
			// across as three JValue arguments; nothing is returned.
			JNIEnv.CallStaticVoidMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "showDocument", "(Landroid/content/Context;Landroid/net/Uri;Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		[Register ("com/evvira/ui/IXNOZOActivity$IntentBuilder", DoNotGenerateAcw=true)]
		public partial class IntentBuilder : global::Java.Lang.Object
		{
			/// <summary>
			/// The nested class keeps its own cached handle, separate from the outer activity's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOActivity$IntentBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IntentBuilder); }
			}

			/// <summary>
			/// Internal, so code outside the assembly obtains a builder through FromUri instead of
			/// constructing one.
			/// </summary>
			internal IntentBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("fromUri", "(Landroid/content/Context;Landroid/net/Uri;)Lcom/evvira/ui/IXNOZOActivity$IntentBuilder;", "")]
			public static unsafe IXNOZOActivity.IntentBuilder FromUri (global::Android.Content.Context p0, global::Android.Net.Uri p1)
			{
				// Wraps the Java builder in a managed object; TransferLocalRef makes that wrapper
				// own the local reference JNI returned.
				return global::Java.Lang.Object.GetObject<IXNOZOActivity.IntentBuilder> (JNIEnv.CallStaticObjectMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "fromUri", "(Landroid/content/Context;Landroid/net/Uri;)Lcom/evvira/ui/IXNOZOActivity$IntentBuilder;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("configuration", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;)Lcom/evvira/ui/IXNOZOActivity$IntentBuilder;", "")]
			public virtual unsafe IXNOZOActivity.IntentBuilder Configuration (global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p0)
			{
				// Instance call on this builder's Handle; the result is wrapped by GetObject, so
				// continue the chain on the returned value.
				return global::Java.Lang.Object.GetObject<IXNOZOActivity.IntentBuilder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "configuration", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;)Lcom/evvira/ui/IXNOZOActivity$IntentBuilder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("activityClass", "(Ljava/lang/Class;)Lcom/evvira/ui/IXNOZOActivity$IntentBuilder;", "")]
			public virtual unsafe IXNOZOActivity.IntentBuilder ActivityClass (global::Java.Lang.Class p0)
			{
				// Takes a Java Class object, so a managed type has to be turned into its Java
				// class before it is passed.
				return global::Java.Lang.Object.GetObject<IXNOZOActivity.IntentBuilder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "activityClass", "(Ljava/lang/Class;)Lcom/evvira/ui/IXNOZOActivity$IntentBuilder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("build", "()Landroid/content/Intent;", "")]
			public virtual unsafe global::Android.Content.Intent Build ()
			{
				// Ends the chain and returns an Intent wrapper that owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "build", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

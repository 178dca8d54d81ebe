/*
 * Binding for a Java Activity that also implements IMediaViewListener, with intent key constants,
 * a constructor that creates the Java peer, and the onContentReady and onContentError callbacks.
 * Java calls into .NET through the registered Get…Handler methods, whose delegates forward to the
 * managed virtuals. Those virtuals call the Java implementation back. Method IDs and delegates are
 * cached in static fields on first use.
 */
using System;
using Android.Runtime;
using Android.Views;
using EvviRa.Media;
using Uri = Android.Net.Uri;

namespace EvviRa.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOMediaDialog']"
	[Register ("com/evvira/ui/IXNOZOMediaDialog", DoNotGenerateAcw=true)]
	public class IXNOZOMediaDialog : global::Android.App.Activity, global::EvviRa.Media.IMediaViewListener {
		/// <summary>
		/// Each Register attribute maps the constant to the Java field name it mirrors.
		/// </summary>
		[Register ("ARG_MEDIA_URI")]
		public const string ArgMediaUri = (string) "EvviRa.MediaURI";

		[Obsolete ("deprecated")]
		[Register ("ARG_URI")]
		public const string ArgUri = (string) "EvviRa.URI";

		[Register ("ARG_VIDEO_PLAYBACK_ENABLED")]
		public const string ArgVideoPlaybackEnabled = (string) "EvviRa.VideoPlaybackEnabled";

		[Register ("TAG")]
		public const string Tag = (string) "EvviRa.MediaDialog";

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/IXNOZOMediaDialog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOMediaDialog); }
		}

		protected IXNOZOMediaDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public IXNOZOMediaDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is built from that subclass's own Java
				// type so that Java dispatch reaches its overrides.
				if (GetType () != typeof (IXNOZOMediaDialog)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor's method ID is resolved once and then reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate GetOnContentErrorHandler ()
		{
			// The delegate is created once and kept, so every registration gets the same instance.
			if (cb_onContentError == null)
				cb_onContentError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContentError);
			return cb_onContentError;
		}

		static void n_OnContentError (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or wraps the managed peer for native__this without taking ownership of that
			// JNI reference.
			global::EvviRa.UI.IXNOZOMediaDialog __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOMediaDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContentError ();
		}
		#pragma warning restore 0169

		static IntPtr id_onContentError;
		[Register ("onContentError", "()V", "GetOnContentErrorHandler")]
		public virtual void OnContentError ()
		{
			if (id_onContentError == IntPtr.Zero)
				id_onContentError = JNIEnv.GetMethodID (class_ref, "onContentError", "()V");
			try {

				// A managed subclass gets a non-virtual call to the Java base method, so calling
				// base from an override does not loop back through Java virtual dispatch into the
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onContentError);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContentError", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate GetOnContentReadyHandler ()
		{
			if (cb_onContentReady == null)
				cb_onContentReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContentReady);
			return cb_onContentReady;
		}

		static void n_OnContentReady (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IXNOZOMediaDialog __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOMediaDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContentReady ();
		}
		#pragma warning restore 0169

		static IntPtr id_onContentReady;
		[Register ("onContentReady", "()V", "GetOnContentReadyHandler")]
		public virtual void OnContentReady ()
		{
			if (id_onContentReady == IntPtr.Zero)
				id_onContentReady = JNIEnv.GetMethodID (class_ref, "onContentReady", "()V");
			try {

				// Same dispatch rule as OnContentError: a virtual call for this exact type, a
				// non-virtual call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onContentReady);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContentReady", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// These stay null until their Get…Handler first runs.
		/// </summary>
		static Delegate cb_onContentError;
		static Delegate cb_onContentReady;
	}
}

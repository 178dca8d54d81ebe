/*
 * Wraps a Java class whose no-argument call() method is bound for .NET. Managed code can invoke
 * call(), and a managed subclass can override it, with Java reaching the override through
 * GetCallHandler and n_Call. Only a protected handle constructor is present, so instances wrap
 * existing Java objects or come from subclasses.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Toolbar.RX {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.toolbar.rx']/class[@name='TranslateSubmenuToolbarCompletableOnSubscribe']"
	[global::Android.Runtime.Register ("com/evvira/ui/toolbar/rx/TranslateSubmenuToolbarCompletableOnSubscribe", DoNotGenerateAcw=true)]
	public class TranslateSubmenuToolbarCompletableOnSubscribe : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass through the ref argument on first access to class_ref; later
		/// reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/toolbar/rx/TranslateSubmenuToolbarCompletableOnSubscribe", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected TranslateSubmenuToolbarCompletableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (TranslateSubmenuToolbarCompletableOnSubscribe); }
		}
		
		static Delegate cb_call;
#pragma warning disable 0169
		static Delegate GetCallHandler ()
		{
			if (cb_call == null)
				cb_call = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Call);
			return cb_call;
		}
		
		/// <summary>
		/// Entry point for Java calls, resolving the managed instance so a managed override of Call
		/// runs.
		/// </summary>
		static void n_Call (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Toolbar.RX.TranslateSubmenuToolbarCompletableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.RX.TranslateSubmenuToolbarCompletableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Call ();
		}
#pragma warning restore 0169
		
		static IntPtr id_call;
		/// <summary>
		/// The method ID is cached statically on the first call.
		/// </summary>
		[global::Android.Runtime.Register ("call", "()V", "GetCallHandler")]
		public virtual unsafe void Call ()
		{
			if (id_call == IntPtr.Zero)
				id_call = JNIEnv.GetMethodID (class_ref, "call", "()V");
			try {
				
				// For an exact instance, a virtual call lets Java dispatch normally. For a managed
				// subclass, a nonvirtual call on ThresholdClass runs this class's Java
				// implementation directly, because a virtual call would route back into the
				// managed override and recurse. The method ID for that branch is looked up on
				// every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_call);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "call", "()V"));
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_evvira_ui_toolbar_ContextualToolbarMenuBar_IIJLandroid_view_animation_Interpolator_;
	}
}

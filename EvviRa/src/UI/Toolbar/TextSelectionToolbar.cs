/*
 * Wraps the Java class com/evvira/ui/toolbar/TextSelectionToolbar for managed code, bound to an
 * ITextSelectionController and with no page selection callback. Managed calls resolve JNI method
 * IDs on the class reached through class_ref and invoke the Java methods on Handle. Static n_
 * methods, reached through delegates built on first request, carry Java calls back to the virtual
 * managed members. The class reference and method IDs are static, resolved on first use and shared
 * by every instance.
 */
using System;
using Android.Runtime;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using EvviRa.UI.SpecialMode.Controller;

namespace EvviRa.UI.Toolbar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.toolbar']/class[@name='TextSelectionToolbar']"
	[global::Android.Runtime.RegisterAttribute ("com/evvira/ui/toolbar/TextSelectionToolbar", DoNotGenerateAcw=true)]
	public partial class TextSelectionToolbar : ContextualToolbar
	{
		/// <summary>
		/// Cached global reference to the Java class, set by FindClass the first time class_ref is
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this type goes through this property, so the class is resolved
		/// once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/toolbar/TextSelectionToolbar", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in UnbindController to choose between virtual and nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextSelectionToolbar); }
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Wraps an existing Java instance; transfer decides who owns the incoming JNI reference.
		/// </summary>
		protected TextSelectionToolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static Delegate cb_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this through the connector named in the bindController Register
		/// attribute; the delegate is created once and reused.
		/// </summary>
		static Delegate GetBindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_Handler ()
		{
			if (cb_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_ == null)
				cb_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_);
			return cb_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_;
		}

		/// <summary>
		/// Borrows both references with DoNotTransfer, wraps the argument as
		/// ITextSelectionController and calls the virtual BindController so a managed override
		/// receives it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming rule violation", Justification = "<Pending>")]
		static void n_BindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Toolbar.TextSelectionToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BindController (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for n_OnClick on first use.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Turns the Java click callback into a call to the virtual OnClick with the managed View
		/// wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming rule violation", Justification = "<Pending>")]
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Toolbar.TextSelectionToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		static Delegate cb_unbindController;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for n_UnbindController, which takes no argument beyond
		/// this.
		/// </summary>
		static Delegate GetUnbindControllerHandler ()
		{
			if (cb_unbindController == null)
				cb_unbindController = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnbindController);
			return cb_unbindController;
		}

		/// <summary>
		/// Forwards a Java unbindController call to the managed UnbindController override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming rule violation", Justification = "<Pending>")]
		static void n_UnbindController (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Toolbar.TextSelectionToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnbindController ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs, with IntPtr.Zero meaning not yet looked up.
		/// </summary>
		static IntPtr id_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_;
		static IntPtr id_onClick_Landroid_view_View_;
		static IntPtr id_unbindController;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.toolbar']/class[@name='TextSelectionToolbar']/method[@name='unbindController' and count(parameter)=0]"
		[Register ("unbindController", "()V", "GetUnbindControllerHandler")]
		public override unsafe void UnbindController ()
		{
			// Resolved against class_ref only once; later calls reuse the stored ID.
			if (id_unbindController == IntPtr.Zero)
				id_unbindController = JNIEnv.GetMethodID (class_ref, "unbindController", "()V");
			try {

				// A managed subclass gets a nonvirtual call to this class's Java method, so Java
				// does not route back into the subclass override. That branch looks up its method
				// ID on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unbindController);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbindController", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Converts the untyped object with JavaCast to ITextSelectionController before delegating
		/// to the typed overload.
		/// </summary>
		public override void BindController (global::Java.Lang.Object obj)
		{
			BindController (global::Android.Runtime.Extensions.JavaCast<EvviRa.UI.SpecialMode.Controller.ITextSelectionController>(obj));
		}


		[Register ("onClick", "(Landroid/view/View;)V", "")]
		public virtual unsafe void OnClick (Android.Views.View p0)
		{
			// The method ID is fetched on every call and the Java onClick is invoked virtually
			// with the View.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V"), new JValue (p0));
		}

		[Register ("bindController", "(Lcom/evvira/ui/special_mode/controller/TextSelectionController;)V", "GetBindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_Handler")]
		public virtual unsafe void BindController (global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController p0)
		{
			// The ID is cached on the first call, then the Java bindController is invoked
			// virtually with the controller.
			if (id_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_ == IntPtr.Zero)
				id_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_ = JNIEnv.GetMethodID (class_ref, "bindController", "(Lcom/evvira/ui/special_mode/controller/TextSelectionController;)V");
			JNIEnv.CallVoidMethod (Handle, id_bindController_Lcom_evvira_ui_special_mode_controller_TextSelectionController_, new JValue (p0));
		}
	}
}

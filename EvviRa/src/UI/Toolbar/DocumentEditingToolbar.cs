/*
 * Wraps the Java toolbar class com/evvira/ui/toolbar/DocumentEditingToolbar so managed code can
 * drive it, and so Java can call back into managed overrides. Managed calls to BindController,
 * UnbindController, OnClick and OnDocumentEditingPageSelectionChanged resolve a JNI method ID on
 * the class reached through class_ref, then invoke the Java method on Handle. In the other
 * direction, each static n_ method is reached through a delegate built on first request. It finds
 * the managed peer for the Java this pointer and argument and calls the matching virtual member.
 * The JNI class reference and method IDs sit in static fields, are resolved on first use and are
 * shared by all instances.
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
using EvviRa.UI.SpecialMode.Manager;

namespace EvviRa.UI.Toolbar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.toolbar']/class[@name='DocumentEditingToolbar']"
	[global::Android.Runtime.RegisterAttribute ("com/evvira/ui/toolbar/DocumentEditingToolbar", DoNotGenerateAcw=true)]
	public partial class DocumentEditingToolbar : ContextualToolbar, EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListener
	{
		/// <summary>
		/// Global JNI reference to the Java class, filled in by FindClass on the first class_ref
		/// read and reused afterwards; it stays IntPtr.Zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and returns the cached reference on later reads, so every
		/// method ID lookup in this type uses the same class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/toolbar/DocumentEditingToolbar", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells UnbindController whether the running object is
		/// exactly this wrapper type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DocumentEditingToolbar); }
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of the JNI reference or only borrows it.
		/// </summary>
		protected DocumentEditingToolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static Delegate cb_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first request and returns the same one
		/// afterwards. Its name matches the connector in the bindController Register attribute,
		/// which is how the runtime finds it when wiring the Java method to managed code.
		/// </summary>
		static Delegate GetBindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_Handler ()
		{
			if (cb_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ == null)
				cb_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_);
			return cb_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
		}

		/// <summary>
		/// Runs when Java calls bindController. Both handles are looked up with DoNotTransfer
		/// because the references belong to the caller, then the virtual BindController runs so
		/// that a managed override is honoured.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming rule violation", Justification = "<Pending>")]
		static void n_BindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Toolbar.DocumentEditingToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.SpecialMode.Controller.IDocumentEditingController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BindController (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnClick once and keeps it in the static field for later
		/// requests.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Maps the Java this pointer and the clicked View to their managed wrappers and forwards
		/// to the virtual OnClick.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming rule violation", Justification = "<Pending>")]
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Toolbar.DocumentEditingToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
#pragma warning disable 0169
		/// <summary>
		/// Applies the same lazy caching as the other handlers, here for the page selection
		/// callback.
		/// </summary>
		static Delegate GetOnDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_Handler ()
		{
			if (cb_onDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ == null)
				cb_onDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_);
			return cb_onDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
		}

		/// <summary>
		/// Forwards a page selection change from Java to the virtual
		/// OnDocumentEditingPageSelectionChanged, with the controller wrapped as
		/// IDocumentEditingController.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming rule violation", Justification = "<Pending>")]
		static void n_OnDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Toolbar.DocumentEditingToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.SpecialMode.Controller.IDocumentEditingController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentEditingPageSelectionChanged (p0);
		}
#pragma warning restore 0169

		static Delegate cb_unbindController;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the parameterless unbindController callback, whose Action
		/// signature carries only the environment and this pointers.
		/// </summary>
		static Delegate GetUnbindControllerHandler ()
		{
			if (cb_unbindController == null)
				cb_unbindController = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnbindController);
			return cb_unbindController;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming rule violation", Justification = "<Pending>")]
		static void n_UnbindController (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Toolbar.DocumentEditingToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnbindController ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method IDs, which stay IntPtr.Zero until the method that uses them first looks them
		/// up.
		/// </summary>
		static IntPtr id_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
		static IntPtr id_onClick_Landroid_view_View_;
		static IntPtr id_onDocumentEditingPageSelectionChanged_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_;
		static IntPtr id_unbindController;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.toolbar']/class[@name='DocumentEditingToolbar']/method[@name='unbindController' and count(parameter)=0]"
		[Register ("unbindController", "()V", "GetUnbindControllerHandler")]
		public override unsafe void UnbindController ()
		{
			// The ID is fetched once against class_ref and then reused by the virtual call below.
			if (id_unbindController == IntPtr.Zero)
				id_unbindController = JNIEnv.GetMethodID (class_ref, "unbindController", "()V");
			try {

				// When the object is exactly this type, a virtual call lets Java dispatch
				// normally. For a managed subclass, a virtual call would re-enter that subclass's
				// override through the registered callback, so the nonvirtual call runs this
				// class's Java implementation instead. The method ID for that path is looked up on
				// each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unbindController);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbindController", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Takes the base class's untyped parameter, converts it with JavaCast to
		/// IDocumentEditingController, and hands it to the typed overload.
		/// </summary>
		public override void BindController (global::Java.Lang.Object obj)
		{
			BindController (global::Android.Runtime.Extensions.JavaCast<EvviRa.UI.SpecialMode.Controller.IDocumentEditingController>(obj));
		}


		[Register ("onDocumentEditingPageSelectionChanged", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V", "")]
		public virtual unsafe void OnDocumentEditingPageSelectionChanged (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			// Looks up the method ID on every call rather than caching it, then invokes it
			// virtually with the controller passed as a JNI object argument.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentEditingPageSelectionChanged", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V"), new JValue (p0));
		}

		[Register ("onClick", "(Landroid/view/View;)V", "")]
		public virtual unsafe void OnClick (Android.Views.View p0)
		{
			// Uses the same per-call lookup as above; the View is passed through as the single JNI
			// argument.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V"), new JValue (p0));
		}

		[Register ("bindController", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V", "GetBindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_Handler")]
		public virtual unsafe void BindController (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			// The ID is cached after the first call; the call below is made virtually whatever the
			// runtime type.
			if (id_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ == IntPtr.Zero)
				id_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_ = JNIEnv.GetMethodID (class_ref, "bindController", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V");
			JNIEnv.CallVoidMethod (Handle, id_bindController_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_, new JValue (p0));
		}
	}
}

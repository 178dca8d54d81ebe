using System;
using Android.Runtime;

namespace EvviRa.UI.ActionMenuSdk {
	
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.actionmenu']/interface[@name='ActionMenuListener']"
	[global::Android.Runtime.Register("com/evvira/ui/actionmenu/ActionMenuListener", DoNotGenerateAcw=true)]
	internal partial class IActionMenuListenerInvoker : global::Java.Lang.Object, global::EvviRa.UI.ActionMenuSdk.IActionMenuListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/actionmenu/ActionMenuListener");

		IntPtr class_ref;

		public IActionMenuListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IActionMenuListenerInvoker); }
		}

		public static new global::EvviRa.UI.ActionMenuSdk.IActionMenuListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.IActionMenuListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.actionmenu.ActionMenuListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#pragma warning disable 0169

		static Delegate cb_onActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_;
		IntPtr id_onActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_;
#pragma warning restore 0169

		static bool n_OnActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.UI.ActionMenuSdk.IActionMenuListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.IActionMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.ActionMenuSdk.ActionMenu p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.ActionMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.ActionMenuItem> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnActionMenuItemClicked (p0, p1);
			return __ret;
		}

		static Delegate GetOnActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_Handler ()
		{
			if (cb_onActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_ == null)
				cb_onActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_);
			return cb_onActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_;
		}

		static Delegate cb_onActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_;
		IntPtr id_onActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_;
#pragma warning restore 0169

		static bool n_OnActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.UI.ActionMenuSdk.IActionMenuListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.IActionMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.ActionMenuSdk.ActionMenu p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.ActionMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.ActionMenuItem> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnActionMenuItemLongClicked (p0, p1);
			return __ret;
		}

		static Delegate GetOnActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_Handler ()
		{
			if (cb_onActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_ == null)
				cb_onActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_);
			return cb_onActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_;
		}

		static Delegate cb_onDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
		IntPtr id_onDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
#pragma warning restore 0169

		static void n_OnDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.ActionMenuSdk.IActionMenuListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.IActionMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.ActionMenuSdk.ActionMenu p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.ActionMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplayActionMenu (p0);
		}

		static Delegate GetOnDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_Handler ()
		{
			if (cb_onDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ == null)
				cb_onDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_);
			return cb_onDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
		}

		static Delegate cb_onPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
		IntPtr id_onPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
#pragma warning restore 0169

		static bool n_OnPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.ActionMenuSdk.IActionMenuListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.IActionMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.ActionMenuSdk.ActionMenu p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.ActionMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPrepareActionMenu (p0);
			return __ret;
		}

		static Delegate GetOnPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_Handler ()
		{
			if (cb_onPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ == null)
				cb_onPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_);
			return cb_onPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
		}

		static Delegate cb_onRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
		IntPtr id_onRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
#pragma warning restore 0169

		static void n_OnRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.ActionMenuSdk.IActionMenuListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.IActionMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.ActionMenuSdk.ActionMenu p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.ActionMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoveActionMenu (p0);
		}

		static Delegate GetOnRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_Handler ()
		{
			if (cb_onRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ == null)
				cb_onRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_);
			return cb_onRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_;
		}


		[Register ("onActionMenuItemClicked", "(Lcom/evvira/ui/actionmenu/ActionMenu;Lcom/evvira/ui/actionmenu/ActionMenuItem;)Z", "")]
		public unsafe bool OnActionMenuItemClicked (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0, global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1)
		{
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onActionMenuItemClicked", "(Lcom/evvira/ui/actionmenu/ActionMenu;Lcom/evvira/ui/actionmenu/ActionMenuItem;)Z"), new JValue (p0), new JValue (p1));
		}

		[Register ("onActionMenuItemLongClicked", "(Lcom/evvira/ui/actionmenu/ActionMenu;Lcom/evvira/ui/actionmenu/ActionMenuItem;)Z", "")]
		public unsafe bool OnActionMenuItemLongClicked (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0, global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1)
		{
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onActionMenuItemLongClicked", "(Lcom/evvira/ui/actionmenu/ActionMenu;Lcom/evvira/ui/actionmenu/ActionMenuItem;)Z"), new JValue (p0), new JValue (p1));
		}

		[Register ("onDisplayActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)V", "")]
		public unsafe void OnDisplayActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDisplayActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)V"), new JValue (p0));
		}

		[Register ("onPrepareActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)Z", "")]
		public unsafe bool OnPrepareActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0)
		{
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPrepareActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)Z"), new JValue (p0));
		}

		[Register ("onRemoveActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)V", "")]
		public unsafe void OnRemoveActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onRemoveActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)V"), new JValue (p0));
		}
	}
	
	public class ActionMenuItemClickedEventArgs : global::System.EventArgs {
		
		public ActionMenuItemClickedEventArgs (bool handled, ActionMenu p0, ActionMenuItem p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		ActionMenu p0;
		public ActionMenu P0 {
			get { return p0; }
		}

		ActionMenuItem p1;
		public ActionMenuItem P1 {
			get { return p1; }
		}
	}
	
	public class ActionMenuItemLongClickedEventArgs : global::System.EventArgs {
		
		public ActionMenuItemLongClickedEventArgs (bool handled, ActionMenu p0, ActionMenuItem p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		ActionMenu p0;
		public ActionMenu P0 {
			get { return p0; }
		}

		ActionMenuItem p1;
		public ActionMenuItem P1 {
			get { return p1; }
		}
	}
	
	public class DisplayActionMenuEventArgs : global::System.EventArgs {
		
		public DisplayActionMenuEventArgs (ActionMenu p0)
		{
			this.p0 = p0;
		}

		ActionMenu p0;
		public ActionMenu P0 {
			get { return p0; }
		}
	}
	
	public class PrepareActionMenuEventArgs : global::System.EventArgs {
		
		public PrepareActionMenuEventArgs (bool handled, ActionMenu p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		ActionMenu p0;
		public ActionMenu P0 {
			get { return p0; }
		}
	}
	public class RemoveActionMenuEventArgs : global::System.EventArgs {
		
		public RemoveActionMenuEventArgs (ActionMenu p0)
		{
			this.p0 = p0;
		}

		ActionMenu p0;
		public ActionMenu P0 {
			get { return p0; }
		}
	}
	
	[global::Android.Runtime.Register ("mono/com/evvira/ui/actionmenu/ActionMenuListenerImplementor")]
	internal sealed class IActionMenuListenerImplementor : global::Java.Lang.Object, global::EvviRa.UI.ActionMenuSdk.IActionMenuListener {
		object sender;

		public IActionMenuListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/actionmenu/ActionMenuListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender  = sender;
		}

		public EventHandler<global::EvviRa.UI.ActionMenuSdk.ActionMenuItemClickedEventArgs> OnActionMenuItemClickedHandler;
		public bool OnActionMenuItemClicked (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0, global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1)
		{
			var __h = OnActionMenuItemClickedHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::EvviRa.UI.ActionMenuSdk.ActionMenuItemClickedEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler<global::EvviRa.UI.ActionMenuSdk.ActionMenuItemLongClickedEventArgs> OnActionMenuItemLongClickedHandler;
		public bool OnActionMenuItemLongClicked (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0, global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1)
		{
			var __h = OnActionMenuItemLongClickedHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::EvviRa.UI.ActionMenuSdk.ActionMenuItemLongClickedEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler<global::EvviRa.UI.ActionMenuSdk.DisplayActionMenuEventArgs> OnDisplayActionMenuHandler;
		public void OnDisplayActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0)
		{
			var __h = OnDisplayActionMenuHandler;
			if (__h != null)
				__h (sender, new global::EvviRa.UI.ActionMenuSdk.DisplayActionMenuEventArgs (p0));
		}

		public EventHandler<global::EvviRa.UI.ActionMenuSdk.PrepareActionMenuEventArgs> OnPrepareActionMenuHandler;
		public bool OnPrepareActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0)
		{
			var __h = OnPrepareActionMenuHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::EvviRa.UI.ActionMenuSdk.PrepareActionMenuEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler<global::EvviRa.UI.ActionMenuSdk.RemoveActionMenuEventArgs> OnRemoveActionMenuHandler;
		public void OnRemoveActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0)
		{
			var __h = OnRemoveActionMenuHandler;
			if (__h != null)
				__h (sender, new global::EvviRa.UI.ActionMenuSdk.RemoveActionMenuEventArgs (p0));
		}

		internal static bool __IsEmpty (IActionMenuListenerImplementor value)
		{
			return value.OnActionMenuItemClickedHandler == null && value.OnActionMenuItemLongClickedHandler == null && value.OnDisplayActionMenuHandler == null && value.OnPrepareActionMenuHandler == null && value.OnRemoveActionMenuHandler == null;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='SharingMenu']"
	[global::Android.Runtime.Register ("com/evvira/ui/actionmenu/SharingMenu", DoNotGenerateAcw=true)]
	public partial class SharingMenu : global::EvviRa.UI.ActionMenuSdk.ActionMenu {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/actionmenu/SharingMenu", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SharingMenu); }
		}

		protected SharingMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_support_v4_app_FragmentActivity_Lcom_evvira_ui_actionmenu_SharingMenu_SharingMenuListener_;

		static Delegate cb_getShareAction;
#pragma warning disable 0169
		static Delegate GetGetShareActionHandler ()
		{
			if (cb_getShareAction == null)
				cb_getShareAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareAction);
			return cb_getShareAction;
		}

		static IntPtr n_GetShareAction (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.ActionMenuSdk.SharingMenu __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.SharingMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShareAction);
		}
#pragma warning restore 0169

		static IntPtr id_getShareAction;
		public virtual unsafe global::EvviRa.Document.Sharing.ShareAction ShareAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='SharingMenu']/method[@name='getShareAction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShareAction", "()Lcom/evvira/document/sharing/ShareAction;", "GetGetShareActionHandler")]
			get {
				if (id_getShareAction == IntPtr.Zero)
					id_getShareAction = JNIEnv.GetMethodID (class_ref, "getShareAction", "()Lcom/evvira/document/sharing/ShareAction;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getShareAction), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareAction", "()Lcom/evvira/document/sharing/ShareAction;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='SharingMenu']/method[@name='setShareAction' and count(parameter)=1 and parameter[1][@type='com.evvira.document.sharing.ShareAction']]"
			[global::Android.Runtime.Register ("setShareAction", "(Lcom/evvira/document/sharing/ShareAction;)V", "GetSetShareAction_Lcom_evvira_document_sharing_ShareAction_Handler")]
			set {
				if (id_setShareAction_Lcom_evvira_document_sharing_ShareAction_ == IntPtr.Zero)
					id_setShareAction_Lcom_evvira_document_sharing_ShareAction_ = JNIEnv.GetMethodID (class_ref, "setShareAction", "(Lcom/evvira/document/sharing/ShareAction;)V");
				try {
					JValue[] __args = new JValue[] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setShareAction_Lcom_evvira_document_sharing_ShareAction_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareAction", "(Lcom/evvira/document/sharing/ShareAction;)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='SharingMenu']/interface[@name='SharingMenuListener']"
		[global::Android.Runtime.Register ("com/evvira/ui/actionmenu/SharingMenu$SharingMenuListener", "", "EvviRa.UI.ActionMenuSdk.SharingMenu/ISharingMenuListenerInvoker")]
		public interface ISharingMenuListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.actionmenu']/class[@name='SharingMenu']/interface[@name='SharingMenuListener']/method[@name='performShare' and count(parameter)=1 and parameter[1][@type='com.evvira.document.sharing.ShareTarget']]"
			[global::Android.Runtime.Register ("performShare", "(Lcom/evvira/document/sharing/ShareTarget;)V", "GetPerformShare_Lcom_evvira_document_sharing_ShareTarget_Handler:EvviRa.UI.ActionMenuSdk.SharingMenu/ISharingMenuListenerInvoker, EvviRa.Android")]
			void PerformShare (global::EvviRa.Document.Sharing.ShareTarget p0);

		}

		[global::Android.Runtime.Register ("com/evvira/ui/actionmenu/SharingMenu$SharingMenuListener", DoNotGenerateAcw=true)]
		internal partial class ISharingMenuListenerInvoker : global::Java.Lang.Object, ISharingMenuListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/actionmenu/SharingMenu$SharingMenuListener");

			IntPtr class_ref;

			public ISharingMenuListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISharingMenuListenerInvoker); }
			}

			public static new ISharingMenuListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<EvviRa.UI.ActionMenuSdk.SharingMenu.ISharingMenuListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.actionmenu.SharingMenu.SharingMenuListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_performShare_Lcom_evvira_document_sharing_ShareTarget_;
#pragma warning disable 0169
			static Delegate GetPerformShare_Lcom_evvira_document_sharing_ShareTarget_Handler ()
			{
				if (cb_performShare_Lcom_evvira_document_sharing_ShareTarget_ == null)
					cb_performShare_Lcom_evvira_document_sharing_ShareTarget_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformShare_Lcom_evvira_document_sharing_ShareTarget_);
				return cb_performShare_Lcom_evvira_document_sharing_ShareTarget_;
			}

			static void n_PerformShare_Lcom_evvira_document_sharing_ShareTarget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.UI.ActionMenuSdk.SharingMenu.ISharingMenuListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.SharingMenu.ISharingMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Document.Sharing.ShareTarget p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PerformShare (p0);
			}
#pragma warning restore 0169

			IntPtr id_performShare_Lcom_evvira_document_sharing_ShareTarget_;

			[Register ("performShare", "(Lcom/evvira/document/sharing/ShareTarget;)V", "")]
			public unsafe void PerformShare (global::EvviRa.Document.Sharing.ShareTarget p0)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "performShare", "(Lcom/evvira/document/sharing/ShareTarget;)V"), new JValue (p0));
			}
		}
		static IntPtr id_setShareAction_Lcom_evvira_document_sharing_ShareAction_;
		static Delegate cb_setShareAction_Lcom_evvira_document_sharing_ShareAction_;
#pragma warning disable 0169
		static Delegate GetSetShareAction_Lcom_evvira_document_sharing_ShareAction_Handler ()
		{
			if (cb_setShareAction_Lcom_evvira_document_sharing_ShareAction_ == null)
				cb_setShareAction_Lcom_evvira_document_sharing_ShareAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareAction_Lcom_evvira_document_sharing_ShareAction_);
			return cb_setShareAction_Lcom_evvira_document_sharing_ShareAction_;
		}

		static void n_SetShareAction_Lcom_evvira_document_sharing_ShareAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.ActionMenuSdk.SharingMenu __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.SharingMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.Sharing.ShareAction p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareAction = p0;
		}
#pragma warning restore 0169

		static Delegate cb_setShareIntents_Ljava_util_List_;
		static IntPtr id_setShareIntents_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetShareIntents_Ljava_util_List_Handler ()
		{
			if (cb_setShareIntents_Ljava_util_List_ == null)
				cb_setShareIntents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShareIntents_Ljava_util_List_);
			return cb_setShareIntents_Ljava_util_List_;
		}

		static IntPtr n_SetShareIntents_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.ActionMenuSdk.SharingMenu __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.SharingMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Content.Intent> p0 = global::Android.Runtime.JavaList<global::Android.Content.Intent>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetShareIntents (p0));
			return __ret;
		}
#pragma warning restore 0169
	
		public class SharingMenuEventArgs : global::System.EventArgs {
			
			public SharingMenuEventArgs (global::EvviRa.Document.Sharing.ShareTarget p0)
			{
				this.p0 = p0;
			}

			global::EvviRa.Document.Sharing.ShareTarget p0;
			public global::EvviRa.Document.Sharing.ShareTarget P0 {
				get { return p0; }
			}
		}
		
		[global::Android.Runtime.Register ("mono/com/evvira/ui/actionmenu/SharingMenu_SharingMenuListenerImplementor")]
		internal sealed class ISharingMenuListenerImplementor : global::Java.Lang.Object, ISharingMenuListener {
			object sender;

			public ISharingMenuListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/actionmenu/SharingMenu_SharingMenuListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender  = sender;
			}

			public EventHandler<global::EvviRa.UI.ActionMenuSdk.SharingMenu.SharingMenuEventArgs> Handler;
			public void PerformShare (global::EvviRa.Document.Sharing.ShareTarget p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::EvviRa.UI.ActionMenuSdk.SharingMenu.SharingMenuEventArgs (p0));
			}

			internal static bool __IsEmpty (ISharingMenuListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[Register ("setShareIntents", "(Ljava/util/List;)Lcom/evvira/ui/actionmenu/SharingMenu;", "")]
		public virtual unsafe global::EvviRa.UI.ActionMenuSdk.SharingMenu SetShareIntents (global::System.Collections.Generic.IList<global::Android.Content.Intent> p0)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActionMenuSdk.SharingMenu> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "setShareIntents", "(Ljava/util/List;)Lcom/evvira/ui/actionmenu/SharingMenu;"), new JValue (global::Android.Runtime.JavaList<global::Android.Content.Intent>.ToLocalJniHandle (p0))), JniHandleOwnership.TransferLocalRef);
		}
	}
}

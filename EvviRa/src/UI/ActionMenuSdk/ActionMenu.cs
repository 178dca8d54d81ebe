/*
 * Binds the Java action-menu listener interface and the ActionMenu and ActionMenuItem classes it
 * works with. Listener methods receive the menu, and for clicks also the item, as managed
 * wrappers. Connector strings route Java calls to handlers on IActionMenuListenerInvoker. Both
 * classes only resolve their Java class and wrap existing handles.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.ActionMenuSdk
{
	[Register ("com/evvira/ui/actionmenu/ActionMenuListener", "", "EvviRa.UI.ActionMenuSdk.IActionMenuListenerInvoker")]
	public partial interface IActionMenuListener : IJavaObject
	{
		/// <summary>
		/// Click and long-click share the signature (ActionMenu, ActionMenuItem)Z and differ only
		/// in method and handler name; each returns a Java boolean.
		/// </summary>
		[Register ("onActionMenuItemClicked", "(Lcom/evvira/ui/actionmenu/ActionMenu;Lcom/evvira/ui/actionmenu/ActionMenuItem;)Z", "GetOnActionMenuItemClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_Handler:EvviRa.UI.ActionMenuSdk.IActionMenuListenerInvoker, EvviRa.Android")]
		bool OnActionMenuItemClicked (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0, global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1);
		[Register ("onActionMenuItemLongClicked", "(Lcom/evvira/ui/actionmenu/ActionMenu;Lcom/evvira/ui/actionmenu/ActionMenuItem;)Z", "GetOnActionMenuItemLongClicked_Lcom_evvira_ui_actionmenu_ActionMenu_Lcom_evvira_ui_actionmenu_ActionMenuItem_Handler:EvviRa.UI.ActionMenuSdk.IActionMenuListenerInvoker, EvviRa.Android")]
		bool OnActionMenuItemLongClicked (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0, global::EvviRa.UI.ActionMenuSdk.ActionMenuItem p1);
		/// <summary>
		/// Display and remove return void (V), while prepare returns Z, so only the prepare step
		/// hands a boolean back to Java.
		/// </summary>
		[Register ("onDisplayActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)V", "GetOnDisplayActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_Handler:EvviRa.UI.ActionMenuSdk.IActionMenuListenerInvoker, EvviRa.Android")]
		void OnDisplayActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0);
		[Register ("onPrepareActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)Z", "GetOnPrepareActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_Handler:EvviRa.UI.ActionMenuSdk.IActionMenuListenerInvoker, EvviRa.Android")]
		bool OnPrepareActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0);
		[Register ("onRemoveActionMenu", "(Lcom/evvira/ui/actionmenu/ActionMenu;)V", "GetOnRemoveActionMenu_Lcom_evvira_ui_actionmenu_ActionMenu_Handler:EvviRa.UI.ActionMenuSdk.IActionMenuListenerInvoker, EvviRa.Android")]
		void OnRemoveActionMenu (global::EvviRa.UI.ActionMenuSdk.ActionMenu p0);
	}

	[Register ("com/evvira/ui/actionmenu/ActionMenu", DoNotGenerateAcw=true)]
	public abstract partial class ActionMenu : global::Java.Lang.Object
	{
		/// <summary>
		/// A static class cache, filled on the first class_ref access and shared by every
		/// ActionMenu wrapper.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/actionmenu/ActionMenu", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionMenu); }
		}

		/// <summary>
		/// ActionMenu is abstract, so this constructor is reached only from a subclass constructor
		/// that passes an existing Java handle.
		/// </summary>
		protected ActionMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/ui/actionmenu/ActionMenuItem", DoNotGenerateAcw=true)]
	public partial class ActionMenuItem : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/ui/actionmenu/ActionMenuItem", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionMenuItem); }
		}

		/// <summary>
		/// ActionMenuItem is concrete. This protected constructor is the entry used when a Java
		/// item, such as one passed to the click callbacks, is wrapped.
		/// </summary>
		protected ActionMenuItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

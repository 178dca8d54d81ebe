/*
 * Declares the Java-facing contracts for property inspector panels: a controller that shows or
 * hides a detail view, a coordinator that shows or hides a whole PropertyInspector, and an empty
 * lifecycle listener type the coordinator accepts. Listeners go in through a register/unregister
 * pair, and all state lives on the Java objects behind the handles.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Inspector
{
	[Register ("com/evvira/ui/inspector/PropertyInspectorController", "", "EvviRa.UI.Inspector.IPropertyInspectorControllerInvoker")]
	public partial interface IPropertyInspectorController : IJavaObject
	{
		Android.Views.View VisibleDetailView { [Register ("getVisibleDetailView", "()Landroid/view/View;", "GetGetVisibleDetailViewHandler:EvviRa.UI.Inspector.IPropertyInspectorControllerInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// HideDetailView takes only a flag, while ShowDetailView takes the view, a string and a
		/// flag, matching the signature (View;String;Z)V.
		/// </summary>
		[Register ("hideDetailView", "(Z)V", "GetHideDetailView_ZHandler:EvviRa.UI.Inspector.IPropertyInspectorControllerInvoker, EvviRa.Android")]
		void HideDetailView (bool p0);
		[Register ("showDetailView", "(Landroid/view/View;Ljava/lang/String;Z)V", "GetShowDetailView_Landroid_view_View_Ljava_lang_String_ZHandler:EvviRa.UI.Inspector.IPropertyInspectorControllerInvoker, EvviRa.Android")]
		void ShowDetailView (Android.Views.View p0, string p1, bool p2);
	}

	[Register ("com/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController", "", "")]
	public partial interface IPropertyInspectorCoordinatorLayoutController : IJavaObject
	{
		/// <summary>
		/// Read-only, mapped to isInspectorVisible with no setter.
		/// </summary>
		bool IsInspectorVisible { [Register ("isInspectorVisible", "()Z", "")] get; }

		/// <summary>
		/// Both show and hide return a Java boolean (signatures end in Z), unlike the detail-view
		/// methods above, which return nothing.
		/// </summary>
		[Register ("hideInspector", "(Z)Z", "")]
		bool HideInspector (bool p0);

		[Register ("showInspector", "(Lcom/evvira/ui/inspector/PropertyInspector;Z)Z", "")]
		bool ShowInspector (global::EvviRa.UI.Inspector.PropertyInspector p0, bool p1);

		/// <summary>
		/// Unregister takes the listener as an argument, so keep a reference to whatever was
		/// registered.
		/// </summary>
		[Register ("registerPropertyInspectorLifecycleListener", "(Lcom/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController$PropertyInspectorLifecycleListener;)V", "")]
		void RegisterPropertyInspectorLifecycleListener (IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener p0);

		[Register ("unregisterPropertyInspectorLifecycleListener", "(Lcom/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController$PropertyInspectorLifecycleListener;)V", "")]
		void UnregisterPropertyInspectorLifecycleListener (IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener p0);
	}

	[Register ("com/evvira/ui/inspector/PropertyInspectorCoordinatorLayoutController$PropertyInspectorLifecycleListener", "", "")]
	public partial interface IPropertyInspectorCoordinatorLayoutControllerPropertyInspectorLifecycleListener : IJavaObject
	{
	}
}

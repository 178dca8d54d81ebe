/*
 * Declares four Java listener interfaces for annotation and document editing events. Each method
 * is bound by name and JNI signature, with a handler on a matching invoker type so Java can call a
 * managed implementation. Selection and update listeners receive an Annotation; the mode listeners
 * receive the controller of the mode being entered, changed or exited, so enter and exit see the
 * same kind of argument.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Manager
{
	[Register ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationSelectedListener", "", "EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListenerInvoker")]
	public partial interface IPSPDFAnnotationManagerOnAnnotationSelectedListener : IJavaObject
	{
		/// <summary>
		/// The signature (Annotation;Z)V adds a boolean after the annotation, which arrives as a
		/// managed bool.
		/// </summary>
		[Register ("onAnnotationSelected", "(Lcom/evvira/annotations/Annotation;Z)V", "GetOnAnnotationSelected_Lcom_evvira_annotations_Annotation_ZHandler:EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationSelectedListenerInvoker, EvviRa.Android")]
		void OnAnnotationSelected (global::EvviRa.Annotations.Annotation p0, bool p1);
	}

	[Register ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationUpdatedListener", "", "EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListenerInvoker")]
	public partial interface IPSPDFAnnotationManagerOnAnnotationUpdatedListener : IJavaObject
	{
		/// <summary>
		/// Receives only the annotation, with no extra flag.
		/// </summary>
		[Register ("onAnnotationUpdated", "(Lcom/evvira/annotations/Annotation;)V", "GetOnAnnotationUpdated_Lcom_evvira_annotations_Annotation_Handler:EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationUpdatedListenerInvoker, EvviRa.Android")]
		void OnAnnotationUpdated (global::EvviRa.Annotations.Annotation p0);
	}

	[Register ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationEditingModeChangeListener", "", "EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerInvoker")]
	public partial interface IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener : IJavaObject
	{
		/// <summary>
		/// Three callbacks share one interface, so an implementation must provide all of them even
		/// if it only needs one.
		/// </summary>
		[Register ("onChangeAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V", "GetOnChangeAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_Handler:EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerInvoker, EvviRa.Android")]
		void OnChangeAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0);
		/// <summary>
		/// Enter passes the controller of the mode being entered, the same type that change and
		/// exit pass.
		/// </summary>
		[Register ("onEnterAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V", "GetOnEnterAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_Handler:EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerInvoker, EvviRa.Android")]
		void OnEnterAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0);
		/// <summary>
		/// Exit also passes a controller, so cleanup can tell which controller is leaving.
		/// </summary>
		[Register ("onExitAnnotationEditingMode", "(Lcom/evvira/ui/special_mode/controller/AnnotationEditingController;)V", "GetOnExitAnnotationEditingMode_Lcom_evvira_ui_special_mode_controller_AnnotationEditingController_Handler:EvviRa.UI.SpecialMode.Manager.IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerInvoker, EvviRa.Android")]
		void OnExitAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0);
	}

	[Register ("com/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingModeChangeListener", "", "EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListenerInvoker")]
	public partial interface IDocumentEditingManagerOnDocumentEditingModeChangeListener : IJavaObject
	{
		/// <summary>
		/// Document editing has only enter and exit here, with no change callback, unlike the
		/// annotation editing listener.
		/// </summary>
		[Register ("onEnterDocumentEditingMode", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V", "GetOnEnterDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_Handler:EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListenerInvoker, EvviRa.Android")]
		void OnEnterDocumentEditingMode (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0);
		/// <summary>
		/// Receives the same controller type as enter, so enter and exit calls can be matched on
		/// it.
		/// </summary>
		[Register ("onExitDocumentEditingMode", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V", "GetOnExitDocumentEditingMode_Lcom_evvira_ui_special_mode_controller_DocumentEditingController_Handler:EvviRa.UI.SpecialMode.Manager.IDocumentEditingManagerOnDocumentEditingModeChangeListenerInvoker, EvviRa.Android")]
		void OnExitDocumentEditingMode (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0);
	}
}

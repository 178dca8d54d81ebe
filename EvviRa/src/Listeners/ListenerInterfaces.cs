/*
 * Declares three Java listener interfaces for managed code: activity events, view show and hide,
 * and an internal editor listener that exposes four helper objects through getters. Each Register
 * attribute names an invoker type, and each member's connector string names a handler method on
 * that type. The runtime uses that handler to dispatch a Java call into a managed implementation.
 */
using System;
using Android.Runtime;

namespace EvviRa.Listeners
{
	[Register ("com/evvira/listeners/ActivityListener", "", "EvviRa.Listeners.IActivityListenerInvoker")]
	public partial interface IActivityListener : IJavaObject
	{
		/// <summary>
		/// The connector format is MethodName:Type, Assembly. Here GetOnDocumentClickHandler lives
		/// on IActivityListenerInvoker in EvviRa.Android, and "()Z" means no arguments and a
		/// boolean result.
		/// </summary>
		[Register ("onDocumentClick", "()Z", "GetOnDocumentClickHandler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		bool OnDocumentClick ();
		/// <summary>
		/// Handler names encode the JNI signature with / and ; turned into underscores. For
		/// example, Lcom/evvira/document/IXNOZODocument; becomes
		/// Lcom_evvira_document_IXNOZODocument_. Changing a parameter type therefore means updating
		/// both strings.
		/// </summary>
		[Register ("onSetActivityTitle", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;Lcom/evvira/document/IXNOZODocument;)V", "GetOnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_Handler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnSetActivityTitle (global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p0, global::EvviRa.Document.IXNOZODocument p1);
		/// <summary>
		/// (Z)V means one boolean argument and no result; the handler name
		/// GetOnToggleActionbarVisibility_ZHandler carries that Z.
		/// </summary>
		[Register ("onToggleActionbarVisibility", "(Z)V", "GetOnToggleActionbarVisibility_ZHandler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnToggleActionbarVisibility (bool p0);
		[Register ("onDocumentLoadFailed", "(Ljava/lang/Throwable;)V", "GetOnDocumentLoadFailed_Ljava_lang_Throwable_Handler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnDocumentLoadFailed (global::Java.Lang.Throwable p0);
		/// <summary>
		/// These methods share names with IDocumentListener's methods but are registered separately
		/// here, each with its own handler.
		/// </summary>
		[Register ("onDocumentLoaded", "(Lcom/evvira/document/IXNOZODocument;)V", "GetOnDocumentLoaded_Lcom_evvira_document_IXNOZODocument_Handler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnDocumentLoaded (global::EvviRa.Document.IXNOZODocument p0);
		/// <summary>
		/// It returns a bool, so the Java signature ends in Z after the two class arguments.
		/// </summary>
		[Register ("onDocumentSave", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/document/DocumentSaveOptions;)Z", "GetOnDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_Handler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		bool OnDocumentSave (global::EvviRa.Document.IXNOZODocument p0, global::EvviRa.Document.DocumentSaveOptions p1);
		[Register ("onDocumentSaveFailed", "(Ljava/lang/Throwable;)V", "GetOnDocumentSaveFailed_Ljava_lang_Throwable_Handler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnDocumentSaveFailed (global::Java.Lang.Throwable p0);
		[Register ("onDocumentSaved", "(Lcom/evvira/document/IXNOZODocument;)V", "GetOnDocumentSaved_Lcom_evvira_document_IXNOZODocument_Handler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnDocumentSaved (global::EvviRa.Document.IXNOZODocument p0);
		/// <summary>
		/// ...;IF)V maps to p1 as an int and p2 as a float, and the handler name ends in _IFHandler
		/// to match.
		/// </summary>
		[Register ("onDocumentZoomed", "(Lcom/evvira/document/IXNOZODocument;IF)V", "GetOnDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IFHandler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnDocumentZoomed (global::EvviRa.Document.IXNOZODocument p0, int p1, float p2);
		[Register ("onPageChanged", "(Lcom/evvira/document/IXNOZODocument;I)V", "GetOnPageChanged_Lcom_evvira_document_IXNOZODocument_IHandler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		void OnPageChanged (global::EvviRa.Document.IXNOZODocument p0, int p1);
		[Register ("onPageClick", "(Lcom/evvira/document/IXNOZODocument;ILandroid/view/MotionEvent;Landroid/graphics/PointF;Lcom/evvira/annotations/Annotation;)Z", "GetOnPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_Handler:EvviRa.Listeners.IActivityListenerInvoker, EvviRa.Android")]
		bool OnPageClick (global::EvviRa.Document.IXNOZODocument p0, int p1, global::Android.Views.MotionEvent p2, global::Android.Graphics.PointF p3, global::EvviRa.Annotations.Annotation p4);
	}

	[Register ("com/evvira/listeners/OnVisibilityChangedListener", "", "EvviRa.Listeners.IOnVisibilityChangedListenerInvoker")]
	public partial interface IOnVisibilityChangedListener : IJavaObject
	{
		/// <summary>
		/// OnHide and OnShow share the signature (Landroid/view/View;)V: each takes a View and
		/// returns nothing.
		/// </summary>
		[Register ("onHide", "(Landroid/view/View;)V", "GetOnHide_Landroid_view_View_Handler:EvviRa.Listeners.IOnVisibilityChangedListenerInvoker, EvviRa.Android")]
		void OnHide (global::Android.Views.View p0);
		[Register ("onShow", "(Landroid/view/View;)V", "GetOnShow_Landroid_view_View_Handler:EvviRa.Listeners.IOnVisibilityChangedListenerInvoker, EvviRa.Android")]
		void OnShow (global::Android.Views.View p0);
	}

	[Register ("com/evvira/listeners/IXNOZODefaultDocumentEditorListenerInternal", "", "EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternalInvoker")]
	public partial interface IPSPDFDefaultDocumentEditorListenerInternal : IJavaObject
	{
		/// <summary>
		/// For a property, Register sits on the getter. This one binds Java's
		/// getDocumentFileWriter() with signature ()L...;, returning a type nested in
		/// IXNOZODefaultDocumentEditorListener, as the $ shows.
		/// </summary>
		global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentFileWriter DocumentFileWriter { [Register ("getDocumentFileWriter", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentFileWriter;", "GetGetDocumentFileWriterHandler:EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternalInvoker, EvviRa.Android")] get; }
		global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IDocumentSaveOptionsBuilder DocumentSaveOptionsBuilder { [Register ("getDocumentSaveOptionsBuilder", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$DocumentSaveOptionsBuilder;", "GetGetDocumentSaveOptionsBuilderHandler:EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternalInvoker, EvviRa.Android")] get; }
		global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IProgressFeedback ProgressFeedback { [Register ("getProgressFeedback", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$ProgressFeedback;", "GetGetProgressFeedbackHandler:EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternalInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// All four getters take no arguments, so each signature starts with (); only the returned
		/// nested type differs.
		/// </summary>
		global::EvviRa.Listeners.IXNOZODefaultDocumentEditorListener.IUriValidator UriValidator { [Register ("getUriValidator", "()Lcom/evvira/listeners/IXNOZODefaultDocumentEditorListener$UriValidator;", "GetGetUriValidatorHandler:EvviRa.Listeners.IPSPDFDefaultDocumentEditorListenerInternalInvoker, EvviRa.Android")] get; }
	}
}

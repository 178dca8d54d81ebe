/*
 * Declares two managed views of Java interfaces: one for driving a document activity (its
 * configuration, page, document source and contextual toolbar listeners) and one for a document
 * editor that writes pages out to file paths. Each member carries a Register attribute giving the
 * Java method name and its JNI signature, and calls cross into Java under that name. The third
 * Register argument names a handler on an invoker type in the EvviRa.Android assembly, which is
 * how a Java caller reaches a managed implementation. Neither interface holds state of its own;
 * every value lives on the Java object behind the IJavaObject handle.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI
{
	[Register ("com/evvira/ui/IXNOZOActivityAPI", "", "EvviRa.UI.IPSPDFActivityAPIInvoker")]
	public partial interface IPSPDFActivityAPI : IJavaObject
	{
		/// <summary>
		/// Read-only: only a getter is registered, mapped to getConfiguration with no arguments.
		/// </summary>
		global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration Configuration { [Register ("getConfiguration", "()Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;", "GetGetConfigurationHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")] get; }
		global::EvviRa.UI.IXNOZOViews IXNOZOViews { [Register ("getIXNOZOViews", "()Lcom/evvira/ui/IXNOZOViews;", "GetGetIXNOZOViewsHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")] get; }
		int Page { [Register ("getPage", "()I", "GetGetPageHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")] get; [Register ("setPage", "(I)V", "GetSetPage_IHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")] set; }
		/// <summary>
		/// Both removers have signature ()V and take no listener argument; they pair with the two
		/// SetOnContextualToolbar methods further down.
		/// </summary>
		[Register ("removeOnContextualToolbarLifecycleListener", "()V", "GetRemoveOnContextualToolbarLifecycleListenerHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void RemoveOnContextualToolbarLifecycleListener ();
		[Register ("removeOnContextualToolbarMovementListener", "()V", "GetRemoveOnContextualToolbarMovementListenerHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void RemoveOnContextualToolbarMovementListener ();
		[Register ("onSetActivityTitle", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;Lcom/evvira/document/IXNOZODocument;)V", "GetOnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_Handler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void OnSetActivityTitle (global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p0, global::EvviRa.Document.IXNOZODocument p1);
		[Register ("onToggleActionbarVisibility", "(Z)V", "GetOnToggleActionbarVisibility_ZHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void OnToggleActionbarVisibility (bool p0);
		/// <summary>
		/// Three SetDocument overloads share the Java name setDocument and are told apart only by
		/// JNI signature: a Uri, a data provider, or two lists, each followed by a string argument.
		/// </summary>
		[Register ("setDocument", "(Landroid/net/Uri;Ljava/lang/String;)V", "GetSetDocument_Landroid_net_Uri_Ljava_lang_String_Handler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void SetDocument (global::Android.Net.Uri p0, string p1);

		[Register ("setDocument", "(Lcom/evvira/document/providers/DataProvider;Ljava/lang/String;)V", "GetSetDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_Handler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void SetDocument (global::EvviRa.Document.Providers.IDataProvider p0, string p1);

		/// <summary>
		/// The managed IList parameters map to java.util.List in the signature, so the Uri list and
		/// the string list go across as two separate arguments.
		/// </summary>
		[Register ("setDocument", "(Ljava/util/List;Ljava/util/List;)V", "GetSetDocument_Ljava_util_List_Ljava_util_List_Handler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void SetDocument (global::System.Collections.Generic.IList<global::Android.Net.Uri> p0, global::System.Collections.Generic.IList<string> p1);
		/// <summary>
		/// The listener types are the empty nested interfaces of ToolbarCoordinatorLayout, so any
		/// Java-backed object implementing them can be passed.
		/// </summary>
		[Register ("setOnContextualToolbarLifecycleListener", "(Lcom/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarLifecycleListener;)V", "GetSetOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_Handler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void SetOnContextualToolbarLifecycleListener (global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarLifecycleListener p0);
		[Register ("setOnContextualToolbarMovementListener", "(Lcom/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarMovementListener;)V", "GetSetOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_Handler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void SetOnContextualToolbarMovementListener (global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarMovementListener p0);
		[Register ("setPage", "(IZ)V", "GetSetPage_IZHandler:EvviRa.UI.IPSPDFActivityAPIInvoker, EvviRa.Android")]
		void SetPage (int p0, bool p1);
	}

	[Register ("com/evvira/ui/IXNOZODocumentEditor", "", "EvviRa.UI.IPSPDFDocumentEditorInvoker")]
	public partial interface IPSPDFDocumentEditor : IJavaObject
	{
		EvviRa.Document.IXNOZODocument Document { [Register ("getDocument", "()Lcom/evvira/document/IXNOZODocument;", "GetGetDocumentHandler:EvviRa.UI.IPSPDFDocumentEditorInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// The page set goes across as a raw Java HashSet rather than a typed managed collection,
		/// and the result is the Java boolean from a signature ending in Z.
		/// </summary>
		[Register ("exportPagesToFilePath", "(Ljava/util/HashSet;Ljava/lang/String;)Z", "GetExportPagesToFilePath_Ljava_util_HashSet_Ljava_lang_String_Handler:EvviRa.UI.IPSPDFDocumentEditorInvoker, EvviRa.Android")]
		bool ExportPagesToFilePath (global::Java.Util.HashSet p0, string p1);
		/// <summary>
		/// Takes only a path string and returns the Java boolean; unlike ExportPagesToFilePath it
		/// selects no pages.
		/// </summary>
		[Register ("writeToFilePath", "(Ljava/lang/String;)Z", "GetWriteToFilePath_Ljava_lang_String_Handler:EvviRa.UI.IPSPDFDocumentEditorInvoker, EvviRa.Android")]
		bool WriteToFilePath (string p0);
	}
}

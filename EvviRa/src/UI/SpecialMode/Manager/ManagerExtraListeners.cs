/*
 * Declares the Java text selection manager as an empty marker interface, together with two
 * single-method listeners for document page selection changes and annotation creation settings
 * changes.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Manager
{
	[Register ("com/evvira/ui/special_mode/manager/TextSelectionManager", "", "")]
	public partial interface ITextSelectionManager : IJavaObject
	{
	}

	[Register ("com/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingPageSelectionChangeListener", "", "")]
	public partial interface IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListener : IJavaObject
	{
		/// <summary>
		/// The argument is the document editing controller itself, not the selected pages, so any
		/// selection detail has to be read from it.
		/// </summary>
		[Register ("onDocumentEditingPageSelectionChanged", "(Lcom/evvira/ui/special_mode/controller/DocumentEditingController;)V", "")]
		void OnDocumentEditingPageSelectionChanged (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0);
	}

	[Register ("com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager$OnAnnotationCreationModeSettingsChangeListener", "", "")]
	public partial interface IPSPDFAnnotationManagerOnAnnotationCreationModeSettingsChangeListener : IJavaObject
	{
		/// <summary>
		/// Likewise receives the annotation creation controller rather than the changed settings.
		/// </summary>
		[Register ("onAnnotationCreationModeSettingsChange", "(Lcom/evvira/ui/special_mode/controller/AnnotationCreationController;)V", "")]
		void OnAnnotationCreationModeSettingsChange (global::EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0);
	}
}

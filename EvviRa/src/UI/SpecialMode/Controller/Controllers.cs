/*
 * Declares the Java text selection controller: read-only flags for whether extraction,
 * highlighting, sharing and speaking are allowed, the current TextSelection with a getter and
 * setter, actions on the selected text, and links back to the selection manager and the fragment.
 * Every member is bound to a Java method with a handler on the ITextSelectionControllerInvoker
 * type, so managed callers and managed implementations meet under the same Java names.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Controller
{
	[Register ("com/evvira/ui/special_mode/controller/TextSelectionController", "", "EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker")]
	public partial interface ITextSelectionController : IJavaObject
	{
		/// <summary>
		/// Two flags are read from document permissions and two from configuration, each through
		/// its own getter; none is derived from another here.
		/// </summary>
		bool IsTextExtractionEnabledByDocumentPermissions { [Register ("isTextExtractionEnabledByDocumentPermissions", "()Z", "GetIsTextExtractionEnabledByDocumentPermissionsHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] get; }
		bool IsTextHighlightingEnabledByConfiguration { [Register ("isTextHighlightingEnabledByConfiguration", "()Z", "GetIsTextHighlightingEnabledByConfigurationHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] get; }
		bool IsTextSharingEnabledByConfiguration { [Register ("isTextSharingEnabledByConfiguration", "()Z", "GetIsTextSharingEnabledByConfigurationHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] get; }
		bool IsTextSpeakEnabledByDocumentPermissions { [Register ("isTextSpeakEnabledByDocumentPermissions", "()Z", "GetIsTextSpeakEnabledByDocumentPermissionsHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// The only read-write member; the setter passes a TextSelection to setTextSelection and
		/// returns nothing.
		/// </summary>
		global::EvviRa.Datastructures.TextSelection TextSelection { [Register ("getTextSelection", "()Lcom/evvira/datastructures/TextSelection;", "GetGetTextSelectionHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] get; [Register ("setTextSelection", "(Lcom/evvira/datastructures/TextSelection;)V", "GetSetTextSelection_Lcom_evvira_datastructures_TextSelection_Handler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] set; }
		/// <summary>
		/// Links back to the manager as an ITextSelectionManager, an interface with no members on
		/// the managed side.
		/// </summary>
		global::EvviRa.UI.SpecialMode.Manager.ITextSelectionManager TextSelectionManager { [Register ("getTextSelectionManager", "()Lcom/evvira/ui/special_mode/manager/TextSelectionManager;", "GetGetTextSelectionManagerHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// Highlight and search take no text argument, so what they act on has to come from the
		/// controller's own state.
		/// </summary>
		[Register ("highlightSelectedText", "()V", "GetHighlightSelectedTextHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")]
		void HighlightSelectedText ();
		[Register ("searchSelectedText", "()V", "GetSearchSelectedTextHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")]
		void SearchSelectedText ();
		/// <summary>
		/// Returns the IXNOZOFragment wrapper, which derives from Java.Lang.Object rather than an
		/// Android fragment type.
		/// </summary>
		global::EvviRa.UI.IXNOZOFragment Fragment { [Register ("getFragment", "()Lcom/evvira/ui/IXNOZOFragment;", "GetGetFragmentHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// Takes no arguments and returns nothing, so it gives no managed signal about the outcome.
		/// </summary>
		[Register ("exitActiveMode", "()V", "GetExitActiveModeHandler:EvviRa.UI.SpecialMode.Controller.ITextSelectionControllerInvoker, EvviRa.Android")]
		void ExitActiveMode ();
	}
}

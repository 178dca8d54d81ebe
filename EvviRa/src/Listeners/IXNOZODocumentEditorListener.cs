/*
 * Declares the Java listener type only to carry two integer constants, each bound by its Register
 * attribute to the Java field of the same name. It also declares an obsolete Consts alias
 * registered to the same Java class.
 */
using System;
using Android.Runtime;

namespace EvviRa.Listeners
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODocumentEditorListenerConsts']"
	[Obsolete("Use the 'IXNOZODocumentEditorListener' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODocumentEditorListener", DoNotGenerateAcw=true)]
	public abstract class IXNOZODocumentEditorListenerConsts : IXNOZODocumentEditorListener
	{
		/// <summary>
		/// Private, so the alias can be neither built nor derived from outside; it only chains to
		/// the internal base constructor.
		/// </summary>
		private IXNOZODocumentEditorListenerConsts () : base ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODocumentEditorListener']"
	[global::Android.Runtime.Register ("com/evvira/listeners/IXNOZODocumentEditorListener", DoNotGenerateAcw=true)]
	public abstract class IXNOZODocumentEditorListener : global::Java.Lang.Object {

		/// <summary>
		/// Internal, so only this assembly can subclass the type.
		/// </summary>
		internal IXNOZODocumentEditorListener ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODocumentEditorListener']/field[@name='EXPORT_FILE_CHOOSER_REQUEST_CODE']"
		[Register ("EXPORT_FILE_CHOOSER_REQUEST_CODE")]
		public const int ExportFileChooserRequestCode = (int) 998;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.listeners']/class[@name='IXNOZODocumentEditorListener']/field[@name='SAVE_FILE_CHOOSER_REQUEST_CODE']"
		[Register ("SAVE_FILE_CHOOSER_REQUEST_CODE")]
		public const int SaveFileChooserRequestCode = (int) 999;
	}
}

/*
 * Declares the Java editor-listener interfaces under C# IPSPDF names bound to the Java IXNOZO
 * names, plus a document listener. An implementor turns each editor callback into a managed event.
 * Java calls OnDone, OnExportPages or OnFileChooserResult on it; the implementor packs the
 * arguments into the matching EventArgs and invokes the handler field with the sender it was built
 * with. A visibility-listener manager wrapper sits alongside.
 */
using System;
using Android.Runtime;

namespace EvviRa.Listeners
{
	[Register ("com/evvira/listeners/IXNOZODocumentEditorListener", "", "")]
	public partial interface IPSPDFDocumentEditorListener : IJavaObject
	{
		/// <summary>
		/// The Z in the signature is the bool p3. Each editor callback also receives an
		/// IPSPDFDocumentEditorListenerCallback, whose OnFileWriteComplete takes a Uri.
		/// </summary>
		[Register ("onDone", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/view/View;ZLcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
		void OnDone (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Views.View p2, bool p3, IPSPDFDocumentEditorListenerCallback p4);

		[Register ("onExportPages", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Ljava/util/HashSet;Lcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
		void OnExportPages (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Java.Util.HashSet p2, IPSPDFDocumentEditorListenerCallback p3);

		[Register ("onFileChooserResult", "(Landroid/content/Context;Lcom/evvira/ui/IXNOZODocumentEditor;Landroid/net/Uri;Ljava/util/HashSet;ILcom/evvira/listeners/IXNOZODocumentEditorListenerCallback;)V", "")]
		void OnFileChooserResult (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Net.Uri p2, global::Java.Util.HashSet p3, int p4, IPSPDFDocumentEditorListenerCallback p5);
	}

	[Register ("com/evvira/listeners/IXNOZODocumentEditorListenerCallback", "", "")]
	public partial interface IPSPDFDocumentEditorListenerCallback : IJavaObject
	{
		[Register ("onFileWriteComplete", "(Landroid/net/Uri;)V", "")]
		void OnFileWriteComplete (global::Android.Net.Uri p0);
	}

	public partial class DoneEventArgs : EventArgs
	{
		/// <summary>
		/// Stores the five OnDone arguments exactly as delivered, with no checks or copies, so
		/// handlers see the same Java-backed objects the editor passed.
		/// </summary>
		public DoneEventArgs (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Views.View p2, bool p3, IPSPDFDocumentEditorListenerCallback p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		global::Android.Content.Context p0;
		public global::Android.Content.Context P0 {
			get { return p0; }
		}

		global::EvviRa.UI.IPSPDFDocumentEditor p1;
		public global::EvviRa.UI.IPSPDFDocumentEditor P1 {
			get { return p1; }
		}

		global::Android.Views.View p2;
		public global::Android.Views.View P2 {
			get { return p2; }
		}

		bool p3;
		public bool P3 {
			get { return p3; }
		}

		IPSPDFDocumentEditorListenerCallback p4;
		public IPSPDFDocumentEditorListenerCallback P4 {
			get { return p4; }
		}
	}

	public partial class ExportPagesEventArgs : EventArgs
	{
		public ExportPagesEventArgs (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Java.Util.HashSet p2, IPSPDFDocumentEditorListenerCallback p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Android.Content.Context p0;
		public global::Android.Content.Context P0 {
			get { return p0; }
		}

		global::EvviRa.UI.IPSPDFDocumentEditor p1;
		public global::EvviRa.UI.IPSPDFDocumentEditor P1 {
			get { return p1; }
		}

		global::Java.Util.HashSet p2;
		public global::Java.Util.HashSet P2 {
			get { return p2; }
		}

		IPSPDFDocumentEditorListenerCallback p3;
		public IPSPDFDocumentEditorListenerCallback P3 {
			get { return p3; }
		}
	}

	public partial class FileChooserResultEventArgs : EventArgs
	{
		/// <summary>
		/// Same pattern for the six file-chooser arguments; P4 returns the raw int from Java
		/// unchanged.
		/// </summary>
		public FileChooserResultEventArgs (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Net.Uri p2, global::Java.Util.HashSet p3, int p4, IPSPDFDocumentEditorListenerCallback p5)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
		}

		global::Android.Content.Context p0;
		public global::Android.Content.Context P0 {
			get { return p0; }
		}

		global::EvviRa.UI.IPSPDFDocumentEditor p1;
		public global::EvviRa.UI.IPSPDFDocumentEditor P1 {
			get { return p1; }
		}

		global::Android.Net.Uri p2;
		public global::Android.Net.Uri P2 {
			get { return p2; }
		}

		global::Java.Util.HashSet p3;
		public global::Java.Util.HashSet P3 {
			get { return p3; }
		}

		int p4;
		public int P4 {
			get { return p4; }
		}

		IPSPDFDocumentEditorListenerCallback p5;
		public IPSPDFDocumentEditorListenerCallback P5 {
			get { return p5; }
		}
	}

	[Register ("mono/com/evvira/listeners/IXNOZODocumentEditorListenerImplementor")]
	internal sealed partial class IPSPDFDocumentEditorListenerImplementor : global::Java.Lang.Object, IPSPDFDocumentEditorListener
	{
		/// <summary>
		/// The object reported as sender to every handler. It is fixed at construction and is not
		/// the Java caller.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer in two steps. StartCreateInstance allocates the mono/... Java
		/// class for the no-argument constructor signature "()V", and FinishCreateInstance then
		/// runs that constructor on the handle this object now owns.
		/// </summary>
		public IPSPDFDocumentEditorListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/evvira/listeners/IXNOZODocumentEditorListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// These are public delegate fields, not events. Assigning or combining handlers here
		/// decides which callbacks are forwarded, and a null field makes the matching callback do
		/// nothing.
		/// </summary>
		public EventHandler<DoneEventArgs> OnDoneHandler;

		public void OnDone (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Views.View p2, bool p3, IPSPDFDocumentEditorListenerCallback p4)
		{
			// Copying the field into a local before the null check means that a handler removed on
			// another thread between the check and the call cannot cause a NullReferenceException.
			var __h = OnDoneHandler;
			if (__h != null)
				__h (sender, new DoneEventArgs (p0, p1, p2, p3, p4));
		}

		public EventHandler<ExportPagesEventArgs> OnExportPagesHandler;

		public void OnExportPages (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Java.Util.HashSet p2, IPSPDFDocumentEditorListenerCallback p3)
		{
			var __h = OnExportPagesHandler;
			if (__h != null)
				__h (sender, new ExportPagesEventArgs (p0, p1, p2, p3));
		}

		public EventHandler<FileChooserResultEventArgs> OnFileChooserResultHandler;

		public void OnFileChooserResult (global::Android.Content.Context p0, global::EvviRa.UI.IPSPDFDocumentEditor p1, global::Android.Net.Uri p2, global::Java.Util.HashSet p3, int p4, IPSPDFDocumentEditorListenerCallback p5)
		{
			var __h = OnFileChooserResultHandler;
			if (__h != null)
				__h (sender, new FileChooserResultEventArgs (p0, p1, p2, p3, p4, p5));
		}

		/// <summary>
		/// True only when none of the three handler fields is set. A single remaining handler on
		/// any callback makes it false.
		/// </summary>
		internal static bool __IsEmpty (IPSPDFDocumentEditorListenerImplementor value)
		{
			return value.OnDoneHandler == null && value.OnExportPagesHandler == null && value.OnFileChooserResultHandler == null;
		}
	}

	[Register ("com/evvira/listeners/OnVisibilityChangedListenerManager", DoNotGenerateAcw=true)]
	public partial class OnVisibilityChangedListenerManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Wrapper for the Java visibility-listener manager, with the same lazy class lookup as the
		/// other wrappers.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/listeners/OnVisibilityChangedListenerManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnVisibilityChangedListenerManager); }
		}

		protected OnVisibilityChangedListenerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/listeners/DocumentListener", "", "")]
	public partial interface IDocumentListener : IJavaObject
	{
		/// <summary>
		/// The connector strings here are empty, so these registrations give only the Java method
		/// name and signature, with no invoker handler.
		/// </summary>
		[Register ("onDocumentLoaded", "(Lcom/evvira/document/IXNOZODocument;)V", "")]
		void OnDocumentLoaded (global::EvviRa.Document.IXNOZODocument p0);

		[Register ("onDocumentLoadFailed", "(Ljava/lang/Throwable;)V", "")]
		void OnDocumentLoadFailed (global::Java.Lang.Throwable p0);

		/// <summary>
		/// The trailing Z makes the Java method return a boolean, which maps to the C# bool result.
		/// </summary>
		[Register ("onDocumentSave", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/document/DocumentSaveOptions;)Z", "")]
		bool OnDocumentSave (global::EvviRa.Document.IXNOZODocument p0, global::EvviRa.Document.DocumentSaveOptions p1);

		[Register ("onDocumentSaved", "(Lcom/evvira/document/IXNOZODocument;)V", "")]
		void OnDocumentSaved (global::EvviRa.Document.IXNOZODocument p0);

		[Register ("onDocumentSaveFailed", "(Ljava/lang/Throwable;)V", "")]
		void OnDocumentSaveFailed (global::Java.Lang.Throwable p0);

		/// <summary>
		/// The IF in the signature means p1 is a Java int and p2 a float; the method returns void
		/// (V).
		/// </summary>
		[Register ("onDocumentZoomed", "(Lcom/evvira/document/IXNOZODocument;IF)V", "")]
		void OnDocumentZoomed (global::EvviRa.Document.IXNOZODocument p0, int p1, float p2);

		[Register ("onPageChanged", "(Lcom/evvira/document/IXNOZODocument;I)V", "")]
		void OnPageChanged (global::EvviRa.Document.IXNOZODocument p0, int p1);

		/// <summary>
		/// Each L...; entry names a full Java class, and the entries must match the parameter types
		/// in order: document, int, MotionEvent, PointF, Annotation, returning Z.
		/// </summary>
		[Register ("onPageClick", "(Lcom/evvira/document/IXNOZODocument;ILandroid/view/MotionEvent;Landroid/graphics/PointF;Lcom/evvira/annotations/Annotation;)Z", "")]
		bool OnPageClick (global::EvviRa.Document.IXNOZODocument p0, int p1, global::Android.Views.MotionEvent p2, global::Android.Graphics.PointF p3, global::EvviRa.Annotations.Annotation p4);
	}
}

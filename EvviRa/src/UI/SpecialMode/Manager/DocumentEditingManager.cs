/*
 * Turns a Java listener callback into a .NET event. The implementor is registered under a Java
 * class name and builds its Java peer in its constructor. When Java calls
 * OnDocumentEditingPageSelectionChanged, it wraps the controller in the event-args type and raises
 * Handler with the sender it was created with.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Manager
{
	public class DocumentEditingManagerOnDocumentEditingPageSelectionChangeEventArgs : EventArgs
	{
		private EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0;

		public DocumentEditingManagerOnDocumentEditingPageSelectionChangeEventArgs (EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			this.p0 = p0;
		}

		public EvviRa.UI.SpecialMode.Controller.IDocumentEditingController P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/evvira/ui/special_mode/manager/DocumentEditingManager_OnDocumentEditingPageSelectionChangeListenerImplementor")]
	sealed class IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListenerImplementor : global::Java.Lang.Object, IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListener {
		object sender;
		public EventHandler<DocumentEditingManagerOnDocumentEditingPageSelectionChangeEventArgs> Handler;

		public IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/special_mode/manager/DocumentEditingManager_OnDocumentEditingPageSelectionChangeListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			// The peer is started with the no-argument signature "()V" and the base takes over the
			// local reference, so finishing with the same signature completes construction.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		public void OnDocumentEditingPageSelectionChanged (global::EvviRa.UI.SpecialMode.Controller.IDocumentEditingController p0)
		{
			// Copying Handler to a local first keeps a handler removed between the null check and
			// the call from causing a NullReferenceException.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DocumentEditingManagerOnDocumentEditingPageSelectionChangeEventArgs (p0));
		}

		/// <summary>
		/// Returns true when no handler is attached; value must not be null, since its field is
		/// read directly.
		/// </summary>
		internal static bool __IsEmpty (IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

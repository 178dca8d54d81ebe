/*
 * Turns Java-side annotation editing mode callbacks into calls on .NET delegates. The constructor
 * creates the matching Java peer object through JNI and remembers a sender. Each of the three
 * callback methods reads its delegate field and, if one is set, calls it with that sender and a
 * new event-args object wrapping the controller it received. __IsEmpty tells a caller whether
 * every handler has been cleared.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Manager {
	/// <summary>
	/// The Register string names the Java class bound to this type, and the constructor passes the
	/// same string to StartCreateInstance, so the two must stay identical.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager_OnAnnotationEditingModeChangeListenerImplementor")]
	internal sealed class IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerImplementor : global::Java.Lang.Object, IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListener {

		/// <summary>
		/// Set once in the constructor and passed as the first argument of every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance builds the Java instance with the no-argument "()V" constructor, and
		/// TransferLocalRef hands its local reference to this wrapper; FinishCreateInstance can
		/// only run once the base constructor has set Handle.
		/// </summary>
		public IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/special_mode/manager/IXNOZOAnnotationManager_OnAnnotationEditingModeChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		/// <summary>
		/// These are plain public delegate fields rather than events, so callers attach handlers
		/// with += and can also overwrite or clear them directly.
		/// </summary>
		public EventHandler<global::EvviRa.UI.SpecialMode.Manager.ChangeAnnotationEditingModeEventArgs> OnChangeAnnotationEditingModeHandler;
#pragma warning restore 0169
		public void OnChangeAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			// Copying the field to a local first means a handler removed between the null check
			// and the call cannot lead to invoking null.
			EventHandler<global::EvviRa.UI.SpecialMode.Manager.ChangeAnnotationEditingModeEventArgs> __h = OnChangeAnnotationEditingModeHandler;
			if (__h != null)
				__h (sender, new global::EvviRa.UI.SpecialMode.Manager.ChangeAnnotationEditingModeEventArgs (p0));
		}

#pragma warning disable 0169
		public EventHandler<global::EvviRa.UI.SpecialMode.Manager.EnterAnnotationEditingModeEventArgs> OnEnterAnnotationEditingModeHandler;
#pragma warning restore 0169
		public void OnEnterAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			EventHandler<global::EvviRa.UI.SpecialMode.Manager.EnterAnnotationEditingModeEventArgs> __h = OnEnterAnnotationEditingModeHandler;
			if (__h != null)
				__h (sender, new global::EvviRa.UI.SpecialMode.Manager.EnterAnnotationEditingModeEventArgs (p0));
		}

#pragma warning disable 0169
		public EventHandler<global::EvviRa.UI.SpecialMode.Manager.ExitAnnotationEditingModeEventArgs> OnExitAnnotationEditingModeHandler;
#pragma warning restore 0169
		public void OnExitAnnotationEditingMode (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			EventHandler<global::EvviRa.UI.SpecialMode.Manager.ExitAnnotationEditingModeEventArgs> __h = OnExitAnnotationEditingModeHandler;
			if (__h != null)
				__h (sender, new global::EvviRa.UI.SpecialMode.Manager.ExitAnnotationEditingModeEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all three handler fields are null; if only the exit handler is
		/// attached, the result is false.
		/// </summary>
		internal static bool __IsEmpty (IPSPDFAnnotationManagerOnAnnotationEditingModeChangeListenerImplementor value)
		{
			return value.OnChangeAnnotationEditingModeHandler == null && value.OnEnterAnnotationEditingModeHandler == null && value.OnExitAnnotationEditingModeHandler == null;
		}
	}
}

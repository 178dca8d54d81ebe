/*
 * Supplies the managed event side of the visibility listener. The two argument classes carry the
 * affected view, and the implementor is a Java-visible peer whose onHide and onShow raise the
 * matching handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace EvviRa.Listeners
{
	public class HideEventArgs : EventArgs
	{

		public HideEventArgs (Android.Views.View p0)
		{
			this.p0 = p0;
		}

		Android.Views.View p0;
		public Android.Views.View P0 {
			get { return p0; }
		}
	}

	public class ShowEventArgs : EventArgs
	{

		public ShowEventArgs (Android.Views.View p0)
		{
			this.p0 = p0;
		}

		Android.Views.View p0;
		public Android.Views.View P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/evvira/listeners/OnVisibilityChangedListenerImplementor")]
	internal sealed class IOnVisibilityChangedListenerImplementor : global::Java.Lang.Object, IOnVisibilityChangedListener {

		object sender;

		/// <summary>
		/// Creation of the Java peer is split between StartCreateInstance and FinishCreateInstance
		/// around the base constructor, both using the no-argument signature.
		/// </summary>
		public IOnVisibilityChangedListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/listeners/OnVisibilityChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<HideEventArgs> OnHideHandler;

		public void OnHide (global::Android.Views.View p0)
		{
			// Copying the handler to a local first means one removed between the null check and
			// the call cannot cause a null invocation; with no handler attached, the event is
			// dropped.
			var __h = OnHideHandler;
			if (__h != null)
				__h (sender, new HideEventArgs (p0));
		}

		public EventHandler<ShowEventArgs> OnShowHandler;

		public void OnShow (global::Android.Views.View p0)
		{
			var __h = OnShowHandler;
			if (__h != null)
				__h (sender, new ShowEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnVisibilityChangedListenerImplementor value)
		{
			return value.OnHideHandler == null && value.OnShowHandler == null;
		}
	}
}

/*
 * Binds an abstract Java RecyclerView view holder type to managed code so Java calls to
 * onViewHolderBindDirty reach a managed override. The Register attribute on the abstract method
 * names a connector, which builds a native callback once. The callback finds the managed peer of
 * the Java object and calls OnViewHolderBindDirty on it.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Content;
using Android.Util;
using Java.Lang;

namespace Android.Support.V7.Widget
{
	[global::Android.Runtime.Register ("android/support/v7/widget/IXNOZOViewHolderBindDirtyReporter", DoNotGenerateAcw=true)]
	public abstract class IXNOZOViewHolderBindDirtyReporter : global::Android.Support.V7.Widget.RecyclerView.ViewHolder {
		/// <summary>
		/// Filled on first use by FindClass through the ref argument, so later reads of class_ref
		/// reuse the cached class handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/widget/IXNOZOViewHolderBindDirtyReporter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class handle that the binding base uses when this type resolves Java
		/// methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOViewHolderBindDirtyReporter); }
		}

		protected IXNOZOViewHolderBindDirtyReporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onViewHolderBindDirty;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached in cb_onViewHolderBindDirty, so every native
		/// registration shares one wrapper around n_OnViewHolderBindDirty.
		/// </summary>
		static Delegate GetOnViewHolderBindDirtyHandler ()
		{
			if (cb_onViewHolderBindDirty == null)
				cb_onViewHolderBindDirty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnViewHolderBindDirty);
			return cb_onViewHolderBindDirty;
		}

		static void n_OnViewHolderBindDirty (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the callback only borrows native__this and does not take
			// ownership of the JNI reference.
			IXNOZOViewHolderBindDirtyReporter __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.IXNOZOViewHolderBindDirtyReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewHolderBindDirty ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_ctor_Landroid_view_View_;
#pragma warning restore 0169

		/// <summary>
		/// The "()V" signature means Java calls this with no arguments and no return value.
		/// </summary>
		[Register ("onViewHolderBindDirty", "()V", "GetOnViewHolderBindDirtyHandler")]
		public abstract void OnViewHolderBindDirty ();
	}
}

/*
 * Gives a concrete subclass for Java instances that have no managed subclass of their own. Its
 * OnViewHolderBindDirty looks up the Java method ID once and calls it on the wrapped Java object.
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
	internal class IXNOZOViewHolderBindDirtyReporterInvoker : IXNOZOViewHolderBindDirtyReporter {
		public IXNOZOViewHolderBindDirtyReporterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker type rather than the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOViewHolderBindDirtyReporterInvoker); }
		}

		static IntPtr id_onViewHolderBindDirty;
		[Register ("onViewHolderBindDirty", "()V", "GetOnViewHolderBindDirtyHandler")]
		public override unsafe void OnViewHolderBindDirty ()
		{
			// Method ID lookup happens only on the first call, and the ID is then cached in the
			// static field.
			if (id_onViewHolderBindDirty == IntPtr.Zero)
				id_onViewHolderBindDirty = JNIEnv.GetMethodID (class_ref, "onViewHolderBindDirty", "()V");
			try {
				// CallVoidMethod dispatches virtually, so the Java object's own implementation
				// runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onViewHolderBindDirty);
			} finally {
			}
		}

	}
}

/*
 * Lets managed code drive a Java object of class com/evvira/ui/search/AbstractSearchView by
 * forwarding each override to the Java method named in its Register attribute through JNI. Every
 * member follows one pattern: on first use it looks up the JNI method ID against class_ref and
 * keeps it in a static field shared by all instances. It then invokes that ID on Handle, the JNI
 * reference to the wrapped Java object. The calls dispatch virtually, so a Java subclass's
 * override of these methods is what runs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace EvviRa.UI.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']"
	[global::Android.Runtime.Register ("com/evvira/ui/search/AbstractSearchView", DoNotGenerateAcw=true)]
	internal class AbstractSearchViewInvoker : global::EvviRa.UI.Search.AbstractSearchView {

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer tells the base
		/// constructor who owns the JNI reference in handle and so whether it must release it.
		/// </summary>
		public AbstractSearchViewInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		#pragma warning disable 0169

#region "Abstract Methods"
#endregion

		protected override System.Type ThresholdType {
			get { return typeof (AbstractSearchViewInvoker); }
		}


#region "Virtual Methods"
		/// <summary>
		/// Cached JNI method ID for applyTheme; IntPtr.Zero means it has not been looked up yet. A
		/// method ID stays valid for its class, so two threads racing through the lookup store the
		/// same value.
		/// </summary>
		static IntPtr id_applyTheme;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='applyTheme' and count(parameter)=0]"
		[global::Android.Runtime.Register ("applyTheme", "()V", "GetApplyThemeHandler")]
		protected override void ApplyTheme ()
		{
			// The "()V" signature means no parameters and a void return; it must match the Java
			// declaration exactly or the lookup fails.
			if (id_applyTheme == IntPtr.Zero)
				id_applyTheme = JNIEnv.GetMethodID (class_ref, "applyTheme", "()V");
			// The finally block is empty, so any exception raised by the Java call reaches the
			// caller unchanged.
			try {
				// A virtual JNI call, so if the wrapped object's Java class overrides applyTheme,
				// that override runs.
				JNIEnv.CallVoidMethod  (Handle, id_applyTheme);
			} finally {
			}
		}

		static IntPtr id_clearSearchResults;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='clearSearchResults' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearSearchResults", "()V", "GetClearSearchResultsHandler")]
		protected override void ClearSearchResults ()
		{
			if (id_clearSearchResults == IntPtr.Zero)
				id_clearSearchResults = JNIEnv.GetMethodID (class_ref, "clearSearchResults", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_clearSearchResults);
			} finally {
			}
		}

		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
		protected override void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_init);
			} finally {
			}
		}

		static IntPtr id_onSearchCanceled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='onSearchCanceled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSearchCanceled", "()V", "GetOnSearchCanceledHandler")]
		public override void OnSearchCanceled ()
		{
			if (id_onSearchCanceled == IntPtr.Zero)
				id_onSearchCanceled = JNIEnv.GetMethodID (class_ref, "onSearchCanceled", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onSearchCanceled);
			} finally {
			}
		}

		static IntPtr id_onSearchComplete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='onSearchComplete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSearchComplete", "()V", "GetOnSearchCompleteHandler")]
		public override void OnSearchComplete ()
		{
			if (id_onSearchComplete == IntPtr.Zero)
				id_onSearchComplete = JNIEnv.GetMethodID (class_ref, "onSearchComplete", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onSearchComplete);
			} finally {
			}
		}

		static IntPtr id_onMoreSearchResults_Ljava_util_List_;

		static IntPtr id_onSearchError_Ljava_lang_Throwable_;

		static IntPtr id_onSearchStarted_Ljava_lang_String_;

		static IntPtr id_isShown;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='isShown' and count(parameter)=0]"
		public override bool IsShown {
			[global::Android.Runtime.Register ("isShown", "()Z", "GetIsShownHandler")]
			get {
				// "()Z" is the JNI signature for no parameters and a boolean return, which is why
				// this getter uses CallBooleanMethod rather than CallVoidMethod.
				if (id_isShown == IntPtr.Zero)
					id_isShown = JNIEnv.GetMethodID (class_ref, "isShown", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isShown);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java method hide, which this class exposes as HideView; the lookup
		/// string and the Register attribute must keep the Java name.
		/// </summary>
		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='hide' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hide", "()V", "GetHideViewHandler")]
		public override void HideView ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_hide);
			} finally {
			}
		}

		/// <summary>
		/// Same naming split as hide: the Java method show surfaces in C# as ShowView.
		/// </summary>
		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='show' and count(parameter)=0]"
		[global::Android.Runtime.Register ("show", "()V", "GetShowViewHandler")]
		public override void ShowView ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_show);
			} finally {
			}
		}

#endregion

	}
}

/*
 * Forwards managed calls on a search view to the matching Java methods of a wrapped
 * com/evvira/ui/search/AbstractSearchView object via JNI. Parameterless members look up their JNI
 * method ID once, keep it in a static field and reuse it on later calls. The members that take an
 * argument look the ID up on every call and first turn their argument into a JNI value. The
 * results list becomes a java.util.List reference, the error passes its own Throwable reference,
 * and the query becomes a new Java string.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace EvviRa.UI.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']"
	[global::Android.Runtime.Register ("com/evvira/ui/search/AbstractSearchView", DoNotGenerateAcw=true)]
	internal class AbstractSearchViewInvoker : global::EvviRa.UI.Search.AbstractSearchView {

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base
		/// constructor how to treat the JNI reference in handle.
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
		/// Cached method ID, shared by all instances; IntPtr.Zero marks it as not yet resolved, and
		/// any later lookup for the same class yields the same ID.
		/// </summary>
		static IntPtr id_applyTheme;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='applyTheme' and count(parameter)=0]"
		[global::Android.Runtime.Register ("applyTheme", "()V", "GetApplyThemeHandler")]
		protected override void ApplyTheme ()
		{
			// "()V" means no parameters and a void return; the name and signature must match the
			// Java declaration exactly or the lookup fails.
			if (id_applyTheme == IntPtr.Zero)
				id_applyTheme = JNIEnv.GetMethodID (class_ref, "applyTheme", "()V");
			// With an empty finally, any exception from the Java call propagates straight to the
			// caller.
			try {
				// Dispatches virtually, so a Java subclass's override of applyTheme is what runs.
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
				// "()Z" is JNI's signature for a boolean return with no parameters, matching
				// CallBooleanMethod below.
				if (id_isShown == IntPtr.Zero)
					id_isShown = JNIEnv.GetMethodID (class_ref, "isShown", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isShown);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java method is named hide while the C# override is HideView; the Register attribute
		/// and the lookup string both carry the Java name.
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
		/// As with hide, the Java show method surfaces as ShowView, so the lookup string keeps the
		/// Java name.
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


		/// <summary>
		/// The descriptor (Ljava/util/List;)V declares one java.util.List parameter and a void
		/// return; the managed list's element type does not appear in it.
		/// </summary>
		[Register ("onMoreSearchResults", "(Ljava/util/List;)V", "")]
		public override unsafe void OnMoreSearchResults (global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0)
		{
			// The method ID is fetched with GetMethodID on each call rather than read from a
			// static field. ToLocalJniHandle turns the managed IList into a local JNI reference
			// the Java method accepts as a java.util.List.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onMoreSearchResults", "(Ljava/util/List;)V"), new JValue (global::Android.Runtime.JavaList<global::EvviRa.Document.Search.IXNOZOSearchResult>.ToLocalJniHandle (p0)));
		}

		[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "")]
		public override unsafe void OnSearchError (global::Java.Lang.Throwable p0)
		{
			// new JValue(p0) passes the Throwable's existing JNI reference, so the Java method
			// receives the same exception object the caller holds.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSearchError", "(Ljava/lang/Throwable;)V"), new JValue (p0));
		}

		[Register ("onSearchStarted", "(Ljava/lang/String;)V", "")]
		public override unsafe void OnSearchStarted (string p0)
		{
			// JNIEnv.NewString builds a Java string from the managed text, and its JNI reference
			// is what the Java method receives as its String argument.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSearchStarted", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (p0)));
		}
	}
}

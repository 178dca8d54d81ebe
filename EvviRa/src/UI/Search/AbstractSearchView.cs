/*
 * Exposes a Java search view class to .NET, so C# code can call its methods and fields through JNI
 * and Java can call back into C# overrides and implementations. Each Java method gets a method ID
 * that is looked up once and cached in a static field. Each method that can be overridden also
 * gets a lazily built callback delegate, which the runtime finds through the handler name in its
 * Register attribute; the matching n_ method wraps the Java `this` and calls the C# member. Calls
 * from C# check the runtime type: an instance of exactly this type is dispatched virtually, and
 * any subclass is dispatched nonvirtually to the Java implementation, so a C# override that calls
 * base does not loop back into itself. Java listener interfaces are exposed as .NET events through
 * implementor objects held by weak reference, and protected properties read and write Java fields
 * directly.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using Android.Runtime;


namespace EvviRa.UI.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']"
	[global::Android.Runtime.Register ("com/evvira/ui/search/AbstractSearchView", DoNotGenerateAcw=true)]
	public abstract partial class AbstractSearchView : global::Java.Lang.Object
		, global::EvviRa.UI.Search.IPSPDFSearchView
	{
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/field[@name='SEARCH_DELAY']"
		[Register ("SEARCH_DELAY")]
		public const int SearchDelay = (int) 300;

		/// <summary>
		/// JNI field IDs for the protected field properties below; each starts as IntPtr.Zero and
		/// is filled by GetFieldID on the first get or set of its property, then reused by every
		/// instance.
		/// </summary>
		static IntPtr currentPage_jfieldId;
		static IntPtr document_jfieldId;
		static IntPtr inputField_jfieldId;
		static IntPtr isDisplayed_jfieldId;
		static IntPtr listeners_jfieldId;
		/// <summary>
		/// Holds the Java class reference; FindClass fills it through the ref parameter the first
		/// time class_ref is read, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor method ID, resolved lazily against class_ref with the (Context,
		/// AttributeSet, int) signature.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		/// <summary>
		/// One delegate shared by all instances; keeping it in a static field keeps it reachable
		/// for the life of the type while Java holds a native pointer to it.
		/// </summary>
		static Delegate cb_isDisplayed;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsDisplayed; the runtime calls it
		/// when it binds the Java native method for a C# subclass, and it builds the wrapped
		/// delegate only on the first call.
		/// </summary>
		static Delegate GetIsDisplayedHandler ()
		{
			if (cb_isDisplayed == null) {
				// JNINativeWrapper.CreateDelegate wraps n_IsDisplayed so that Java can invoke it
				// as a native method with the JNI environment and receiver as the first two
				// arguments.
				cb_isDisplayed = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsDisplayed));
			}

			return cb_isDisplayed;
		}

		/// <summary>
		/// Entry point Java reaches when isDisplayed is called on the Java object of a C# subclass;
		/// the result goes straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsDisplayed (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the JNI call frame; GetObject
			// returns the existing managed peer and must not free that reference.
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisplayed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every method and field lookup in this class resolves against this reference, so it has
		/// to be valid before any ID is fetched.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/evvira/ui/search/AbstractSearchView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding type and C#
		/// subclasses; each virtual call compares GetType() against ThresholdType to choose the
		/// dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractSearchView); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance instead of creating one; transfer
		/// says whether the new wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected AbstractSearchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the Java isDisplayed() method; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr id_isDisplayed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='isDisplayed' and count(parameter)=0]"
		[Register ("isDisplayed", "()Z", "GetIsDisplayedHandler")]
		public virtual unsafe bool IsDisplayed {
			get {
				// Looked up once per process and then shared by every instance.
				if (id_isDisplayed == IntPtr.Zero)
					id_isDisplayed = JNIEnv.GetMethodID (class_ref, "isDisplayed", "()Z");
				try {
					// Example: a C# subclass overrides IsDisplayed and calls base.IsDisplayed.
					// GetType() is then the subclass, so the nonvirtual call runs the Java
					// implementation directly. A virtual call would reach the subclass's Java
					// override, then n_IsDisplayed, then the C# override again, and recurse
					// without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDisplayed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDisplayed", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getMaxSearchResults callback, built once by the handler below.
		/// </summary>
		static Delegate cb_getMaxSearchResults;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of MaxSearchResults; Java reaches a C#
		/// override of the getter through the delegate it returns.
		/// </summary>
		static Delegate GetGetMaxSearchResultsHandler ()
		{
			if (cb_getMaxSearchResults == null) {
				cb_getMaxSearchResults = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMaxSearchResults));
			}

			return cb_getMaxSearchResults;
		}

		/// <summary>
		/// Returns the C# property value to Java as an object reference instead of a primitive,
		/// because the Java type is a boxed Integer.
		/// </summary>
		static IntPtr n_GetMaxSearchResults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for Java to receive as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.MaxSearchResults);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setMaxSearchResults, created lazily like the others.
		/// </summary>
		static Delegate cb_setMaxSearchResults_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the setter callback, building it on first use.
		/// </summary>
		static Delegate GetSetMaxSearchResults_Ljava_lang_Integer_Handler ()
		{
			if (cb_setMaxSearchResults_Ljava_lang_Integer_ == null) {
				cb_setMaxSearchResults_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMaxSearchResults_Ljava_lang_Integer_));
			}

			return cb_setMaxSearchResults_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Converts the Java Integer argument to a managed wrapper and assigns it through the C#
		/// setter, so a subclass override of the setter sees the value.
		/// </summary>
		static void n_SetMaxSearchResults_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference again; a Java null arrives as a null wrapper.
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MaxSearchResults = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the MaxSearchResults getter and setter.
		/// </summary>
		static IntPtr id_getMaxSearchResults;
		static IntPtr id_setMaxSearchResults_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='getMaxSearchResults' and count(parameter)=0]"
		[Register ("getMaxSearchResults", "()Ljava/lang/Integer;", "GetGetMaxSearchResultsHandler")]
		public virtual unsafe global::Java.Lang.Integer MaxSearchResults {
			// The setter has an empty connector. It resolves the method ID against class_ref on
			// each call and dispatches virtually, with the Integer wrapper passed as an object
			// reference in the JValue.
			[Register ("setMaxSearchResults", "(Ljava/lang/Integer;)V", "")]
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setMaxSearchResults", "(Ljava/lang/Integer;)V"), new JValue (value)); }
			// The getter caches its ID and uses the same threshold check as IsDisplayed.
			get {
				if (id_getMaxSearchResults == IntPtr.Zero)
					id_getMaxSearchResults = JNIEnv.GetMethodID (class_ref, "getMaxSearchResults", "()Ljava/lang/Integer;");
				try {
					// Both branches give the returned local reference to GetObject with
					// TransferLocalRef, so the wrapper takes ownership and the local reference is
					// released. A Java null yields null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getMaxSearchResults), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxSearchResults", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getIXNOZOViewType callback.
		/// </summary>
		static Delegate cb_getIXNOZOViewType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IXNOZOViewType getter; Java calls it to reach a C# override.
		/// </summary>
		static Delegate GetGetIXNOZOViewTypeHandler ()
		{
			if (cb_getIXNOZOViewType == null) {
				cb_getIXNOZOViewType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetIXNOZOViewType));
			}

			return cb_getIXNOZOViewType;
		}

		/// <summary>
		/// Returns the C# override's value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetIXNOZOViewType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IXNOZOViewType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getIXNOZOViewType; the return type in the signature is a nested Java type,
		/// hence the $ in its name.
		/// </summary>
		static IntPtr id_getIXNOZOViewType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='getIXNOZOViewType' and count(parameter)=0]"
		[Register ("getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;", "GetGetIXNOZOViewTypeHandler")]
		public virtual unsafe global::EvviRa.UI.IXNOZOViews.Type IXNOZOViewType {
			// Read-only property: there is no Java setter, so there is no setter callback.
			get {
				if (id_getIXNOZOViewType == IntPtr.Zero)
					id_getIXNOZOViewType = JNIEnv.GetMethodID (class_ref, "getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;");
				try {
					// Follows the same split as the other getters, and the result wrapper takes
					// over the local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (JNIEnv.CallObjectMethod  (Handle, id_getIXNOZOViewType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for getSearchResults.
		/// </summary>
		static IntPtr id_getSearchResults;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='getSearchResults' and count(parameter)=0]"
		[Register ("getSearchResults", "()Ljava/util/List;", "GetGetSearchResultsHandler")]
		public unsafe global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> SearchResults {
			// This property is not virtual and always calls getSearchResults virtually on the Java
			// object, so a Java override of that method is still the one that runs.
			get {
				if (id_getSearchResults == IntPtr.Zero)
					id_getSearchResults = JNIEnv.GetMethodID (class_ref, "getSearchResults", "()Ljava/util/List;");
				try {
					// JavaList.FromJniHandle takes ownership of the returned reference and exposes
					// the Java list through IList with the element type IXNOZOSearchResult.
					return Android.Runtime.JavaList<global::EvviRa.Document.Search.IXNOZOSearchResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSearchResults), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSnippetLength callback.
		/// </summary>
		static Delegate cb_getSnippetLength;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SnippetLength; the int crosses JNI as a primitive, so no references are
		/// created or freed on this path.
		/// </summary>
		static Delegate GetGetSnippetLengthHandler ()
		{
			if (cb_getSnippetLength == null) {
				cb_getSnippetLength = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetSnippetLength));
			}

			return cb_getSnippetLength;
		}

		/// <summary>
		/// Returns the C# override's int directly to Java.
		/// </summary>
		static int n_GetSnippetLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SnippetLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setSnippetLength callback.
		/// </summary>
		static Delegate cb_setSnippetLength_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback delegate on first use.
		/// </summary>
		static Delegate GetSetSnippetLength_IHandler ()
		{
			if (cb_setSnippetLength_I == null) {
				cb_setSnippetLength_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetSnippetLength_I));
			}

			return cb_setSnippetLength_I;
		}

		/// <summary>
		/// Forwards the Java int to the C# setter without conversion.
		/// </summary>
		static void n_SetSnippetLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SnippetLength = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the SnippetLength getter and setter.
		/// </summary>
		static IntPtr id_getSnippetLength;
		static IntPtr id_setSnippetLength_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='getSnippetLength' and count(parameter)=0]"
		[Register ("getSnippetLength", "()I", "GetGetSnippetLengthHandler")]
		public virtual unsafe int SnippetLength {
			// Resolves setSnippetLength on each call and dispatches virtually; the value is passed
			// as a JValue int.
			[Register ("setSnippetLength", "(I)V", "")]
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setSnippetLength", "(I)V"), new JValue (value)); }
			// The getter uses the cached ID and the threshold check.
			get {
				if (id_getSnippetLength == IntPtr.Zero)
					id_getSnippetLength = JNIEnv.GetMethodID (class_ref, "getSnippetLength", "()I");
				try {
					// A subclass gets the Java implementation through the nonvirtual call, which
					// keeps base calls from re-entering the C# override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSnippetLength);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSnippetLength", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getStartSearchChars callback.
		/// </summary>
		static Delegate cb_getStartSearchChars;
#pragma warning disable 0169
		/// <summary>
		/// Connector for StartSearchChars, registered the same way as SnippetLength.
		/// </summary>
		static Delegate GetGetStartSearchCharsHandler ()
		{
			if (cb_getStartSearchChars == null) {
				cb_getStartSearchChars = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetStartSearchChars));
			}

			return cb_getStartSearchChars;
		}

		/// <summary>
		/// Returns the C# property value as a primitive int.
		/// </summary>
		static int n_GetStartSearchChars (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartSearchChars;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setStartSearchChars callback.
		/// </summary>
		static Delegate cb_setStartSearchChars_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setter delegate once.
		/// </summary>
		static Delegate GetSetStartSearchChars_IHandler ()
		{
			if (cb_setStartSearchChars_I == null) {
				cb_setStartSearchChars_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetStartSearchChars_I));
			}

			return cb_setStartSearchChars_I;
		}

		/// <summary>
		/// Passes the Java int straight to the C# setter.
		/// </summary>
		static void n_SetStartSearchChars_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartSearchChars = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the StartSearchChars accessors.
		/// </summary>
		static IntPtr id_getStartSearchChars;
		static IntPtr id_setStartSearchChars_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='getStartSearchChars' and count(parameter)=0]"
		[Register ("getStartSearchChars", "()I", "GetGetStartSearchCharsHandler")]
		public virtual unsafe int StartSearchChars {
			// Setter: method lookup on each call, virtual dispatch, int argument.
			[Register ("setStartSearchChars", "(I)V", "")]
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setStartSearchChars", "(I)V"), new JValue (value)); }
			// Getter: cached ID, then the threshold check decides between a virtual and a
			// nonvirtual call.
			get {
				if (id_getStartSearchChars == IntPtr.Zero)
					id_getStartSearchChars = JNIEnv.GetMethodID (class_ref, "getStartSearchChars", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStartSearchChars);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartSearchChars", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the isStartSearchOnCurrentPage callback; the Java getter uses the `is`
		/// prefix, which the C# property name drops.
		/// </summary>
		static Delegate cb_isStartSearchOnCurrentPage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the StartSearchOnCurrentPage getter.
		/// </summary>
		static Delegate GetIsStartSearchOnCurrentPageHandler ()
		{
			if (cb_isStartSearchOnCurrentPage == null) {
				cb_isStartSearchOnCurrentPage = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsStartSearchOnCurrentPage));
			}

			return cb_isStartSearchOnCurrentPage;
		}

		/// <summary>
		/// Returns the C# override's boolean to Java.
		/// </summary>
		static bool n_IsStartSearchOnCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartSearchOnCurrentPage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setStartSearchOnCurrentPage, which has a Z (boolean) parameter.
		/// </summary>
		static Delegate cb_setStartSearchOnCurrentPage_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the boolean setter delegate on first use.
		/// </summary>
		static Delegate GetSetStartSearchOnCurrentPage_ZHandler ()
		{
			if (cb_setStartSearchOnCurrentPage_Z == null) {
				cb_setStartSearchOnCurrentPage_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetStartSearchOnCurrentPage_Z));
			}

			return cb_setStartSearchOnCurrentPage_Z;
		}

		/// <summary>
		/// Forwards the Java boolean to the C# setter.
		/// </summary>
		static void n_SetStartSearchOnCurrentPage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartSearchOnCurrentPage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the StartSearchOnCurrentPage accessors.
		/// </summary>
		static IntPtr id_isStartSearchOnCurrentPage;
		static IntPtr id_setStartSearchOnCurrentPage_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='isStartSearchOnCurrentPage' and count(parameter)=0]"
		[Register ("isStartSearchOnCurrentPage", "()Z", "GetIsStartSearchOnCurrentPageHandler")]
		public virtual unsafe bool StartSearchOnCurrentPage {
			// Setter: resolves its ID on each call and passes the bool in a JValue.
			[Register ("setStartSearchOnCurrentPage", "(Z)V", "")]
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setStartSearchOnCurrentPage", "(Z)V"), new JValue (value)); }
			// Getter: same cached-ID and threshold pattern as IsDisplayed.
			get {
				if (id_isStartSearchOnCurrentPage == IntPtr.Zero)
					id_isStartSearchOnCurrentPage = JNIEnv.GetMethodID (class_ref, "isStartSearchOnCurrentPage", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStartSearchOnCurrentPage);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStartSearchOnCurrentPage", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the addOnVisibilityChangedListener callback.
		/// </summary>
		static Delegate cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that lets Java reach a C# override of AddOnVisibilityChangedListener.
		/// </summary>
		static Delegate GetAddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
		{
			if (cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null) {
				cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_));
			}

			return cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		}

		/// <summary>
		/// Wraps the Java listener argument as the .NET interface and passes it to the C# method.
		/// </summary>
		static void n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference: the wrapper does not release the listener's JNI handle.
			var p0 = Java.Lang.Object.GetObject<EvviRa.Listeners.IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnVisibilityChangedListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;

		/// <summary>
		/// Delegate for the applyTheme callback.
		/// </summary>
		static Delegate cb_applyTheme;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract ApplyTheme; Java reaches every C# implementation through it.
		/// </summary>
		static Delegate GetApplyThemeHandler ()
		{
			if (cb_applyTheme == null) {
				cb_applyTheme = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ApplyTheme));
			}

			return cb_applyTheme;
		}

		/// <summary>
		/// Since ApplyTheme is abstract here, this callback is the only way Java runs it, and it
		/// always lands in the concrete C# subclass.
		/// </summary>
		static void n_ApplyTheme (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplyTheme ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='applyTheme' and count(parameter)=0]"
		[Register ("applyTheme", "()V", "GetApplyThemeHandler")]
		protected abstract void ApplyTheme ();

		/// <summary>
		/// Delegate for the clearDocument callback.
		/// </summary>
		static Delegate cb_clearDocument;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a C# override of ClearDocument.
		/// </summary>
		static Delegate GetClearDocumentHandler ()
		{
			if (cb_clearDocument == null) {
				cb_clearDocument = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ClearDocument));
			}

			return cb_clearDocument;
		}

		/// <summary>
		/// Calls the virtual ClearDocument on the managed peer, so an override runs when Java
		/// invokes clearDocument.
		/// </summary>
		static void n_ClearDocument (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDocument ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the clearOnVisibilityChangedListeners callback.
		/// </summary>
		static Delegate cb_clearOnVisibilityChangedListeners;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once for reuse.
		/// </summary>
		static Delegate GetClearOnVisibilityChangedListenersHandler ()
		{
			if (cb_clearOnVisibilityChangedListeners == null) {
				cb_clearOnVisibilityChangedListeners = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ClearOnVisibilityChangedListeners));
			}

			return cb_clearOnVisibilityChangedListeners;
		}

		/// <summary>
		/// Forwards Java's call to the C# method.
		/// </summary>
		static void n_ClearOnVisibilityChangedListeners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearOnVisibilityChangedListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clearDocument.
		/// </summary>
		static IntPtr id_clearDocument;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='clearDocument' and count(parameter)=0]"
		[Register ("clearDocument", "()V", "GetClearDocumentHandler")]
		public virtual unsafe void ClearDocument ()
		{
			// Resolved on first call and reused afterwards.
			if (id_clearDocument == IntPtr.Zero)
				id_clearDocument = JNIEnv.GetMethodID (class_ref, "clearDocument", "()V");
			try {
				// Void version of the threshold check: virtual for this exact type, nonvirtual for
				// subclasses so base calls stay in Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearDocument);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearDocument", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for clearOnVisibilityChangedListeners.
		/// </summary>
		static IntPtr id_clearOnVisibilityChangedListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='clearOnVisibilityChangedListeners' and count(parameter)=0]"
		[Register ("clearOnVisibilityChangedListeners", "()V", "GetClearOnVisibilityChangedListenersHandler")]
		public virtual unsafe void ClearOnVisibilityChangedListeners ()
		{
			// Looked up once, then reused.
			if (id_clearOnVisibilityChangedListeners == IntPtr.Zero)
				id_clearOnVisibilityChangedListeners = JNIEnv.GetMethodID (class_ref, "clearOnVisibilityChangedListeners", "()V");
			try {
				// Same dispatch split, so a C# override can call base without recursion.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearOnVisibilityChangedListeners);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearOnVisibilityChangedListeners", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for clearSearch.
		/// </summary>
		static IntPtr id_clearSearch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='clearSearch' and count(parameter)=0]"
		[Register ("clearSearch", "()V", "")]
		public unsafe void ClearSearch ()
		{
			// ClearSearch is neither virtual nor registered with a connector. It always makes a
			// plain virtual JNI call, so whatever the Java object's class defines for clearSearch
			// runs.
			if (id_clearSearch == IntPtr.Zero)
				id_clearSearch = JNIEnv.GetMethodID (class_ref, "clearSearch", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_clearSearch);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the clearSearchResults callback.
		/// </summary>
		static Delegate cb_clearSearchResults;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract ClearSearchResults.
		/// </summary>
		static Delegate GetClearSearchResultsHandler ()
		{
			if (cb_clearSearchResults == null) {
				cb_clearSearchResults = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ClearSearchResults));
			}

			return cb_clearSearchResults;
		}

		/// <summary>
		/// Runs the subclass's ClearSearchResults when Java calls clearSearchResults.
		/// </summary>
		static void n_ClearSearchResults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSearchResults ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='clearSearchResults' and count(parameter)=0]"
		[Register ("clearSearchResults", "()V", "GetClearSearchResultsHandler")]
		protected abstract void ClearSearchResults ();

		static IntPtr id_dispatchSearchResultSelected_Lcom_evvira_document_search_IXNOZOSearchResult_;

		/// <summary>
		/// Delegate for the hideKeyboard callback.
		/// </summary>
		static Delegate cb_hideKeyboard;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a C# override of HideKeyboard.
		/// </summary>
		static Delegate GetHideKeyboardHandler ()
		{
			if (cb_hideKeyboard == null) {
				cb_hideKeyboard = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_HideKeyboard));
			}

			return cb_hideKeyboard;
		}

		/// <summary>
		/// Forwards Java's call to the protected virtual HideKeyboard.
		/// </summary>
		static void n_HideKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideKeyboard ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for hideKeyboard.
		/// </summary>
		static IntPtr id_hideKeyboard;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='hideKeyboard' and count(parameter)=0]"
		[Register ("hideKeyboard", "()V", "GetHideKeyboardHandler")]
		protected virtual unsafe void HideKeyboard ()
		{
			// Lazy lookup, shared by every instance.
			if (id_hideKeyboard == IntPtr.Zero)
				id_hideKeyboard = JNIEnv.GetMethodID (class_ref, "hideKeyboard", "()V");
			try {
				// A subclass that calls base reaches Java's hideKeyboard through the nonvirtual
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hideKeyboard);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideKeyboard", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the init callback.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract Init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null) {
				cb_init = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Init));
			}

			return cb_init;
		}

		/// <summary>
		/// Java calls this to run the concrete subclass's Init. Because the handle is attached
		/// before the Java constructor runs, a call made during Java construction can still find
		/// the managed peer.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected abstract void Init ();

		/// <summary>
		/// Delegate for the onMoreSearchResults callback.
		/// </summary>
		static Delegate cb_onMoreSearchResults_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract OnMoreSearchResults.
		/// </summary>
		static Delegate GetOnMoreSearchResults_Ljava_util_List_Handler ()
		{
			if (cb_onMoreSearchResults_Ljava_util_List_ == null) {
				cb_onMoreSearchResults_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnMoreSearchResults_Ljava_util_List_));
			}

			return cb_onMoreSearchResults_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list argument and hands it to the subclass implementation.
		/// </summary>
		static void n_OnMoreSearchResults_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the list reference belongs to the JNI call frame; the wrapper
			// exposes it as IList of IXNOZOSearchResult without taking ownership.
			var p0 = Android.Runtime.JavaList<global::EvviRa.Document.Search.IXNOZOSearchResult>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMoreSearchResults (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='onMoreSearchResults' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.evvira.document.search.IXNOZOSearchResult&gt;']]"
		[Register ("onMoreSearchResults", "(Ljava/util/List;)V", "GetOnMoreSearchResults_Ljava_util_List_Handler")]
		public abstract void OnMoreSearchResults (global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0);

		/// <summary>
		/// Delegate for the onSearchCanceled callback.
		/// </summary>
		static Delegate cb_onSearchCanceled;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract OnSearchCanceled.
		/// </summary>
		static Delegate GetOnSearchCanceledHandler ()
		{
			if (cb_onSearchCanceled == null) {
				cb_onSearchCanceled = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnSearchCanceled));
			}

			return cb_onSearchCanceled;
		}

		/// <summary>
		/// Invokes the subclass's OnSearchCanceled for Java.
		/// </summary>
		static void n_OnSearchCanceled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSearchCanceled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='onSearchCanceled' and count(parameter)=0]"
		[Register ("onSearchCanceled", "()V", "GetOnSearchCanceledHandler")]
		public abstract void OnSearchCanceled ();

		/// <summary>
		/// Delegate for the onSearchComplete callback.
		/// </summary>
		static Delegate cb_onSearchComplete;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract OnSearchComplete.
		/// </summary>
		static Delegate GetOnSearchCompleteHandler ()
		{
			if (cb_onSearchComplete == null) {
				cb_onSearchComplete = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnSearchComplete));
			}

			return cb_onSearchComplete;
		}

		/// <summary>
		/// Invokes the subclass's OnSearchComplete for Java.
		/// </summary>
		static void n_OnSearchComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSearchComplete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='onSearchComplete' and count(parameter)=0]"
		[Register ("onSearchComplete", "()V", "GetOnSearchCompleteHandler")]
		public abstract void OnSearchComplete ();

		/// <summary>
		/// Delegate for the onSearchError callback, which has one Throwable parameter.
		/// </summary>
		static Delegate cb_onSearchError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract OnSearchError.
		/// </summary>
		static Delegate GetOnSearchError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onSearchError_Ljava_lang_Throwable_ == null) {
				cb_onSearchError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSearchError_Ljava_lang_Throwable_));
			}

			return cb_onSearchError_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Wraps the Java Throwable as a Java.Lang.Throwable and passes it to the subclass without
		/// taking over its reference.
		/// </summary>
		static void n_OnSearchError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSearchError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='onSearchError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "GetOnSearchError_Ljava_lang_Throwable_Handler")]
		public abstract void OnSearchError (global::Java.Lang.Throwable p0);

		/// <summary>
		/// Delegate for the onSearchStarted callback, which has one String parameter.
		/// </summary>
		static Delegate cb_onSearchStarted_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract OnSearchStarted.
		/// </summary>
		static Delegate GetOnSearchStarted_Ljava_lang_String_Handler ()
		{
			if (cb_onSearchStarted_Ljava_lang_String_ == null) {
				cb_onSearchStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSearchStarted_Ljava_lang_String_));
			}

			return cb_onSearchStarted_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a .NET string before calling the subclass.
		/// </summary>
		static void n_OnSearchStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the characters into a managed string; DoNotTransfer leaves
			// the Java reference to the call frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSearchStarted (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='onSearchStarted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSearchStarted", "(Ljava/lang/String;)V", "GetOnSearchStarted_Ljava_lang_String_Handler")]
		public abstract void OnSearchStarted (string p0);

		static IntPtr id_performSearch_Ljava_lang_String_;

		/// <summary>
		/// Delegate for the removeOnVisibilityChangedListener callback.
		/// </summary>
		static Delegate cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a C# override of RemoveOnVisibilityChangedListener.
		/// </summary>
		static Delegate GetRemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
		{
			if (cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null) {
				cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_));
			}

			return cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		}

		/// <summary>
		/// Wraps the Java listener and passes it to the C# method.
		/// </summary>
		static void n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<EvviRa.Listeners.IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnVisibilityChangedListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;

		/// <summary>
		/// Delegate for the setDocument callback, which takes three object arguments.
		/// </summary>
		static Delegate cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a C# override of SetDocument.
		/// </summary>
		static Delegate GetSetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_Handler ()
		{
			if (cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ == null) {
				cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_));
			}

			return cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
		}

		/// <summary>
		/// Wraps each of the three Java arguments as its managed type, all borrowed, and calls the
		/// C# SetDocument in the same order.
		/// </summary>
		static void n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<EvviRa.Configuration.IXNOZOConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<EvviRa.EventsSdk.EventBus> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetDocument (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;

		/// <summary>
		/// Delegate for the setInputFieldText callback with (String, boolean) parameters.
		/// </summary>
		static Delegate cb_setInputFieldText_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a C# override of SetInputFieldText.
		/// </summary>
		static Delegate GetSetInputFieldText_Ljava_lang_String_ZHandler ()
		{
			if (cb_setInputFieldText_Ljava_lang_String_Z == null) {
				cb_setInputFieldText_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, bool> (n_SetInputFieldText_Ljava_lang_String_Z));
			}

			return cb_setInputFieldText_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the Java string to .NET and passes the boolean through unchanged.
		/// </summary>
		static void n_SetInputFieldText_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInputFieldText (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setInputFieldText_Ljava_lang_String_Z;

		/// <summary>
		/// Delegate for the setSearchConfiguration callback.
		/// </summary>
		static Delegate cb_setSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a C# override of SetSearchConfiguration.
		/// </summary>
		static Delegate GetSetSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_Handler ()
		{
			if (cb_setSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_ == null) {
				cb_setSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_));
			}

			return cb_setSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_;
		}

		/// <summary>
		/// Wraps the configuration argument and calls the C# method.
		/// </summary>
		static void n_SetSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<EvviRa.Configuration.Search.SearchConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSearchConfiguration (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_;

		static IntPtr id_setSearchViewListener_Lcom_evvira_ui_search_IXNOZOSearchView_Listener_;

		/// <summary>
		/// Delegate for the showKeyboard callback.
		/// </summary>
		static Delegate cb_showKeyboard;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a C# override of ShowKeyboard.
		/// </summary>
		static Delegate GetShowKeyboardHandler ()
		{
			if (cb_showKeyboard == null) {
				cb_showKeyboard = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowKeyboard));
			}

			return cb_showKeyboard;
		}

		/// <summary>
		/// Forwards Java's call to the protected virtual ShowKeyboard.
		/// </summary>
		static void n_ShowKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowKeyboard ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for showKeyboard.
		/// </summary>
		static IntPtr id_showKeyboard;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='showKeyboard' and count(parameter)=0]"
		[Register ("showKeyboard", "()V", "GetShowKeyboardHandler")]
		protected virtual unsafe void ShowKeyboard ()
		{
			// Resolved on first use.
			if (id_showKeyboard == IntPtr.Zero)
				id_showKeyboard = JNIEnv.GetMethodID (class_ref, "showKeyboard", "()V");
			try {
				// Subclasses get Java's implementation nonvirtually, mirroring HideKeyboard.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showKeyboard);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showKeyboard", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Holds the one visibility-listener implementor shared by the Hide and Show events. It is
		/// held weakly, so this field alone does not keep the implementor alive.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		WeakReference weak_implementor_AddOnVisibilityChangedListener;

		/// <summary>
		/// Bridges Java visibility callbacks to a .NET event through the shared implementor.
		/// </summary>
		public event EventHandler<EvviRa.Listeners.HideEventArgs> Hide {
			// EventHelper reuses the live implementor if there is one. Otherwise it creates one
			// with __CreateIOnVisibilityChangedListenerImplementor and registers it once through
			// AddOnVisibilityChangedListener. Example: subscribing to Hide and then Show registers
			// a single Java listener, and both handlers hang off it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor> (
						ref weak_implementor_AddOnVisibilityChangedListener,
						__CreateIOnVisibilityChangedListenerImplementor,
						AddOnVisibilityChangedListener,
						(__h) => __h.OnHideHandler += value);
			}
			// Detaches the handler; only when the implementor reports __IsEmpty, meaning no Hide
			// or Show handlers remain, is it unregistered from the Java view.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor> (
						ref weak_implementor_AddOnVisibilityChangedListener,
						global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
						(__v) => this.RemoveOnVisibilityChangedListener (__v),
						(__h) => __h.OnHideHandler -= value);
			}
		}

		/// <summary>
		/// Companion to Hide on the same implementor and weak reference.
		/// </summary>
		public event EventHandler<EvviRa.Listeners.ShowEventArgs> Show {
			// If Hide already created the implementor, this only adds to OnShowHandler and makes
			// no new Java registration.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor> (
						ref weak_implementor_AddOnVisibilityChangedListener,
						__CreateIOnVisibilityChangedListenerImplementor,
						AddOnVisibilityChangedListener,
						(__h) => __h.OnShowHandler += value);
			}
			// Unsubscribing Show while Hide handlers remain leaves the Java listener in place,
			// because the implementor is not yet empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor> (
						ref weak_implementor_AddOnVisibilityChangedListener,
						global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
						(__v) => this.RemoveOnVisibilityChangedListener (__v),
						(__h) => __h.OnShowHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; the implementor is built around this view.
		/// </summary>
		private global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor __CreateIOnVisibilityChangedListenerImplementor ()
		{
			return new global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor (this);
		}

		/// <summary>
		/// Holds the one search-view listener implementor shared by all six search events below,
		/// held weakly like the visibility one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		WeakReference weak_implementor_SetSearchViewListener;

		/// <summary>
		/// Adds to the shared search listener; the first subscription to any of the six search
		/// events creates the implementor and installs it through SetSearchViewListener.
		/// </summary>
		public event EventHandler<MoreSearchResultsEventArgs> MoreSearchResults {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						__CreateIPSPDFSearchViewListenerImplementor,
						SetSearchViewListener,
						(__h) => __h.OnMoreSearchResultsHandler += value);
			}
			// Once no handlers remain on the implementor, removal installs null through
			// SetSearchViewListener rather than removing a specific listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor.__IsEmpty,
						(__v) => SetSearchViewListener (null),
						(__h) => __h.OnMoreSearchResultsHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler, since the cleared callback carries no data.
		/// </summary>
		public event EventHandler SearchCleared {
			// Reuses the implementor created by any earlier search-event subscription.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						__CreateIPSPDFSearchViewListenerImplementor,
						SetSearchViewListener,
						(__h) => __h.OnSearchClearedHandler += value);
			}
			// Detaching the last search handler of any kind clears the listener with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor.__IsEmpty,
						(__v) => SetSearchViewListener (null),
						(__h) => __h.OnSearchClearedHandler -= value);
			}
		}

		/// <summary>
		/// Raised through the implementor's OnSearchCompletedHandler.
		/// </summary>
		public event EventHandler SearchCompleted {
			add {
				// Same shared registration path as the other search events.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						__CreateIPSPDFSearchViewListenerImplementor,
						SetSearchViewListener,
						(__h) => __h.OnSearchCompletedHandler += value);
			}
			// Same emptiness check before the listener is cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor.__IsEmpty,
						(__v) => SetSearchViewListener (null),
						(__h) => __h.OnSearchCompletedHandler -= value);
			}
		}

		/// <summary>
		/// Event arguments carry the error reported by the listener.
		/// </summary>
		public event EventHandler<SearchErrorEventArgs> SearchError {
			add {
				// Shares the implementor registration with the other search events.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						__CreateIPSPDFSearchViewListenerImplementor,
						SetSearchViewListener,
						(__h) => __h.OnSearchErrorHandler += value);
			}
			// The listener stays installed while any search event still has handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor.__IsEmpty,
						(__v) => SetSearchViewListener (null),
						(__h) => __h.OnSearchErrorHandler -= value);
			}
		}

		/// <summary>
		/// Raised when the listener reports a selected result.
		/// </summary>
		public event EventHandler<SearchResultSelectedEventArgs> SearchResultSelected {
			add {
				// Adds to OnSearchResultSelectedHandler on the shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						__CreateIPSPDFSearchViewListenerImplementor,
						SetSearchViewListener,
						(__h) => __h.OnSearchResultSelectedHandler += value);
			}
			// Detaches, and clears the listener if nothing is left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor.__IsEmpty,
						(__v) => SetSearchViewListener (null),
						(__h) => __h.OnSearchResultSelectedHandler -= value);
			}
		}

		/// <summary>
		/// Raised when the listener reports that a search started.
		/// </summary>
		public event EventHandler<SearchStartedEventArgs> SearchStarted {
			add {
				// Same shared path; the implementor is registered at most once while it stays
				// alive.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						__CreateIPSPDFSearchViewListenerImplementor,
						SetSearchViewListener,
						(__h) => __h.OnSearchStartedHandler += value);
			}
			// Last of the six removals, each ending in SetSearchViewListener(null) when the
			// implementor is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.UI.Search.IPSPDFSearchViewListener, global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor> (
						ref weak_implementor_SetSearchViewListener,
						global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor.__IsEmpty,
						(__v) => SetSearchViewListener (null),
						(__h) => __h.OnSearchStartedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the search listener implementor, built around this view.
		/// </summary>
		private global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor __CreateIPSPDFSearchViewListenerImplementor ()
		{
			return new global::EvviRa.UI.Search.IPSPDFSearchViewListenerImplementor (this);
		}

		/// <summary>
		/// Delegate for the isShown callback.
		/// </summary>
		static Delegate cb_isShown;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract IsShown getter.
		/// </summary>
		static Delegate GetIsShownHandler ()
		{
			if (cb_isShown == null) {
				cb_isShown = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsShown));
			}

			return cb_isShown;
		}

		/// <summary>
		/// Returns the subclass's IsShown value to Java.
		/// </summary>
		static bool n_IsShown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract with a connector, so Java's isShown always runs the C# subclass implementation.
		/// </summary>
		[Register ("isShown", "()Z", "GetIsShownHandler")]
		public abstract bool IsShown {
			get;
		}

		/// <summary>
		/// Delegate for the Java hide() callback; on the C# side the method is named HideView.
		/// </summary>
		static Delegate cb_hide;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on HideView.
		/// </summary>
		static Delegate GetHideViewHandler ()
		{
			if (cb_hide == null) {
				cb_hide = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_HideView));
			}

			return cb_hide;
		}

		/// <summary>
		/// Maps Java's hide() onto the subclass's HideView.
		/// </summary>
		static void n_HideView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name is hide, and it is bound here to HideView.
		/// </summary>
		[Register ("hide", "()V", "GetHideViewHandler")]
		public abstract void HideView ();

		/// <summary>
		/// Delegate for the Java show() callback, bound to ShowView.
		/// </summary>
		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ShowView.
		/// </summary>
		static Delegate GetShowViewHandler ()
		{
			if (cb_show == null) {
				cb_show = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowView));
			}

			return cb_show;
		}

		/// <summary>
		/// Maps Java's show() onto the subclass's ShowView.
		/// </summary>
		static void n_ShowView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvviRa.UI.Search.AbstractSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name is show, and it is bound here to ShowView.
		/// </summary>
		[Register ("show", "()V", "GetShowViewHandler")]
		public abstract void ShowView ();

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/field[@name='currentPage']"
		[Register ("currentPage")]
		protected unsafe int CurrentPage {
			// Reads the Java int field directly, so no Java method runs and no override can step
			// in.
			get {
				if (currentPage_jfieldId == IntPtr.Zero)
					currentPage_jfieldId = JNIEnv.GetFieldID (class_ref, "currentPage", "I");
				// Primitive read, so there is no reference to own or free.
				return JNIEnv.GetIntField (Handle, currentPage_jfieldId);
			}
			// Writes the int straight into the Java field.
			set {
				if (currentPage_jfieldId == IntPtr.Zero)
					currentPage_jfieldId = JNIEnv.GetFieldID (class_ref, "currentPage", "I");
				try {
					JNIEnv.SetField (Handle, currentPage_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/field[@name='document']"
		[Register ("document")]
		protected unsafe global::EvviRa.Document.IXNOZODocument Document {
			// Reads the Java object field and returns a wrapper.
			get {
				if (document_jfieldId == IntPtr.Zero)
					document_jfieldId = JNIEnv.GetFieldID (class_ref, "document", "Lcom/evvira/document/IXNOZODocument;");
				// GetObjectField returns a new local reference, which the next line passes to the
				// wrapper to own.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, document_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a managed document into the Java field.
			set {
				if (document_jfieldId == IntPtr.Zero)
					document_jfieldId = JNIEnv.GetFieldID (class_ref, "document", "Lcom/evvira/document/IXNOZODocument;");
				// Makes a temporary local reference for the value; null leaves the field without a
				// document.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, document_jfieldId, native_value);
				} finally {
					// The temporary reference is released in finally, so it is freed even if
					// SetField throws; the Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/field[@name='inputField']"
		[Register ("inputField")]
		protected unsafe global::Android.Widget.EditText InputField {
			// Reads the EditText stored in the Java field.
			get {
				if (inputField_jfieldId == IntPtr.Zero)
					inputField_jfieldId = JNIEnv.GetFieldID (class_ref, "inputField", "Landroid/widget/EditText;");
				// The local reference from GetObjectField is handed to the wrapper with
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, inputField_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.EditText> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes an EditText into the Java field through a temporary local reference.
			set {
				if (inputField_jfieldId == IntPtr.Zero)
					inputField_jfieldId = JNIEnv.GetFieldID (class_ref, "inputField", "Landroid/widget/EditText;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, inputField_jfieldId, native_value);
				} finally {
					// Frees the temporary reference after the store, on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/field[@name='isDisplayed']"
		[Register ("isDisplayed")]
		protected unsafe bool Displayed {
			// Reads the Java boolean field isDisplayed directly. Unlike the IsDisplayed property,
			// which calls the isDisplayed() method and can reach an override, this bypasses all
			// overrides.
			get {
				if (isDisplayed_jfieldId == IntPtr.Zero)
					isDisplayed_jfieldId = JNIEnv.GetFieldID (class_ref, "isDisplayed", "Z");
				return JNIEnv.GetBooleanField (Handle, isDisplayed_jfieldId);
			}
			// Writes the boolean field directly.
			set {
				if (isDisplayed_jfieldId == IntPtr.Zero)
					isDisplayed_jfieldId = JNIEnv.GetFieldID (class_ref, "isDisplayed", "Z");
				try {
					JNIEnv.SetField (Handle, isDisplayed_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/field[@name='listeners']"
		[Register ("listeners")]
		protected unsafe global::EvviRa.Listeners.OnVisibilityChangedListenerManager Listeners {
			// Reads the listener manager held in the Java field.
			get {
				if (listeners_jfieldId == IntPtr.Zero)
					listeners_jfieldId = JNIEnv.GetFieldID (class_ref, "listeners", "Lcom/evvira/listeners/OnVisibilityChangedListenerManager;");
				// New local reference, owned by the returned wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, listeners_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Listeners.OnVisibilityChangedListenerManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the listener manager object in the Java field.
			set {
				if (listeners_jfieldId == IntPtr.Zero)
					listeners_jfieldId = JNIEnv.GetFieldID (class_ref, "listeners", "Lcom/evvira/listeners/OnVisibilityChangedListenerManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, listeners_jfieldId, native_value);
				} finally {
					// Releases the temporary reference in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='AbstractSearchView']/method[@name='&lt;init&gt;' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		protected AbstractSearchView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and the runtime is attaching
			// this managed peer to it, so creating a second Java instance here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Turns the Context and AttributeSet into JNI references that can be passed as
				// constructor arguments.
				IntPtr local_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				IntPtr local_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
				// A C# subclass needs a Java object of its own registered Java class, so GetType()
				// selects the class to instantiate.
				if (GetType () != typeof (AbstractSearchView)) {
					// StartCreateInstance allocates the Java object, and SetHandle attaches it to
					// this wrapper before the Java constructor runs. Callbacks made during
					// construction, such as init, can then find the managed peer.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (local_p0), new JValue (local_p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same three arguments on the handle that
					// is now attached.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (local_p0), new JValue (local_p1), new JValue (p2));
					return;
				}
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (local_p0), new JValue (local_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (local_p0), new JValue (local_p1), new JValue (p2));
			} finally {
			}
		}

		/// <summary>
		/// Installs the single search listener; the search events above pass their implementor
		/// here, or null once all their handlers are gone.
		/// </summary>
		[Register ("setSearchViewListener", "(Lcom/evvira/ui/search/IXNOZOSearchView$Listener;)V", "")]
		public virtual unsafe void SetSearchViewListener (global::EvviRa.UI.Search.IPSPDFSearchViewListener p0)
		{
			// Cached ID; the call after it is a plain virtual call.
			if (id_setSearchViewListener_Lcom_evvira_ui_search_IXNOZOSearchView_Listener_ == IntPtr.Zero)
				id_setSearchViewListener_Lcom_evvira_ui_search_IXNOZOSearchView_Listener_ = JNIEnv.GetMethodID (class_ref, "setSearchViewListener", "(Lcom/evvira/ui/search/IXNOZOSearchView$Listener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setSearchViewListener_Lcom_evvira_ui_search_IXNOZOSearchView_Listener_, new JValue (p0));
		}

		/// <summary>
		/// Registers a visibility listener; the Hide and Show events call this with their shared
		/// implementor.
		/// </summary>
		[Register ("addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public virtual unsafe void AddOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			// Resolves the method ID against class_ref on every call and dispatches virtually.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Unregisters a visibility listener; event removal calls this once the implementor is
		/// empty.
		/// </summary>
		[Register ("removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public virtual unsafe void RemoveOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Passes the document, configuration and event bus to Java as three object references in
		/// that order.
		/// </summary>
		[Register ("setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V", "")]
		public virtual unsafe void SetDocument (EvviRa.Document.IXNOZODocument p0, EvviRa.Configuration.IXNOZOConfiguration p1, EvviRa.EventsSdk.EventBus p2)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Sets the search input text; p1 is forwarded as a Java boolean.
		/// </summary>
		[Register ("setInputFieldText", "(Ljava/lang/String;Z)V", "")]
		public virtual unsafe void SetInputFieldText (string p0, bool p1)
		{
			// JNIEnv.NewString converts p0 to a Java string reference before the call.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setInputFieldText", "(Ljava/lang/String;Z)V"), new JValue (JNIEnv.NewString (p0)), new JValue (p1));
		}

		/// <summary>
		/// Passes the search configuration to Java as an object reference through a virtual call.
		/// </summary>
		[Register ("setSearchConfiguration", "(Lcom/evvira/configuration/search/SearchConfiguration;)V", "")]
		public virtual unsafe void SetSearchConfiguration (EvviRa.Configuration.Search.SearchConfiguration p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setSearchConfiguration", "(Lcom/evvira/configuration/search/SearchConfiguration;)V"), new JValue (p0));
		}
	}
}

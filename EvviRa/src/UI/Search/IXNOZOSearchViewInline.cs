/*
 * Wraps a Java inline search view so managed code can drive it through JNI. The properties and
 * view methods pass the call to the same-named Java method on the wrapper's Handle, and most of
 * them look up the method ID once and keep it in a static field. The constructors create either
 * the plain Java class or a Java peer for a managed subclass. The Hide and Show events share one
 * listener object, which is registered with the Java view when a handler is added and unregistered
 * once the __IsEmpty check reports it empty. Two nested wrappers cover a click listener whose Java
 * onClick reaches managed OnClick, and a saved-state type that exposes its static CREATOR.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Search {
	/// <java-name>
	/// com/evvira/ui/search/IXNOZOSearchViewInline
	/// </java-name>
	[global::Android.Runtime.Register ("com/evvira/ui/search/IXNOZOSearchViewInline", DoNotGenerateAcw=true)]
	public sealed partial class IXNOZOSearchViewInline : global::EvviRa.UI.Search.AbstractSearchView, global::EvviRa.UI.IXNOZOViews.IPSPDFView {
		/// <summary>
		/// Cached method ID for isShown, filled on the first read of IsShown and reused after that.
		/// </summary>
		static IntPtr id_isShown;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/field[@name='INLINE_SEARCH_SHOW_DELAY']"
		[Register ("INLINE_SEARCH_SHOW_DELAY")]
		public const int InlineSearchShowDelay = 300;

		/// <summary>
		/// Holds the class reference that FindClass stores after its first lookup. It is declared
		/// new so it hides the base wrapper's field and this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass only searches for the class while java_class_handle is still empty.
				// Later reads return the stored reference, so every member below uses the same
				// class.
				return JNIEnv.FindClass ("com/evvira/ui/search/IXNOZOSearchViewInline", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper binds, as opposed to a
		/// subclass's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOSearchViewInline); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value decides
		/// whether the wrapper takes over the reference it was given.
		/// </summary>
		internal IXNOZOSearchViewInline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method IDs, each looked up the first time the exact-type path of its
		/// constructor runs.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/constructor[@name='IXNOZOSearchViewInline' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public IXNOZOSearchViewInline (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A managed subclass needs a Java object of its own registered class, not of the bound
			// class, so that Java calls reach the subclass's overrides. StartCreateInstance builds
			// that object from the runtime type.
			if (((object) this).GetType () != typeof (IXNOZOSearchViewInline)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was just made, with the same
				// signature and Context argument, now that Handle is set.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;)V", new JValue (p0));
				// Returning here keeps the exact-type path below from creating a second Java
				// object.
				return;
			}

			// Path for an instance of exactly this type: looks up the one-argument <init> once,
			// then allocates with NewObject.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef lets the wrapper take over the local reference that NewObject
			// returns.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/constructor[@name='IXNOZOSearchViewInline' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public IXNOZOSearchViewInline (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-step creation as the one-argument constructor, here with the AttributeSet
			// also passed to the Java constructor.
			if (((object) this).GetType () != typeof (IXNOZOSearchViewInline)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The two-argument constructor has its own cached ID because its signature differs
			// from the one-argument form.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method IDs for the property getters below, each filled lazily. No member shown in this
		/// type uses the setter IDs.
		/// </summary>
		static IntPtr id_getMaxSearchResults;
		static IntPtr id_setMaxSearchResults_Ljava_lang_Integer_;

		static IntPtr id_getIXNOZOViewType;

		static IntPtr id_getSnippetLength;
		static IntPtr id_setSnippetLength_I;

		static IntPtr id_getStartSearchChars;
		static IntPtr id_setStartSearchChars_I;

		static IntPtr id_isStartSearchOnCurrentPage;
		static IntPtr id_setStartSearchOnCurrentPage_Z;

		/// <summary>
		/// Calls the Java isShown through a virtual JNI call, so an override on the Java side is
		/// the one that answers.
		/// </summary>
		public override bool IsShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='isShown' and count(parameter)=0]"
			[Register ("isShown", "()Z", "GetIsShownHandler")]
			get {
				// A zero ID means nothing has been looked up yet. The ID is found once per process
				// and then reused by every instance.
				if (id_isShown == IntPtr.Zero)
					id_isShown = JNIEnv.GetMethodID (class_ref, "isShown", "()Z");

				
				try {
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isShown);
				} finally {
				}
			}
		}

		static IntPtr id_isDisplayed;

		/// <summary>
		/// Returns the Java isDisplayed result as is. This getter adds no logic of its own.
		/// </summary>
		public override bool IsDisplayed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='isDisplayed' and count(parameter)=0]"
			[Register ("isDisplayed", "()Z", "GetIsDisplayedHandler")]
			get {
				if (id_isDisplayed == IntPtr.Zero)
					id_isDisplayed = JNIEnv.GetMethodID (class_ref, "isDisplayed", "()Z");

				
				try {
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isDisplayed);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a boxed Java Integer instead of an int. If the Java getter returns null,
		/// GetObject gives null, so callers must check for null before they unbox.
		/// </summary>
		public override global::Java.Lang.Integer MaxSearchResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='getMaxSearchResults' and count(parameter)=0]"
			[Register ("getMaxSearchResults", "()Ljava/lang/Integer;", "GetGetMaxSearchResultsHandler")]
			get {
				if (id_getMaxSearchResults == IntPtr.Zero)
					id_getMaxSearchResults = JNIEnv.GetMethodID (class_ref, "getMaxSearchResults", "()Ljava/lang/Integer;");

				
				try {
					// The Java call returns a local reference. TransferLocalRef hands it to the
					// returned wrapper so that it is released along with that wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMaxSearchResults), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the returned Java enum object as the managed IXNOZOViews.Type. The local reference
		/// passes to the result.
		/// </summary>
		public override global::EvviRa.UI.IXNOZOViews.Type IXNOZOViewType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='getIXNOZOViewType' and count(parameter)=0]"
			[Register ("getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;", "GetGetIXNOZOViewTypeHandler")]
			get {
				if (id_getIXNOZOViewType == IntPtr.Zero)
					id_getIXNOZOViewType = JNIEnv.GetMethodID (class_ref, "getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;");

				
				try {
					return global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOViews.Type> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIXNOZOViewType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the Java int straight through CallIntMethod. This getter does no range checks.
		/// </summary>
		public override int SnippetLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='getSnippetLength' and count(parameter)=0]"
			[Register ("getSnippetLength", "()I", "GetGetSnippetLengthHandler")]
			get {
				if (id_getSnippetLength == IntPtr.Zero)
					id_getSnippetLength = JNIEnv.GetMethodID (class_ref, "getSnippetLength", "()I");

				
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSnippetLength);
				} finally {
				}
			}
		}

		/// <summary>
		/// Like SnippetLength, passes through the Java int unchanged.
		/// </summary>
		public override int StartSearchChars {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='getStartSearchChars' and count(parameter)=0]"
			[Register ("getStartSearchChars", "()I", "GetGetStartSearchCharsHandler")]
			get {
				if (id_getStartSearchChars == IntPtr.Zero)
					id_getStartSearchChars = JNIEnv.GetMethodID (class_ref, "getStartSearchChars", "()I");

				
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getStartSearchChars);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean getter on the Java side named isStartSearchOnCurrentPage, exposed here as a
		/// property.
		/// </summary>
		public override bool StartSearchOnCurrentPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='isStartSearchOnCurrentPage' and count(parameter)=0]"
			[Register ("isStartSearchOnCurrentPage", "()Z", "GetIsStartSearchOnCurrentPageHandler")]
			get {
				if (id_isStartSearchOnCurrentPage == IntPtr.Zero)
					id_isStartSearchOnCurrentPage = JNIEnv.GetMethodID (class_ref, "isStartSearchOnCurrentPage", "()Z");

				
				try {
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isStartSearchOnCurrentPage);
				} finally {
				}
			}
		}

		/// <summary>
		/// Declared for the listener-add method. AddOnVisibilityChangedListener below looks up its
		/// method ID on each call instead of reading this field.
		/// </summary>
		static IntPtr id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;

		static IntPtr id_applyTheme;
		/// <summary>
		/// Protected and sealed, so only this class reaches it. It calls the Java applyTheme with
		/// no arguments.
		/// </summary>
		[Register ("applyTheme", "()V", "")]
		protected sealed override void ApplyTheme ()
		{
			if (id_applyTheme == IntPtr.Zero)
				id_applyTheme = JNIEnv.GetMethodID (class_ref, "applyTheme", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_applyTheme);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for clearDocument.
		/// </summary>
		static IntPtr id_clearDocument;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='clearDocument' and count(parameter)=0]"
		[Register ("clearDocument", "()V", "")]
		public sealed override void ClearDocument ()
		{
			// Looked up on first use. Each later call on any instance reuses the ID.
			if (id_clearDocument == IntPtr.Zero)
				id_clearDocument = JNIEnv.GetMethodID (class_ref, "clearDocument", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearDocument);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for clearOnVisibilityChangedListeners.
		/// </summary>
		static IntPtr id_clearOnVisibilityChangedListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='clearOnVisibilityChangedListeners' and count(parameter)=0]"
		[Register ("clearOnVisibilityChangedListeners", "()V", "")]
		public sealed override void ClearOnVisibilityChangedListeners ()
		{
			// This clears listeners on the Java side directly. The managed implementor behind Hide
			// and Show is not told about it.
			if (id_clearOnVisibilityChangedListeners == IntPtr.Zero)
				id_clearOnVisibilityChangedListeners = JNIEnv.GetMethodID (class_ref, "clearOnVisibilityChangedListeners", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearOnVisibilityChangedListeners);
			} finally {
			}
		}

		static IntPtr id_clearSearchResults;
		/// <summary>
		/// Protected and sealed. It passes the call to the Java clearSearchResults.
		/// </summary>
		[Register ("clearSearchResults", "()V", "")]
		protected sealed override void ClearSearchResults ()
		{
			if (id_clearSearchResults == IntPtr.Zero)
				id_clearSearchResults = JNIEnv.GetMethodID (class_ref, "clearSearchResults", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearSearchResults);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the Java method hide, which HideView wraps.
		/// </summary>
		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "")]
		public sealed override void HideView ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_hide);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the Java init.
		/// </summary>
		static IntPtr id_init;
		/// <summary>
		/// Protected and sealed. It runs the Java init on the existing object and does not
		/// construct anything.
		/// </summary>
		[Register ("init", "()V", "")]
		protected sealed override void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_init);
			} finally {
			}
		}

		/// <summary>
		/// Method IDs for callbacks that the unsafe methods near the end of this type call without
		/// these fields.
		/// </summary>
		static IntPtr id_onMoreSearchResults_Ljava_util_List_;
		static IntPtr id_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
		static IntPtr id_onRestoreInstanceState_Landroid_os_Parcelable_;

		static IntPtr id_onSaveInstanceState;
		/// <summary>
		/// Returns the Java view's saved state wrapped as IParcelable. It is declared without
		/// override, so it does not replace a base OnSaveInstanceState.
		/// </summary>
		[Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "")]
		protected global::Android.OS.IParcelable OnSaveInstanceState ()
		{
			if (id_onSaveInstanceState == IntPtr.Zero)
				id_onSaveInstanceState = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "()Landroid/os/Parcelable;");

			
			try {
				// The returned Parcelable is a local reference, which passes to the managed
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onSaveInstanceState), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_onSearchCanceled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='onSearchCanceled' and count(parameter)=0]"
		[Register ("onSearchCanceled", "()V", "")]
		public sealed override void OnSearchCanceled ()
		{
			if (id_onSearchCanceled == IntPtr.Zero)
				id_onSearchCanceled = JNIEnv.GetMethodID (class_ref, "onSearchCanceled", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSearchCanceled);
			} finally {
			}
		}

		static IntPtr id_onSearchComplete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='onSearchComplete' and count(parameter)=0]"
		[Register ("onSearchComplete", "()V", "")]
		public sealed override void OnSearchComplete ()
		{
			if (id_onSearchComplete == IntPtr.Zero)
				id_onSearchComplete = JNIEnv.GetMethodID (class_ref, "onSearchComplete", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSearchComplete);
			} finally {
			}
		}

		/// <summary>
		/// Method IDs for further Java methods. The methods below that reach these Java methods
		/// look up their IDs on each call instead.
		/// </summary>
		static IntPtr id_onSearchError_Ljava_lang_Throwable_;
		static IntPtr id_onSearchStarted_Ljava_lang_String_;
		static IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		static IntPtr id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		static IntPtr id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
		static IntPtr id_setInputFieldText_Ljava_lang_String_Z;
		static IntPtr id_setSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_;
		static IntPtr id_setThemeConfiguration_Lcom_evvira_configuration_theming_InlineSearchThemeConfiguration_;

		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "")]
		public sealed override void ShowView ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");

			
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_show);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/interface[@name='IXNOZOSearchViewInline.OnVisibilityChangedListener']"
		WeakReference weak_implementor_AddOnVisibilityChangedListener;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/interface[@name='IXNOZOSearchViewInline.OnVisibilityChangedListener']"
		public event global::System.EventHandler<global::EvviRa.Listeners.HideEventArgs> Hide {
			add {
				// Reuses the implementor held in the weak reference if there is one. Otherwise it
				// creates one with __CreateIOnVisibilityChangedListenerImplementor and registers
				// it through AddOnVisibilityChangedListener, and then adds the handler to
				// OnHideHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
						ref weak_implementor_AddOnVisibilityChangedListener,
						__CreateIOnVisibilityChangedListenerImplementor,
						AddOnVisibilityChangedListener,
						(__h) => __h.OnHideHandler += value);
			}
			remove {
				// Removes the handler, then unregisters the implementor from the Java view only if
				// __IsEmpty says no handlers remain. A Show subscriber therefore keeps the shared
				// listener registered after the last Hide handler is gone.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
						ref weak_implementor_AddOnVisibilityChangedListener,
						global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
						(__v) => RemoveOnVisibilityChangedListener (__v),
						(__h) => __h.OnHideHandler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline']/interface[@name='IXNOZOSearchViewInline.OnVisibilityChangedListener']"
		public event global::System.EventHandler<global::EvviRa.Listeners.ShowEventArgs> Show {
			add {
				// Uses the same weak_implementor field as Hide, so subscribing to both events
				// registers a single Java listener instead of two.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
						ref weak_implementor_AddOnVisibilityChangedListener,
						__CreateIOnVisibilityChangedListenerImplementor,
						AddOnVisibilityChangedListener,
						(__h) => __h.OnShowHandler += value);
			}
			remove {
				// Works like Hide's remove, but on OnShowHandler. Unregistration still depends on
				// the shared implementor being empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
						ref weak_implementor_AddOnVisibilityChangedListener,
						global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
						(__v) => RemoveOnVisibilityChangedListener (__v),
						(__h) => __h.OnShowHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when there is no live implementor. It passes this view as
		/// the sender.
		/// </summary>
		global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor __CreateIOnVisibilityChangedListenerImplementor ()
		{
			return new global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline.ClickListener']"
		[global::Android.Runtime.Register ("com/evvira/ui/search/IXNOZOSearchViewInline$ClickListener", DoNotGenerateAcw=true)]
		public partial class ClickListener : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener {
			/// <summary>
			/// A separate class-reference cache for the nested Java class, hiding the one inherited
			/// from Java.Lang.Object.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/evvira/ui/search/IXNOZOSearchViewInline$ClickListener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ClickListener); }
			}

			/// <summary>
			/// Protected handle constructor, so outside code cannot create a ClickListener from
			/// scratch. It only wraps existing Java objects.
			/// </summary>
			protected ClickListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_onClick_Landroid_view_View_;

			/// <summary>
			/// Delegate handed to the runtime for the Java-to-managed onClick call, built once and
			/// kept so it is not collected.
			/// </summary>
			static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the connector of the onClick registration. It builds the native delegate on
			/// the first request and returns the same delegate after that.
			/// </summary>
			static Delegate GetOnClick_Landroid_view_View_Handler ()
			{
				if (cb_onClick_Landroid_view_View_ == null)
					cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
				return cb_onClick_Landroid_view_View_;
			}

			/// <summary>
			/// Entry point when Java calls onClick. It looks up the managed wrappers for the
			/// listener and the clicked view, then dispatches to the virtual OnClick.
			/// </summary>
			static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the runtime owns these incoming references only
				// for the duration of the callback.
				global::EvviRa.UI.Search.IXNOZOSearchViewInline.ClickListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Search.IXNOZOSearchViewInline.ClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Goes through the virtual OnClick, so a managed subclass override runs in place
				// of the base behavior.
				__this.OnClick (p0);
			}
#pragma warning restore 0169

			[Register ("onClick", "(Landroid/view/View;)V", "")]
			public virtual unsafe void OnClick (global::Android.Views.View p0)
			{
				// Looks up the method ID on every call instead of caching it, and then calls the
				// Java onClick with the view.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V"), new JValue (p0));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline.SavedState']"
		[global::Android.Runtime.Register ("com/evvira/ui/search/IXNOZOSearchViewInline$SavedState", DoNotGenerateAcw=true)]
		public class SavedState : global::Android.Views.View.BaseSavedState {
			/// <summary>
			/// Field ID for the static CREATOR, looked up on the first read of Creator.
			/// </summary>
			static IntPtr CREATOR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewInline.SavedState']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static new global::Android.OS.IParcelableCreator Creator {
				get {
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					// Reads the static field on every access. Only the field ID is cached, never
					// the creator object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					// The local reference that GetStaticObjectField returns passes to the wrapper
					// returned to the caller.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/ui/search/IXNOZOSearchViewInline$SavedState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SavedState); }
			}

			/// <summary>
			/// Handle constructor for wrapping SavedState objects that Java created.
			/// </summary>
			protected SavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor IDs for the Parcelable and Parcel forms of the Java constructors. This
			/// wrapper declares no managed constructor that uses them.
			/// </summary>
			static IntPtr id_ctor_Landroid_os_Parcelable_;
			static IntPtr id_ctor_Landroid_os_Parcel_;
		}

		[Register ("addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public unsafe void AddOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			// Looks up the method ID on each call with no cached field, then passes the listener
			// to the Java method.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		[Register ("removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public unsafe void RemoveOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			// Called by the event remove accessors once the shared implementor has no handlers,
			// and callable directly for any other listener.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		[Register ("setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V", "")]
		public unsafe void SetDocument (EvviRa.Document.IXNOZODocument p0, EvviRa.Configuration.IXNOZOConfiguration p1, EvviRa.EventsSdk.EventBus p2)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		[Register ("onMoreSearchResults", "(Ljava/util/List;)V", "")]
		public override unsafe void OnMoreSearchResults (global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0)
		{
			// Converts the managed list into a Java list and passes it as a local JNI handle, so
			// the Java side gets a Java collection even when the caller passed a plain .NET IList.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onMoreSearchResults", "(Ljava/util/List;)V"), new JValue (global::Android.Runtime.JavaList<global::EvviRa.Document.Search.IXNOZOSearchResult>.ToLocalJniHandle (p0)));
		}

		[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "")]
		public override unsafe void OnSearchError (global::Java.Lang.Throwable p0)
		{
			// Forwards the Throwable wrapper directly, so the Java side receives the same Java
			// exception object.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSearchError", "(Ljava/lang/Throwable;)V"), new JValue (p0));
		}

		[Register ("onSearchStarted", "(Ljava/lang/String;)V", "")]
		public override unsafe void OnSearchStarted (string p0)
		{
			// NewString makes a Java string from the managed text before the call, because a .NET
			// string cannot be passed over JNI as it is.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSearchStarted", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (p0)));
		}
	}
}

/*
 * Exposes a Java search view class to C# through JNI, so managed code can create it, show or hide
 * it, configure search and feed it results. Most members resolve a Java method ID on first use,
 * keep it in a static field, and call that method on the Java object that Handle refers to. The
 * remaining members look the ID up on every call. The Hide and Show events share one visibility
 * listener implementor, which is registered with the Java view through
 * AddOnVisibilityChangedListener. The nested InteractionHandler routes Java list clicks and scroll
 * callbacks into overridable managed methods, and SavedState exposes the Java CREATOR field.
 */
namespace EvviRa.UI.Search
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']"
	[global::Android.Runtime.Register ("com/evvira/ui/search/IXNOZOSearchViewModular", DoNotGenerateAcw=true)]
	public sealed partial class IXNOZOSearchViewModular : global::EvviRa.UI.Search.AbstractSearchView, global::EvviRa.UI.IXNOZOViews.IPSPDFView {
		/// <summary>
		/// Cached Java method ID for isShown, filled on the first read of IsShown and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_isShown;
		/// <summary>
		/// Declared with new so this class keeps its own class handle instead of sharing the base
		/// class's. JNIEnv.FindClass fills it through the ref parameter.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Gives every member below the Java class to resolve method IDs against. Method IDs found
		/// here are the ones that CallVoidMethod and CallBooleanMethod later run on Handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The first call looks the class up by its JNI name and stores the handle in
				// java_class_handle. Later calls get the stored handle through the same ref
				// parameter.
				return JNIEnv.FindClass ("com/evvira/ui/search/IXNOZOSearchViewModular", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one. The transfer value
		/// tells the base class whether it now owns javaReference and must release it.
		/// </summary>
		internal IXNOZOSearchViewModular (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The setters compare against this class and the matching ThresholdType to pick between
		/// virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The setters check this value with GetType() == ThresholdType to see whether the runtime
		/// type is exactly this class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IXNOZOSearchViewModular); }
		}

		//
		// Looks up the handle for the Constructor
		//
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/constructor[@name='IXNOZOSearchViewModular' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public IXNOZOSearchViewModular (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so the peer has no Java object yet. This
			// block creates the Java object for the runtime type.
			try {
				// TransferLocalRef hands the local reference from StartCreateInstance over to this
				// peer. If StartCreateInstance throws, Handle stays zero, the finally block skips
				// the finish step, and the exception propagates to the caller.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue(p0)), JniHandleOwnership.TransferLocalRef);
				// Returning inside try still runs the finally block, so the finish step also
				// happens on the normal path.
				return;
			} finally {
				// FinishCreateInstance runs whenever a Java object was allocated, and only after
				// SetHandle has stored the handle, so callbacks made by the Java
				// constructor reach a peer that already has its handle.
				if (Handle != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
			}
		}
		//
		// Looks up the handle for the Constructor
		//
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/constructor[@name='IXNOZOSearchViewModular' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public IXNOZOSearchViewModular (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-step creation as the one-argument constructor. The JNI signature here also
			// carries the attribute set, so the Java constructor that takes both arguments is
			// chosen.
			try {
				// The signature string must match the JValue arguments in count and order: p0 for
				// the Context, then p1 for the AttributeSet.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue(p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return;
			} finally {
				// Same rule as the one-argument constructor: the finish step must
				// follow SetHandle, which the finally block guarantees.
				if (Handle != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1));
			}
		}

		/// <summary>
		/// Returns the Java view's own isShown answer. It reads nothing cached on the managed side,
		/// so each read crosses into Java.
		/// </summary>
		public override bool IsShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='isShown' and count(parameter)=0]"
			[Register ("isShown", "()Z", "GetIsShownHandler")]
			get {
				// Lazy lookup: only the first read pays for GetMethodID. If two threads race, the
				// lookup is done twice and both store an ID for the same Java method.
				if (id_isShown == IntPtr.Zero)
					id_isShown = JNIEnv.GetMethodID (class_ref, "isShown", "()Z");
				try {
					// CallBooleanMethod makes a virtual Java call, so an override of isShown in
					// the Java class runs.
					return JNIEnv.CallBooleanMethod  (Handle, id_isShown);
				} finally {
				}
			}
		}

		//
		// Looks up the handle for the ApplyTheme
		//
		static IntPtr id_applyTheme;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='applyTheme' and count(parameter)=0]"
		[Register ("applyTheme", "()V", "")]
		protected sealed override void ApplyTheme ()
		{
			// The method ID is resolved once against class_ref and reused by later calls.
			if (id_applyTheme == IntPtr.Zero)
				id_applyTheme = JNIEnv.GetMethodID (class_ref, "applyTheme", "()V");
			try {
				// A plain virtual Java call on this view's object, with no arguments and no
				// result.
				JNIEnv.CallVoidMethod  (Handle, id_applyTheme);
			} finally {
			}
		}

		//
		// Looks up the handle for the ClearDocument
		//
		static IntPtr id_clearDocument;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='clearDocument' and count(parameter)=0]"
		[Register ("clearDocument", "()V", "")]
		public sealed override void ClearDocument ()
		{
			// Same lazy ID lookup as the other no-argument calls, keyed to the Java name
			// clearDocument.
			if (id_clearDocument == IntPtr.Zero)
				id_clearDocument = JNIEnv.GetMethodID (class_ref, "clearDocument", "()V");
			try {
				// The call goes to the Java object behind Handle, so it acts on the document state
				// the Java view holds.
				JNIEnv.CallVoidMethod  (Handle, id_clearDocument);
			} finally {
			}
		}

		//
		// Looks up the handle for the ClearOnVisibilityChangedListeners
		//
		static IntPtr id_clearOnVisibilityChangedListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='clearOnVisibilityChangedListeners' and count(parameter)=0]"
		[Register ("clearOnVisibilityChangedListeners", "()V", "")]
		public sealed override void ClearOnVisibilityChangedListeners ()
		{
			// Resolves clearOnVisibilityChangedListeners on first use.
			if (id_clearOnVisibilityChangedListeners == IntPtr.Zero)
				id_clearOnVisibilityChangedListeners = JNIEnv.GetMethodID (class_ref, "clearOnVisibilityChangedListeners", "()V");
			try {
				// Clears listeners on the Java side only. The implementor held in
				// weak_implementor_AddOnVisibilityChangedListener is left as it is, so managed
				// Hide and Show handlers stay attached to it.
				JNIEnv.CallVoidMethod  (Handle, id_clearOnVisibilityChangedListeners);
			} finally {
			}
		}

		//
		// Looks up the handle for the ClearSearchResults
		//
		static IntPtr id_clearSearchResults;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='clearSearchResults' and count(parameter)=0]"
		[Register ("clearSearchResults", "()V", "")]
		protected sealed override void ClearSearchResults ()
		{
			// Resolves clearSearchResults on first use, against class_ref.
			if (id_clearSearchResults == IntPtr.Zero)
				id_clearSearchResults = JNIEnv.GetMethodID (class_ref, "clearSearchResults", "()V");
			try {
				// The method is protected here, so only this class and its members can trigger it
				// from managed code.
				JNIEnv.CallVoidMethod  (Handle, id_clearSearchResults);
			} finally {
			}
		}

		//
		// Looks up the handle for the HideView
		//
		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "")]
		public sealed override void HideView ()
		{
			// The managed name HideView maps to the Java method hide; the ID is looked up under
			// the Java name.
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			try {
				// Any change the Java hide method makes is reported through the registered
				// visibility listener, which raises the managed Hide event.
				JNIEnv.CallVoidMethod  (Handle, id_hide);
			} finally {
			}
		}

		//
		// Looks up the handle for the ShowView
		//
		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "")]
		public sealed override void ShowView ()
		{
			// The managed name ShowView maps to the Java method show.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			try {
				// Virtual Java call with no arguments on this view's object.
				JNIEnv.CallVoidMethod  (Handle, id_show);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for isDisplayed, kept apart from id_isShown because it names a
		/// different Java method.
		/// </summary>
		static IntPtr id_isDisplayed;
		/// <summary>
		/// Reports the Java view's isDisplayed result. This is a separate Java call from IsShown,
		/// and the code here does not relate the two values.
		/// </summary>
		public override bool IsDisplayed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='isDisplayed' and count(parameter)=0]"
			[Register ("isDisplayed", "()Z", "GetIsDisplayedHandler")]
			get {
				// Lookup happens only while the cached ID is still IntPtr.Zero.
				if (id_isDisplayed == IntPtr.Zero)
					id_isDisplayed = JNIEnv.GetMethodID (class_ref, "isDisplayed", "()Z");
				try {
					// The boolean comes straight from Java on every read; nothing is cached.
					return JNIEnv.CallBooleanMethod  (Handle, id_isDisplayed);
				} finally {
				}
			}
		}

		//
		// Looks up the handle for the OnDraw
		//
		static IntPtr id_onDraw_Landroid_graphics_Canvas_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"

		//
		// Looks up the handle for the FitSystemWindows
		//
		static IntPtr id_fitSystemWindows_Landroid_graphics_Rect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='fitSystemWindows' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"

		//
		// Looks up the handle for the GetMaxSearchResults
		//
		static IntPtr id_getMaxSearchResults;
		static IntPtr id_setMaxSearchResults_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='getMaxSearchResults' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Integer MaxSearchResults {
			// The getter is bound to the Java name getMaxSearchResults. Its return type is a boxed
			// java.lang.Integer, not a primitive int.
			[Register ("getMaxSearchResults", "()Ljava/lang/Integer;", "GetGetMaxSearchResultsHandler")]
			get {
				// Resolved with the object-returning signature ()Ljava/lang/Integer;, which must
				// match the Java declaration exactly or GetMethodID fails.
				if (id_getMaxSearchResults == IntPtr.Zero)
					id_getMaxSearchResults = JNIEnv.GetMethodID (class_ref, "getMaxSearchResults", "()Ljava/lang/Integer;");
				try {
					// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
					// gives that reference to the returned wrapper, which releases it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getMaxSearchResults), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		//
		// Looks up the handle for the GetIXNOZOViewType
		//
		static IntPtr id_getIXNOZOViewType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='getIXNOZOViewType' and count(parameter)=0]"
		public override unsafe global::EvviRa.UI.IXNOZOViews.Type IXNOZOViewType {
			// The returned type object comes from the nested Java type Type of the Java class
			// IXNOZOViews; $ is the JNI spelling of that nesting.
			[Register ("getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;", "GetGetIXNOZOViewTypeHandler")]
			get {
				// Resolved once with the object-returning signature that names that nested type.
				if (id_getIXNOZOViewType == IntPtr.Zero)
					id_getIXNOZOViewType = JNIEnv.GetMethodID (class_ref, "getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;");
				try {
					// The local reference from CallObjectMethod is handed to the returned wrapper
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOViews.Type> (JNIEnv.CallObjectMethod (Handle, id_getIXNOZOViewType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		//
		// Looks up the handle for the GetSnippetLength
		//
		static IntPtr id_getSnippetLength;
		static IntPtr id_setSnippetLength_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='getSnippetLength' and count(parameter)=0]"
		public override unsafe int SnippetLength {
			// The getter uses the primitive int signature ()I, so no boxing crosses JNI.
			[Register ("getSnippetLength", "()I", "GetGetSnippetLengthHandler")]
			get {
				// Looked up once and shared by all instances.
				if (id_getSnippetLength == IntPtr.Zero)
					id_getSnippetLength = JNIEnv.GetMethodID (class_ref, "getSnippetLength", "()I");
				try {
					// CallIntMethod returns the Java int unchanged; no conversion is needed.
					return JNIEnv.CallIntMethod  (Handle, id_getSnippetLength);
				} finally {
				}
			}

			// Writes go straight to Java through setSnippetLength(int); no managed copy of the
			// value is kept.
			set {
				// The setter has its own cached ID, separate from the getter's, with signature
				// (I)V.
				if (id_setSnippetLength_I == IntPtr.Zero)
					id_setSnippetLength_I = JNIEnv.GetMethodID (class_ref, "setSnippetLength", "(I)V");
				try {

					// Picks the call style. If the runtime type is exactly this class, it makes a
					// virtual call. Otherwise it makes a nonvirtual call bound to ThresholdClass,
					// so Java runs this class's implementation of setSnippetLength.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSnippetLength_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSnippetLength_I, new JValue (value));
				} finally {
				}
			}
		}

		//
		// Looks up the handle for the GetStartSearchChars
		//
		static IntPtr id_getStartSearchChars;
		static IntPtr id_setStartSearchChars_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='getStartSearchChars' and count(parameter)=0]"
		public override unsafe int StartSearchChars {
			// Same int getter pattern as SnippetLength, bound to getStartSearchChars.
			[Register ("getStartSearchChars", "()I", "GetGetStartSearchCharsHandler")]
			get {
				// Resolved once, then reused.
				if (id_getStartSearchChars == IntPtr.Zero)
					id_getStartSearchChars = JNIEnv.GetMethodID (class_ref, "getStartSearchChars", "()I");
				try {
					// Returns the Java int directly; CallIntMethod does no range checks here.
					return JNIEnv.CallIntMethod  (Handle, id_getStartSearchChars);
				} finally {
				}
			}

			// Forwards the value to Java setStartSearchChars(int); the value is not checked on the
			// managed side.
			set {
				// A separate setter ID with signature (I)V.
				if (id_setStartSearchChars_I == IntPtr.Zero)
					id_setStartSearchChars_I = JNIEnv.GetMethodID (class_ref, "setStartSearchChars", "(I)V");
				try {

					// The same exact-type check as in SnippetLength decides between virtual and
					// nonvirtual dispatch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartSearchChars_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setStartSearchChars_I, new JValue (value));
				} finally {
				}
			}
		}

		//
		// Looks up the handle for the GetStartSearchOnCurrentPage
		//
		static IntPtr id_isStartSearchOnCurrentPage;
		static IntPtr id_setStartSearchOnCurrentPage_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='isStartSearchOnCurrentPage' and count(parameter)=0]"
		public override unsafe bool StartSearchOnCurrentPage {
			// The Java getter uses the is prefix for this boolean: isStartSearchOnCurrentPage.
			[Register ("isStartSearchOnCurrentPage", "()Z", "GetIsStartSearchOnCurrentPageHandler")]
			get {
				// Resolved once with signature ()Z.
				if (id_isStartSearchOnCurrentPage == IntPtr.Zero)
					id_isStartSearchOnCurrentPage = JNIEnv.GetMethodID (class_ref, "isStartSearchOnCurrentPage", "()Z");
				try {
					// The boolean comes straight from Java on each read.
					return JNIEnv.CallBooleanMethod  (Handle, id_isStartSearchOnCurrentPage);
				} finally {
				}
			}

			// Passes a C# bool as a JNI boolean through JValue to
			// setStartSearchOnCurrentPage(boolean).
			set {
				// The Z in the signature is the JNI code for boolean; it must match the JValue
				// built from value.
				if (id_setStartSearchOnCurrentPage_Z == IntPtr.Zero)
					id_setStartSearchOnCurrentPage_Z = JNIEnv.GetMethodID (class_ref, "setStartSearchOnCurrentPage", "(Z)V");
				try {

					// The same exact-type check as the other setters picks the dispatch style.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartSearchOnCurrentPage_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setStartSearchOnCurrentPage_Z, new JValue (value));
				} finally {
				}
			}
		}

		static IntPtr id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		static IntPtr id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;

		/// <summary>
		/// Subscribing to Hide puts value on the shared implementor's hide handler. Removing it
		/// takes it off, and the Java listener is dropped once the implementor holds no handlers.
		/// </summary>
		public event EventHandler<global::EvviRa.Listeners.HideEventArgs> Hide {
			add {
				// EventHelper reuses the implementor held in the weak reference if it is still
				// alive. Otherwise it builds one with
				// __CreateIOnVisibilityChangedListenerImplementor and registers it through
				// AddOnVisibilityChangedListener before the handler is attached.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor> (
						ref weak_implementor_AddOnVisibilityChangedListener,
						__CreateIOnVisibilityChangedListenerImplementor,
						AddOnVisibilityChangedListener,
						__h => __h.OnHideHandler += value);
			}
			remove {
				// After detaching value, EventHelper checks __IsEmpty. Only when the implementor
				// has no handlers left does it call RemoveOnVisibilityChangedListener and forget
				// the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
						ref weak_implementor_AddOnVisibilityChangedListener,
						global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
						__v => RemoveOnVisibilityChangedListener(__v),
						__h => __h.OnHideHandler -= value);
			}
		}


		/// <summary>
		/// Show shares the implementor and Java listener with Hide, so subscribing to both
		/// registers a single listener on the Java view.
		/// </summary>
		public event EventHandler<global::EvviRa.Listeners.ShowEventArgs> Show {
			add {
				// Same add path as Hide, but the handler goes onto OnShowHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor> (
						ref weak_implementor_AddOnVisibilityChangedListener,
						__CreateIOnVisibilityChangedListenerImplementor,
						AddOnVisibilityChangedListener,
						__h => __h.OnShowHandler += value);
			}
			remove {
				// Unregistering happens only when both OnShowHandler and OnHideHandler are empty,
				// because both events use the same implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvviRa.Listeners.IOnVisibilityChangedListener, global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
						ref weak_implementor_AddOnVisibilityChangedListener,
						global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
						__v => RemoveOnVisibilityChangedListener(__v),
						__h => __h.OnShowHandler -= value);
			}
		}
		/// <summary>
		/// Holds the one implementor shared by Hide and Show. It is held weakly, so this field
		/// alone does not keep the implementor alive; if it has been collected, the next
		/// subscription creates and registers a new one.
		/// </summary>
		WeakReference weak_implementor_AddOnVisibilityChangedListener;

		/// <summary>
		/// Factory passed to EventHelper, called only when no live implementor exists.
		/// </summary>
		global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor __CreateIOnVisibilityChangedListenerImplementor ()
		{
			// The implementor is given this view, which ties its callbacks to this instance.
			return new global::EvviRa.Listeners.IOnVisibilityChangedListenerImplementor (this);
		}

		//
		// Looks up the handle for the Init
		//
		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "")]
		protected sealed override void Init ()
		{
			// Init is protected and sealed: subclasses cannot replace it, and it always forwards
			// to Java init.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			try {
				// Runs the Java init on this view's object through a virtual call.
				JNIEnv.CallVoidMethod  (Handle, id_init);
			} finally {
			}
		}

		//
		// Looks up the handle for the OnMeasure
		//
		static IntPtr id_onMeasure_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onMeasure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"

		//
		// Looks up the handle for the OnMoreSearchResults
		//
		static IntPtr id_onMoreSearchResults_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onMoreSearchResults' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.evvira.content.search.SearchResult&gt;']]"

		static IntPtr id_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onPageChanged' and count(parameter)=2 and parameter[1][@type='com.evvira.document.IXNOZODocument'] and parameter[2][@type='int']]"

		static IntPtr id_onRestoreInstanceState_Landroid_os_Parcelable_;

		//
		// Looks up the handle for the OnSaveInstanceState
		//
		static IntPtr id_onSaveInstanceState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onSaveInstanceState' and count(parameter)=0]"
		[Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "")]
		protected unsafe global::Android.OS.IParcelable OnSaveInstanceState ()
		{
			// OnSaveInstanceState is not an override here, and it caches its method ID like the
			// other members.
			if (id_onSaveInstanceState == IntPtr.Zero)
				id_onSaveInstanceState = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "()Landroid/os/Parcelable;");
			try {
				// The Parcelable comes back as a local reference. TransferLocalRef hands it to the
				// wrapper returned to the caller.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallObjectMethod (Handle, id_onSaveInstanceState), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		//
		// Looks up the handle for the OnSearchCanceled
		//
		static IntPtr id_onSearchCanceled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onSearchCanceled' and count(parameter)=0]"
		[Register ("onSearchCanceled", "()V", "")]
		public sealed override void OnSearchCanceled ()
		{
			// Resolved once, against class_ref.
			if (id_onSearchCanceled == IntPtr.Zero)
				id_onSearchCanceled = JNIEnv.GetMethodID (class_ref, "onSearchCanceled", "()V");
			try {
				// Forwards the cancel notification to the Java view; nothing managed is updated
				// here.
				JNIEnv.CallVoidMethod  (Handle, id_onSearchCanceled);
			} finally {
			}
		}

		//
		// Looks up the handle for the OnSearchComplete
		//
		static IntPtr id_onSearchComplete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onSearchComplete' and count(parameter)=0]"
		[Register ("onSearchComplete", "()V", "")]
		public sealed override void OnSearchComplete ()
		{
			// Resolved once, like the other no-argument notifications.
			if (id_onSearchComplete == IntPtr.Zero)
				id_onSearchComplete = JNIEnv.GetMethodID (class_ref, "onSearchComplete", "()V");
			try {
				// Forwards completion to the Java view; the managed side keeps no search state.
				JNIEnv.CallVoidMethod  (Handle, id_onSearchComplete);
			} finally {
			}
		}

		//
		// Looks up the handle for the OnSearchError
		//
		static IntPtr id_onSearchError_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onSearchError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"

		//
		// Looks up the handle for the OnSearchStarted
		//
		static IntPtr id_onSearchStarted_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular']/method[@name='onSearchStarted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"

		static IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		static IntPtr id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
		static IntPtr id_setInputFieldText_Ljava_lang_String_Z;
		static IntPtr id_setSearchConfiguration_Lcom_evvira_configuration_search_SearchConfiguration_;
		static IntPtr id_setThemeConfiguration_Lcom_evvira_configuration_theming_ModularSearchThemeConfiguration_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular.InteractionHandler']"
		[global::Android.Runtime.Register ("com/evvira/ui/search/IXNOZOSearchViewModular$InteractionHandler", DoNotGenerateAcw=true)]
		public partial class InteractionHandler : global::Java.Lang.Object, global::Android.Widget.AbsListView.IOnScrollListener, global::Android.Widget.AdapterView.IOnItemClickListener {

			/// <summary>
			/// Declared with new so InteractionHandler caches its own Java class, separate from its
			/// base class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ in the JNI name marks InteractionHandler as a nested class of the Java
					// search view.
					return JNIEnv.FindClass ("com/evvira/ui/search/IXNOZOSearchViewModular$InteractionHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java InteractionHandler; transfer decides who owns javaReference.
			/// </summary>
			protected InteractionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Gives this nested wrapper its own threshold class, separate from the outer view's
			/// class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (InteractionHandler); }
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed onItemClick callback, built once and reused.
			/// </summary>
			static Delegate cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the JNI callback delegate on first request and returns the same one after
			/// that, so every Java call goes through one delegate.
			/// </summary>
			static Delegate GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler ()
			{
				if (cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
					cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ);
				return cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
			}

			/// <summary>
			/// Entry point for Java calls to onItemClick. The raw references are turned into
			/// managed wrappers before the managed method runs.
			/// </summary>
			static void n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
			{
				// DoNotTransfer is used because the references passed into a native callback
				// belong to the JNI call frame, not to the wrapper.
				global::EvviRa.UI.Search.IXNOZOSearchViewModular.InteractionHandler __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Search.IXNOZOSearchViewModular.InteractionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.AdapterView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual OnItemClick, so a managed subclass override gets the click.
				__this.OnItemClick (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			static Delegate cb_onScroll_Landroid_widget_AbsListView_III;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the onScroll callback delegate once and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnScroll_Landroid_widget_AbsListView_IIIHandler ()
			{
				if (cb_onScroll_Landroid_widget_AbsListView_III == null)
					cb_onScroll_Landroid_widget_AbsListView_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnScroll_Landroid_widget_AbsListView_III);
				return cb_onScroll_Landroid_widget_AbsListView_III;
			}

			/// <summary>
			/// The three int arguments arrive as plain values and are passed on unchanged; only the
			/// list reference needs wrapping.
			/// </summary>
			static void n_OnScroll_Landroid_widget_AbsListView_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
			{
				global::EvviRa.UI.Search.IXNOZOSearchViewModular.InteractionHandler __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Search.IXNOZOSearchViewModular.InteractionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.AbsListView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch lets a subclass override of OnScroll handle the event.
				__this.OnScroll (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			static Delegate cb_onScrollStateChanged_Landroid_widget_AbsListView_I;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the onScrollStateChanged callback delegate once and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnScrollStateChanged_Landroid_widget_AbsListView_IHandler ()
			{
				if (cb_onScrollStateChanged_Landroid_widget_AbsListView_I == null)
					cb_onScrollStateChanged_Landroid_widget_AbsListView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnScrollStateChanged_Landroid_widget_AbsListView_I);
				return cb_onScrollStateChanged_Landroid_widget_AbsListView_I;
			}

			static void n_OnScrollStateChanged_Landroid_widget_AbsListView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				global::EvviRa.UI.Search.IXNOZOSearchViewModular.InteractionHandler __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Search.IXNOZOSearchViewModular.InteractionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.AbsListView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Java int state is cast to ScrollState by value, with no range check, so an
				// unknown int becomes an unnamed enum value.
				global::Android.Widget.ScrollState p1 = (global::Android.Widget.ScrollState) native_p1;
				// The list wrapper and the converted state go to the overridable managed method.
				__this.OnScrollStateChanged (p0, p1);
			}
#pragma warning restore 0169

			//
			// Looks up the handle for the OnItemClick
			//
			static IntPtr id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular.InteractionHandler']/method[@name='onItemClick' and count(parameter)=4 and parameter[1][@type='android.widget.AdapterView&lt;?&gt;'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long']]"

			//
			// Looks up the handle for the OnScroll
			//
			static IntPtr id_onScroll_Landroid_widget_AbsListView_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular.InteractionHandler']/method[@name='onScroll' and count(parameter)=4 and parameter[1][@type='android.widget.AbsListView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"

			//
			// Looks up the handle for the OnScrollStateChanged
			//
			static IntPtr id_onScrollStateChanged_Landroid_widget_AbsListView_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular.InteractionHandler']/method[@name='onScrollStateChanged' and count(parameter)=2 and parameter[1][@type='android.widget.AbsListView'] and parameter[2][@type='android.widget.AbsListView.OnScrollListener.ScrollState']]"

			[Register ("onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "")]
			public virtual unsafe void OnItemClick (global::Android.Widget.AdapterView p0, global::Android.Views.View p1, int p2, long p3)
			{
				// Unlike the outer view's members, this looks the method ID up on every call
				// instead of caching it. The four JValue arguments must follow the (AdapterView,
				// View, int, long) signature order.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}

			[Register ("onScroll", "(Landroid/widget/AbsListView;III)V", "")]
			public virtual unsafe void OnScroll (global::Android.Widget.AbsListView p0, int p1, int p2, int p3)
			{
				// A virtual Java call to onScroll; the method ID is resolved on each call.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onScroll", "(Landroid/widget/AbsListView;III)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}

			[Register ("onScrollStateChanged", "(Landroid/widget/AbsListView;I)V", "")]
			public virtual unsafe void OnScrollStateChanged (global::Android.Widget.AbsListView p0, global::Android.Widget.ScrollState p1)
			{
				// The enum is cast back to int, because the JNI signature declares the state as I.
				// This is the reverse of the conversion in n_OnScrollStateChanged.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onScrollStateChanged", "(Landroid/widget/AbsListView;I)V"), new JValue (p0), new JValue ((int) p1));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular.SavedState']"
		[global::Android.Runtime.Register ("com/evvira/ui/search/IXNOZOSearchViewModular$SavedState", DoNotGenerateAcw=true)]
		public class SavedState : global::Android.Views.View.BaseSavedState {
			/// <summary>
			/// Cached field ID for the static CREATOR field. Only the ID is cached, not the field's
			/// value.
			/// </summary>
			static IntPtr CREATOR_jfieldId;
			/// <summary>
			/// Declared with new so SavedState caches its own Java class, separate from
			/// BaseSavedState.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Resolved by the nested JNI name ending in $SavedState.
					return JNIEnv.FindClass ("com/evvira/ui/search/IXNOZOSearchViewModular$SavedState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java SavedState; there is no constructor here that creates a new
			/// one.
			/// </summary>
			protected SavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Gives SavedState its own threshold class, separate from the outer view's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (SavedState); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui.search']/class[@name='IXNOZOSearchViewModular.SavedState']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static unsafe new global::Android.OS.IParcelableCreator Creator {
				// Declared with new to hide the base class's Creator, so this returns the CREATOR
				// declared on the Java SavedState.
				get {
					// The field ID is resolved once with the Parcelable$Creator type signature.
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					// The field's value is read from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					// TransferLocalRef makes the returned wrapper the owner of the local reference
					// from GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}


		/// <summary>
		/// Registers a listener on the Java view. The Hide and Show add paths call this when they
		/// register a new implementor.
		/// </summary>
		[Register ("addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public unsafe void AddOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			// The method ID is looked up on every call, not cached.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Unregisters a listener; the event remove paths call this once the shared implementor is
		/// empty.
		/// </summary>
		[Register ("removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public unsafe void RemoveOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			// Should be given the same listener that was passed to AddOnVisibilityChangedListener,
			// so the Java side can find it.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Passes the document, configuration and event bus to the Java view in one call. The
		/// argument order must match the JNI signature.
		/// </summary>
		[Register ("setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V", "")]
		public unsafe void SetDocument (EvviRa.Document.IXNOZODocument p0, EvviRa.Configuration.IXNOZOConfiguration p1, EvviRa.EventsSdk.EventBus p2)
		{
			// The method ID is resolved on every call. The three JValue arguments map to the three
			// object parameters in order.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Converts the managed result list into a Java list before the call, so the Java view
		/// receives a java.util.List.
		/// </summary>
		[Register ("onMoreSearchResults", "(Ljava/util/List;)V", "")]
		public override unsafe void OnMoreSearchResults (global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0)
		{
			// JavaList.ToLocalJniHandle turns p0 into a local Java list reference, which is passed
			// as the single argument.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onMoreSearchResults", "(Ljava/util/List;)V"), new JValue (global::Android.Runtime.JavaList<global::EvviRa.Document.Search.IXNOZOSearchResult>.ToLocalJniHandle (p0)));
		}

		/// <summary>
		/// Passes a Java Throwable, not a managed exception; the error must already be a Java
		/// object.
		/// </summary>
		[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "")]
		public override unsafe void OnSearchError (global::Java.Lang.Throwable p0)
		{
			// Forwards the error to Java onSearchError with a method ID looked up on each call.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSearchError", "(Ljava/lang/Throwable;)V"), new JValue (p0));
		}

		/// <summary>
		/// Tells the Java view that a search started, passing the query text as a Java string.
		/// </summary>
		[Register ("onSearchStarted", "(Ljava/lang/String;)V", "")]
		public override unsafe void OnSearchStarted (string p0)
		{
			// JNIEnv.NewString builds a Java string from p0 before the call, because JNI needs a
			// Java string reference rather than a managed string.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSearchStarted", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (p0)));
		}
	}
}

/*
 * Binds a Java analytics interface and two groups of Java classes to managed types through JNI, so
 * managed code can call into Java and Java can call back into managed overrides. A managed-to-Java
 * call first resolves a class reference and caches a field or method ID on first use. It then
 * turns its arguments into JNI handles, invokes Java, and wraps the result in a managed peer,
 * releasing any temporary local references it created. A Java-to-managed call enters through a
 * static n_ method, which finds the managed peer for the Java this pointer and forwards to the
 * managed member; the matching Get...Handler method builds and caches the delegate behind that
 * entry. Most string names are C# constants, but three event names read and write live Java static
 * fields, and GoToAction routes calls through ThresholdClass and ThresholdType so a managed
 * subclass calling its base does not dispatch back into itself.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
namespace EvviRa.AnalyticsSdk {
// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.analytics']/interface[@name='AnalyticsClient']"
	[Register ("com/evvira/analytics/AnalyticsClient", DoNotGenerateAcw=true)]
	internal class IAnalyticsClientInvoker : Java.Lang.Object, global::EvviRa.AnalyticsSdk.IAnalyticsClient {

		/// <summary>
		/// Class reference looked up once, when the type is first initialized, and shared by every
		/// instance; Validate checks each incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/analytics/AnalyticsClient");

		/// <summary>
		/// Reference to the runtime class of this particular Java object, not the interface;
		/// OnEvent resolves its method ID against it and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw handle to its managed peer for the interface; with TransferLocalRef the peer
		/// takes over and frees the local reference, with DoNotTransfer the caller keeps it.
		/// </summary>
		public static global::EvviRa.AnalyticsSdk.IAnalyticsClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::EvviRa.AnalyticsSdk.IAnalyticsClient> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose Java object does not implement
		/// the interface is rejected before any peer is created, with an InvalidCastException
		/// naming the object's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any implementing class, so every Java object that implements
			// the interface passes, whatever its concrete class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.analytics.AnalyticsClient"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference before the base disposes the object handle;
		/// zeroing the field makes a second Dispose skip the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base constructor has stored the validated handle, so the
		/// object's class can be read from Handle.
		/// </summary>
		public IAnalyticsClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame;
			// it is promoted to a global one so later OnEvent calls can use it, and the local one
			// is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the concrete Java class captured in the constructor rather than the interface
		/// class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAnalyticsClientInvoker); }
		}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays reachable for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Connector for onEvent: returns the delegate through which a Java call to onEvent reaches
		/// n_OnEvent, creating it on the first request only.
		/// </summary>
		static Delegate GetOnEvent_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>) n_OnEvent_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_onEvent_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment, native__this the
		/// Java object, and native_p0 and native_p1 the String and Bundle arguments.
		/// </summary>
		static void n_OnEvent_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used for every argument because these local references belong to
			// the Java caller's frame, which releases them when it returns.
			global::EvviRa.AnalyticsSdk.IAnalyticsClient __this = global::Java.Lang.Object.GetObject<global::EvviRa.AnalyticsSdk.IAnalyticsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whichever managed class implements it for this
			// peer handles the event.
			__this.OnEvent (p0, p1);
		}

		/// <summary>
		/// Method ID cached per instance rather than statically, because it is resolved against
		/// this instance's class_ref, which can differ between instances wrapping different Java
		/// classes.
		/// </summary>
		IntPtr id_onEvent_Ljava_lang_String_Landroid_os_Bundle_;
		public void OnEvent (string p0, global::Android.OS.Bundle p1)
		{
			// Resolved lazily on the first call; the signature string must match the Java
			// onEvent(String, Bundle) declaration exactly or the lookup fails.
			if (id_onEvent_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			// Turns the managed string into a new Java local reference that this method owns and
			// must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The Bundle is passed as its existing handle through JValue, so this call creates no
			// extra reference for it.
			JNIEnv.CallVoidMethod (Handle, id_onEvent_Ljava_lang_String_Landroid_os_Bundle_, new JValue (native_p0), new JValue (p1));
			// Frees the string's local reference after the call; otherwise repeated events inside
			// one long native frame would keep adding local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}

namespace EvviRa.AnalyticsSdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics']"
	[global::Android.Runtime.Register ("com/evvira/analytics/Analytics", DoNotGenerateAcw=true)]
	public sealed class Analytics : global::Java.Lang.Object {

		/// <summary>
		/// The only constructor is internal and wraps an existing handle, so managed callers cannot
		/// create Analytics objects; the class serves as the outer type for Data and Event.
		/// </summary>
		internal Analytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']"
		[global::Android.Runtime.Register ("com/evvira/analytics/Analytics$Data", DoNotGenerateAcw=true)]
		public sealed class Data : global::Java.Lang.Object {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='ACTION']"
			[Register ("ACTION")]
			public const string Action = (string) "action";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='ACTION_TYPE']"
			[Register ("ACTION_TYPE")]
			public const string ActionType = (string) "action_type";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='ANNOTATION_CREATION_MODE']"
			[Register ("ANNOTATION_CREATION_MODE")]
			public const string AnnotationCreationMode = (string) "creation_mode";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='ANNOTATION_PROCESSING_MODE']"
			[Register ("ANNOTATION_PROCESSING_MODE")]
			public const string AnnotationProcessingMode = (string) "processing_mode";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='ANNOTATION_TYPE']"
			[Register ("ANNOTATION_TYPE")]
			public const string AnnotationType = (string) "annotation_type";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='COUNT']"
			[Register ("COUNT")]
			public const string Count = (string) "count";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='LENGTH']"
			[Register ("LENGTH")]
			public const string Length = (string) "length";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='PACKAGE_NAME']"
			[Register ("PACKAGE_NAME")]
			public const string PackageName = (string) "package_name";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='PAGE_INDEX']"
			[Register ("PAGE_INDEX")]
			public const string PageIndex = (string) "page_index";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='SEARCH_TYPE']"
			[Register ("SEARCH_TYPE")]
			public const string SearchType = (string) "search_type";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='SORT']"
			[Register ("SORT")]
			public const string Sort = (string) "sort";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='TARGET_PAGE_INDEX']"
			[Register ("TARGET_PAGE_INDEX")]
			public const string TargetPageIndex = (string) "target_page_index";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Data']/field[@name='VALUE']"
			[Register ("VALUE")]
			public const string Value = (string) "value";

			/// <summary>
			/// Data holds string names as C# constants, and const values are compiled into every
			/// calling assembly, so a change here reaches callers only once they are rebuilt. This
			/// handle caches the Java class that class_ref returns.
			/// </summary>
			internal new static IntPtr java_class_handle;

			internal Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The ref overload of FindClass looks the class up on the first read and stores it in
			/// java_class_handle, so later reads return the cached handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/analytics/Analytics$Data", ref java_class_handle);
				}
			}

			/// <summary>
			/// Data is sealed, so no managed subclass exists and both threshold members always
			/// describe Data itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Data); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']"
		[global::Android.Runtime.Register ("com/evvira/analytics/Analytics$Event", DoNotGenerateAcw=true)]
		public sealed class Event : global::Java.Lang.Object {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='ADD_BOOKMARK']"
			[Register ("ADD_BOOKMARK")]
			public const string AddBookmark = (string) "add_bookmark";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='CANCEL_ANNOTATION_CREATOR_DIALOG']"
			[Register ("CANCEL_ANNOTATION_CREATOR_DIALOG")]
			public const string CancelAnnotationCreatorDialog = (string) "cancel_annotation_creator_dialog";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='CHANGE_PAGE']"
			[Register ("CHANGE_PAGE")]
			public const string ChangePage = (string) "change_page";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='CHANGE_PROPERTY_IN_INSPECTOR']"
			static IntPtr CHANGE_PROPERTY_IN_INSPECTOR_jfieldId;
			/// <summary>
			/// Unlike the constant names around it, this name is a property backed by the live Java
			/// static field, so reads see any value Java code has set and writes change what Java
			/// code sees.
			/// </summary>
			[Register ("CHANGE_PROPERTY_IN_INSPECTOR")]
			public static string ChangePropertyInInspector {
				get {
					// The field ID is resolved once and kept; getter and setter share it, so
					// whichever runs first does the lookup.
					if (CHANGE_PROPERTY_IN_INSPECTOR_jfieldId == IntPtr.Zero)
						CHANGE_PROPERTY_IN_INSPECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANGE_PROPERTY_IN_INSPECTOR", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHANGE_PROPERTY_IN_INSPECTOR_jfieldId);
					// TransferLocalRef lets GetString release the local reference returned by
					// GetStaticObjectField once the managed string has been produced.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CHANGE_PROPERTY_IN_INSPECTOR_jfieldId == IntPtr.Zero)
						CHANGE_PROPERTY_IN_INSPECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANGE_PROPERTY_IN_INSPECTOR", "Ljava/lang/String;");
					// NewString creates a local reference to a new Java string, owned by this
					// setter.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, CHANGE_PROPERTY_IN_INSPECTOR_jfieldId, native_value);
					} finally {
						// Released in finally so the local reference is freed even if
						// SetStaticField throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='CREATE_ANNOTATION']"
			[Register ("CREATE_ANNOTATION")]
			public const string CreateAnnotation = (string) "create_annotation";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='DELETE_ANNOTATION']"
			[Register ("DELETE_ANNOTATION")]
			public const string DeleteAnnotation = (string) "delete_annotation";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='EDIT_BOOKMARKS']"
			[Register ("EDIT_BOOKMARKS")]
			public const string EditBookmarks = (string) "edit_bookmarks";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='ENTER_ANNOTATION_CREATION_MODE']"
			[Register ("ENTER_ANNOTATION_CREATION_MODE")]
			public const string EnterAnnotationCreationMode = (string) "enter_annotation_creation_mode";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='EXIT_ANNOTATION_CREATION_MODE']"
			[Register ("EXIT_ANNOTATION_CREATION_MODE")]
			public const string ExitAnnotationCreationMode = (string) "exit_annotation_creation_mode";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='EXIT_SEARCH']"
			[Register ("EXIT_SEARCH")]
			public const string ExitSearch = (string) "exit_search";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='FAILED_DOCUMENT_LOAD']"
			[Register ("FAILED_DOCUMENT_LOAD")]
			public const string FailedDocumentLoad = (string) "failed_document_load";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='LOAD_DOCUMENT']"
			[Register ("LOAD_DOCUMENT")]
			public const string LoadDocument = (string) "load_document";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='MOVE_TOOLBAR']"
			static IntPtr MOVE_TOOLBAR_jfieldId;
			/// <summary>
			/// Same pattern as ChangePropertyInInspector: the field ID is cached on first use, each
			/// read wraps the current Java value, and each write replaces it.
			/// </summary>
			[Register ("MOVE_TOOLBAR")]
			public static string MoveToolbar {
				get {
					if (MOVE_TOOLBAR_jfieldId == IntPtr.Zero)
						MOVE_TOOLBAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOVE_TOOLBAR", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MOVE_TOOLBAR_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MOVE_TOOLBAR_jfieldId == IntPtr.Zero)
						MOVE_TOOLBAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOVE_TOOLBAR", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, MOVE_TOOLBAR_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='NAVIGATE_THUMBNAIL_BAR']"
			[Register ("NAVIGATE_THUMBNAIL_BAR")]
			public const string NavigateThumbnailBar = (string) "navigate_thumbnail_bar";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='OPEN_DOCUMENT_EDITOR']"
			[Register ("OPEN_DOCUMENT_EDITOR")]
			public const string OpenDocumentEditor = (string) "open_document_editor";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='OPEN_OUTLINE_VIEW']"
			[Register ("OPEN_OUTLINE_VIEW")]
			public const string OpenOutlineView = (string) "open_outline_view";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='OPEN_THUMBNAIL_GRID']"
			[Register ("OPEN_THUMBNAIL_GRID")]
			public const string OpenThumbnailGrid = (string) "open_thumbnail_grid";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='PERFORM_DOCUMENT_EDITOR_ACTION']"
			[Register ("PERFORM_DOCUMENT_EDITOR_ACTION")]
			public const string PerformDocumentEditorAction = (string) "perform_document_editor_action";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='PERFORM_SEARCH']"
			[Register ("PERFORM_SEARCH")]
			public const string PerformSearch = (string) "perform_search";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='PERFORM_TEXT_SELECTION_ACTION']"
			[Register ("PERFORM_TEXT_SELECTION_ACTION")]
			public const string PerformTextSelectionAction = (string) "perform_text_selection_action";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='PRINT']"
			[Register ("PRINT")]
			public const string Print = (string) "print";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='REMOVE_BOOKMARK']"
			[Register ("REMOVE_BOOKMARK")]
			public const string RemoveBookmark = (string) "remove_bookmark";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='RENAME_BOOKMARK']"
			[Register ("RENAME_BOOKMARK")]
			public const string RenameBookmark = (string) "rename_bookmark";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SELECT_ANNOTATION']"
			[Register ("SELECT_ANNOTATION")]
			public const string SelectAnnotation = (string) "select_annotation";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SELECT_SEARCH_RESULT']"
			[Register ("SELECT_SEARCH_RESULT")]
			public const string SelectSearchResult = (string) "select_search_result";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SELECT_TEXT']"
			[Register ("SELECT_TEXT")]
			public const string SelectText = (string) "select_text";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SET_ANNOTATION_CREATOR']"
			[Register ("SET_ANNOTATION_CREATOR")]
			public const string SetAnnotationCreator = (string) "set_annotation_creator";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SHARE']"
			[Register ("SHARE")]
			public const string Share = (string) "share";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SHOW_ANNOTATION_CREATOR_DIALOG']"
			[Register ("SHOW_ANNOTATION_CREATOR_DIALOG")]
			public const string ShowAnnotationCreatorDialog = (string) "show_annotation_creator_dialog";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SHOW_ANNOTATION_INSPECTOR']"
			static IntPtr SHOW_ANNOTATION_INSPECTOR_jfieldId;
			/// <summary>
			/// The third live-field event name; every read makes JNI calls, unlike the const names,
			/// which cost nothing at run time.
			/// </summary>
			[Register ("SHOW_ANNOTATION_INSPECTOR")]
			public static string ShowAnnotationInspector {
				get {
					if (SHOW_ANNOTATION_INSPECTOR_jfieldId == IntPtr.Zero)
						SHOW_ANNOTATION_INSPECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_ANNOTATION_INSPECTOR", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHOW_ANNOTATION_INSPECTOR_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SHOW_ANNOTATION_INSPECTOR_jfieldId == IntPtr.Zero)
						SHOW_ANNOTATION_INSPECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_ANNOTATION_INSPECTOR", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, SHOW_ANNOTATION_INSPECTOR_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='SORT_BOOKMARK']"
			[Register ("SORT_BOOKMARK")]
			public const string SortBookmark = (string) "sort_bookmark";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='START_SEARCH']"
			[Register ("START_SEARCH")]
			public const string StartSearch = (string) "start_search";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='TAP_ANNOTATION_IN_OUTLINE_LIST']"
			[Register ("TAP_ANNOTATION_IN_OUTLINE_LIST")]
			public const string TapAnnotationInOutlineList = (string) "tap_annotation_in_outline_list";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='TAP_BOOKMARK_IN_BOOKMARK_LIST']"
			[Register ("TAP_BOOKMARK_IN_BOOKMARK_LIST")]
			public const string TapBookmarkInBookmarkList = (string) "tap_bookmark_in_bookmark_list";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.analytics']/class[@name='Analytics.Event']/field[@name='TAP_OUTLINE_ELEMENT_IN_OUTLINE_LIST']"
			[Register ("TAP_OUTLINE_ELEMENT_IN_OUTLINE_LIST")]
			public const string TapOutlineElementInOutlineList = (string) "tap_outline_element_in_outline_list";

			/// <summary>
			/// Event holds event names, mostly as C# constants, with the three live-field
			/// properties above as exceptions; this handle caches the Java class those properties
			/// reach through class_ref.
			/// </summary>
			internal new static IntPtr java_class_handle;

			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The static properties above read class_ref too, so the first access to any of them
			/// also triggers the class lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/analytics/Analytics$Event", ref java_class_handle);
				}
			}

			/// <summary>
			/// Event is sealed, so its threshold class and type always describe Event itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Event); }
			}
		}
	}
} // EvviRa.AnalyticsSdk
namespace EvviRa.Annotations.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='Action']"
	[global::Android.Runtime.Register ("com/evvira/annotations/actions/Action", DoNotGenerateAcw=true)]
	public abstract class Action : global::Java.Lang.Object {
		/// <summary>
		/// Action is abstract, so managed code creates one only through a subclass;
		/// java_class_handle caches the Java class behind class_ref, and id_ctor caches the
		/// no-argument constructor ID.
		/// </summary>
		internal new static IntPtr java_class_handle;

		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java object without creating one; ActionInvoker and subclasses use
		/// this path.
		/// </summary>
		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object and binds it to this managed instance; the base call passes
		/// IntPtr.Zero, so no handle is set until the steps below run.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Action () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the object is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the Java type matching
				// GetType(), so Java calls on it can reach the managed overrides.
				if (GetType () != typeof (Action)) {
					// StartCreateInstance allocates the Java object and returns a local reference,
					// which SetHandle takes over. FinishCreateInstance then runs the Java
					// constructor on that already-bound handle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}


				// This path creates a plain com/evvira/annotations/actions/Action through its
				// no-argument constructor. The constructor ID is resolved once and then cached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The same two-step creation as above, but against the fixed Action class and its
				// cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/annotations/actions/Action", ref java_class_handle);
			}
		}

		/// <summary>
		/// Action reports its own class and type as the threshold; subclass accessors compare
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Action); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='Action']/method[@name='getType' and count(parameter)=0]"
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Type; it builds the n_GetType delegate once
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java-to-managed path for getType: it finds the managed peer and returns its Type as a
		/// new local JNI handle, which is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Actions.Action __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract here; ActionInvoker and GoToAction supply getters that call into Java.
		/// </summary>
		public abstract global::EvviRa.Annotations.Actions.ActionType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='Action']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/evvira/annotations/actions/ActionType;", "GetGetTypeHandler")]
			get;
		}

	}

	/// <summary>
	/// Concrete type for wrapping Java Action objects, since the abstract Action cannot be
	/// instantiated to hold a handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvira/annotations/actions/Action", DoNotGenerateAcw=true)]
	internal class ActionInvoker : global::EvviRa.Annotations.Actions.Action {

		public ActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// ThresholdType names the invoker, while class_ref is still Action's, inherited from the
		/// base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActionInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='Action']/method[@name='getType' and count(parameter)=0]"
		static IntPtr id_getType;
		/// <summary>
		/// Makes a plain virtual call, so the Java object's own getType implementation answers; the
		/// method ID is static and shared by every invoker instance.
		/// </summary>
		public override global::EvviRa.Annotations.Actions.ActionType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='Action']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/evvira/annotations/actions/ActionType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/evvira/annotations/actions/ActionType;");
				try {

					// TransferLocalRef hands the returned local reference to the ActionType
					// wrapper, which releases it.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.ActionType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='ActionType']"
	[global::Android.Runtime.Register ("com/evvira/annotations/actions/ActionType", DoNotGenerateAcw=true)]
	public sealed class ActionType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='ActionType']/field[@name='GOTO']"
		static IntPtr GOTO_jfieldId;
		/// <summary>
		/// ActionType binds a Java enum; each constant is read from its Java static field and
		/// passed to GetObject on every access, and only the field ID is cached.
		/// </summary>
		[Register ("GOTO")]
		public static global::EvviRa.Annotations.Actions.ActionType Goto {
			get {
				if (GOTO_jfieldId == IntPtr.Zero)
					GOTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOTO", "Lcom/evvira/annotations/actions/ActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOTO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.ActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='ActionType']/field[@name='NAMED']"
		static IntPtr NAMED_jfieldId;
		/// <summary>
		/// Same lazy field-ID lookup as Goto, for the NAMED constant.
		/// </summary>
		[Register ("NAMED")]
		public static global::EvviRa.Annotations.Actions.ActionType Named {
			get {
				if (NAMED_jfieldId == IntPtr.Zero)
					NAMED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAMED", "Lcom/evvira/annotations/actions/ActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NAMED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.ActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='ActionType']/field[@name='URI']"
		static IntPtr URI_jfieldId;
		/// <summary>
		/// Same lazy field-ID lookup as Goto, for the URI constant.
		/// </summary>
		[Register ("URI")]
		public static global::EvviRa.Annotations.Actions.ActionType Uri {
			get {
				if (URI_jfieldId == IntPtr.Zero)
					URI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URI", "Lcom/evvira/annotations/actions/ActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URI_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.ActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal new static IntPtr java_class_handle;

		internal ActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/annotations/actions/ActionType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionType); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='ActionType']/method[@name='values' and count(parameter)=0]"
		static IntPtr id_values;
		/// <summary>
		/// Calls the enum's static values() and converts the returned Java array into a managed
		/// ActionType array.
		/// </summary>
		[Register ("values", "()[Lcom/evvira/annotations/actions/ActionType;", "")]
		public static global::EvviRa.Annotations.Actions.ActionType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evvira/annotations/actions/ActionType;");
			try {
				// TransferLocalRef lets GetArray free the Java array's local reference once the
				// managed array is built.
				return (ActionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (ActionType));
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='GoToAction']"
	[global::Android.Runtime.Register ("com/evvira/annotations/actions/GoToAction", DoNotGenerateAcw=true)]
	public class GoToAction : global::EvviRa.Annotations.Actions.Action {
		/// <summary>
		/// GoToAction is not sealed, so managed code can subclass it; its accessors check
		/// ThresholdType so an override that calls base reaches the Java implementation instead of
		/// looping back.
		/// </summary>
		internal new static IntPtr java_class_handle;

		protected GoToAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/annotations/actions/GoToAction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GoToAction); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='GoToAction']/method[@name='getPageIndex' and count(parameter)=0]"
		static Delegate cb_getPageIndex;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPageIndex, named by the Register attribute on PageIndex; it builds the
		/// n_GetPageIndex delegate once.
		/// </summary>
		static Delegate GetGetPageIndexHandler ()
		{
			if (cb_getPageIndex == null)
				cb_getPageIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageIndex);
			return cb_getPageIndex;
		}

		/// <summary>
		/// Java-to-managed path: returns the peer's PageIndex, which is the override's value when a
		/// managed subclass overrides it.
		/// </summary>
		static int n_GetPageIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Actions.GoToAction __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.GoToAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getPageIndex;
		public virtual unsafe int PageIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='GoToAction']/method[@name='getPageIndex' and count(parameter)=0]"
			[Register ("getPageIndex", "()I", "GetGetPageIndexHandler")]
			get {
				// The cached ID serves only the virtual branch below; the nonvirtual branch looks
				// its ID up on every call.
				if (id_getPageIndex == IntPtr.Zero)
					id_getPageIndex = JNIEnv.GetMethodID (class_ref, "getPageIndex", "()I");
				try {
					// For a plain GoToAction, a virtual call is enough. For a subclass whose
					// override returns base.PageIndex + 1, a virtual Java call would route back
					// into that override and recurse, so the nonvirtual call runs GoToAction's own
					// Java getPageIndex, and a Java value of 4 yields 5.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPageIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageIndex", "()I"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='GoToAction']/method[@name='getType' and count(parameter)=0]"
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// GoToAction keeps its own cb_getType and connector, separate from Action's, for its
		/// getType override.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Actions.GoToAction __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.GoToAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID resolved against GoToAction's class_ref, separate from the ID that
		/// ActionInvoker caches against Action.
		/// </summary>
		static IntPtr id_getType;
		public override unsafe global::EvviRa.Annotations.Actions.ActionType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.annotations.actions']/class[@name='Action']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/evvira/annotations/actions/ActionType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/evvira/annotations/actions/ActionType;");
				try {
					// Same threshold choice as PageIndex: a virtual call for GoToAction itself and
					// a nonvirtual call against ThresholdClass for managed subclasses; both
					// branches hand the returned local reference to the ActionType wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.ActionType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.ActionType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/evvira/annotations/actions/ActionType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
} // EvviRa.Annotations.Actions

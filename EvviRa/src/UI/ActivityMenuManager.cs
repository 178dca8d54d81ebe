/*
 * Exposes a Java menu manager class to managed code through JNI: static int constants are read
 * from Java fields, and instance members forward to Java methods through looked-up IDs. Each
 * cached ID starts at zero and is filled on first use, and class_ref resolves the Java class that
 * the outer class's lookups run against. Calls from Java into a managed subclass arrive at the
 * static n_ methods, which get the managed wrapper for the handle and call its virtual member. The
 * nested listener types carry callbacks both ways: the invoker lets managed code call a Java
 * object that implements the listener interface, and the implementor turns Java callbacks into
 * managed EventHandler calls.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']"
	[global::Android.Runtime.Register ("com/evvira/ui/ActivityMenuManager", DoNotGenerateAcw=true)]
	public partial class ActivityMenuManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java static int field; zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr MENU_OPTION_EDIT_ANNOTATIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/field[@name='MENU_OPTION_EDIT_ANNOTATIONS']"
		[Register ("MENU_OPTION_EDIT_ANNOTATIONS")]
		public static int MenuOptionEditAnnotations {
			get {
				// The field ID is looked up only on the first get and reused after that. The value
				// itself is fetched from Java on every get, so a change on the Java side shows up
				// on the next read.
				if (MENU_OPTION_EDIT_ANNOTATIONS_jfieldId == IntPtr.Zero)
					MENU_OPTION_EDIT_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MENU_OPTION_EDIT_ANNOTATIONS", "I");
				return JNIEnv.GetStaticIntField (class_ref, MENU_OPTION_EDIT_ANNOTATIONS_jfieldId);
			}
		}

		/// <summary>
		/// Same lazy-ID pattern as the edit-annotations constant, for the outline option; the
		/// descriptor "I" marks a Java int.
		/// </summary>
		static IntPtr MENU_OPTION_OUTLINE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/field[@name='MENU_OPTION_OUTLINE']"
		[Register ("MENU_OPTION_OUTLINE")]
		public static int MenuOptionOutline {
			get {
				if (MENU_OPTION_OUTLINE_jfieldId == IntPtr.Zero)
					MENU_OPTION_OUTLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MENU_OPTION_OUTLINE", "I");
				return JNIEnv.GetStaticIntField (class_ref, MENU_OPTION_OUTLINE_jfieldId);
			}
		}

		static IntPtr MENU_OPTION_SEARCH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/field[@name='MENU_OPTION_SEARCH']"
		[Register ("MENU_OPTION_SEARCH")]
		public static int MenuOptionSearch {
			get {
				if (MENU_OPTION_SEARCH_jfieldId == IntPtr.Zero)
					MENU_OPTION_SEARCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MENU_OPTION_SEARCH", "I");
				return JNIEnv.GetStaticIntField (class_ref, MENU_OPTION_SEARCH_jfieldId);
			}
		}

		/// <summary>
		/// Each constant keeps its own ID field, so a new constant needs a new field plus the
		/// matching Java field name and descriptor.
		/// </summary>
		static IntPtr MENU_OPTION_SHARE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/field[@name='MENU_OPTION_SHARE']"
		[Register ("MENU_OPTION_SHARE")]
		public static int MenuOptionShare {
			get {
				if (MENU_OPTION_SHARE_jfieldId == IntPtr.Zero)
					MENU_OPTION_SHARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MENU_OPTION_SHARE", "I");
				return JNIEnv.GetStaticIntField (class_ref, MENU_OPTION_SHARE_jfieldId);
			}
		}

		static IntPtr MENU_OPTION_THUMBNAIL_GRID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/field[@name='MENU_OPTION_THUMBNAIL_GRID']"
		[Register ("MENU_OPTION_THUMBNAIL_GRID")]
		public static int MenuOptionThumbnailGrid {
			get {
				if (MENU_OPTION_THUMBNAIL_GRID_jfieldId == IntPtr.Zero)
					MENU_OPTION_THUMBNAIL_GRID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MENU_OPTION_THUMBNAIL_GRID", "I");
				return JNIEnv.GetStaticIntField (class_ref, MENU_OPTION_THUMBNAIL_GRID_jfieldId);
			}
		}
		
		/// <summary>
		/// Holds the Java class handle that class_ref fills on first use and then reuses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field resolves the class on the first call and stores the
				// handle in java_class_handle, so later gets skip the lookup.
				return JNIEnv.FindClass ("com/evvira/ui/ActivityMenuManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide, in each instance member below, whether
		/// a call can dispatch virtually or must target this Java class's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActivityMenuManager); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the managed wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		protected ActivityMenuManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Activity_Lcom_evvira_ui_ActivityMenuManager_ActivityMenuListener_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_;

		/// <summary>
		/// The delegate is cached in a static field, so the native callback is built only once and
		/// stays referenced afterwards.
		/// </summary>
		static Delegate cb_getActiveIconsColor;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler getter named in ActiveIconsColor's Register attribute; the runtime
		/// calls it to get the native entry point for a managed override.
		/// </summary>
		static Delegate GetGetActiveIconsColorHandler ()
		{
			if (cb_getActiveIconsColor == null)
				cb_getActiveIconsColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActiveIconsColor);
			return cb_getActiveIconsColor;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the reference with the caller, and the call
		/// goes through the virtual property, so a managed override supplies the answer.
		/// </summary>
		static int n_GetActiveIconsColor (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.ActivityMenuManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActivityMenuManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActiveIconsColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getActiveIconsColor with descriptor ()I, filled on the first get.
		/// </summary>
		static IntPtr id_getActiveIconsColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/method[@name='getActiveIconsColor' and count(parameter)=0]"
		public virtual unsafe int ActiveIconsColor {
			[Register ("getActiveIconsColor", "()I", "GetGetActiveIconsColorHandler")]
			get {
				// The ID is looked up against class_ref, so it always names this Java class's
				// method.
				if (id_getActiveIconsColor == IntPtr.Zero)
					id_getActiveIconsColor = JNIEnv.GetMethodID (class_ref, "getActiveIconsColor", "()I");
				try {

					// When the object is exactly this type, a normal virtual Java call is made.
					// For a managed subclass, the nonvirtual call runs the Java class's own
					// getter, so an override that calls base does not loop back into itself
					// through Java dispatch. In that branch the method ID is looked up on every
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getActiveIconsColor);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveIconsColor", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getIconsColor;
#pragma warning disable 0169
		static Delegate GetGetIconsColorHandler ()
		{
			if (cb_getIconsColor == null)
				cb_getIconsColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIconsColor);
			return cb_getIconsColor;
		}

		static int n_GetIconsColor (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.ActivityMenuManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActivityMenuManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IconsColor;
		}
#pragma warning restore 0169

		static IntPtr id_getIconsColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/method[@name='getIconsColor' and count(parameter)=0]"
		public virtual unsafe int IconsColor {
			[Register ("getIconsColor", "()I", "GetGetIconsColorHandler")]
			get {
				if (id_getIconsColor == IntPtr.Zero)
					id_getIconsColor = JNIEnv.GetMethodID (class_ref, "getIconsColor", "()I");
				try {

					// Same dispatch rule as ActiveIconsColor, for the plain icon color.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getIconsColor);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconsColor", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_hideMenu;
#pragma warning disable 0169
		static Delegate GetHideMenuHandler ()
		{
			if (cb_hideMenu == null)
				cb_hideMenu = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideMenu);
			return cb_hideMenu;
		}

		/// <summary>
		/// Java-to-managed bridge for hideMenu; because it returns nothing, the delegate is an
		/// Action rather than a Func.
		/// </summary>
		static void n_HideMenu (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.ActivityMenuManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActivityMenuManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideMenu ();
		}
#pragma warning restore 0169

		static IntPtr id_hideMenu;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/method[@name='hideMenu' and count(parameter)=0]"
		[Register ("hideMenu", "()V", "GetHideMenuHandler")]
		public virtual unsafe void HideMenu ()
		{
			if (id_hideMenu == IntPtr.Zero)
				id_hideMenu = JNIEnv.GetMethodID (class_ref, "hideMenu", "()V");
			try {
				// Dispatch works as in ActiveIconsColor: a virtual call for this exact type, and a
				// nonvirtual call against ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hideMenu);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideMenu", "()V"));
			} finally {
			}
		}

		static Delegate cb_onOptionsItemSelected_Landroid_view_MenuItem_;
#pragma warning disable 0169
		static Delegate GetOnOptionsItemSelected_Landroid_view_MenuItem_Handler ()
		{
			if (cb_onOptionsItemSelected_Landroid_view_MenuItem_ == null)
				cb_onOptionsItemSelected_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnOptionsItemSelected_Landroid_view_MenuItem_);
			return cb_onOptionsItemSelected_Landroid_view_MenuItem_;
		}

		/// <summary>
		/// Converts both handles to managed wrappers without taking ownership, then returns the
		/// managed override's result to Java as the boolean.
		/// </summary>
		static bool n_OnOptionsItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.ActivityMenuManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActivityMenuManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The menu item handle becomes an IMenuItem wrapper, and the caller keeps the JNI
			// reference.
			global::Android.Views.IMenuItem p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnOptionsItemSelected (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onOptionsItemSelected_Landroid_view_MenuItem_;

		static Delegate cb_onPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_;
#pragma warning disable 0169
		static Delegate GetOnPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_onPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_onPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_);
			return cb_onPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_;
		}

		/// <summary>
		/// Takes two object arguments, so the delegate signature has two extra IntPtr slots after
		/// jnienv and the instance.
		/// </summary>
		static bool n_OnPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.UI.ActivityMenuManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActivityMenuManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.IMenu p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The document argument is wrapped the same way before both arguments reach
			// OnPrepareOptionsMenu.
			global::EvviRa.Document.IXNOZODocument p1 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPrepareOptionsMenu (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onPrepareOptionsMenu_Landroid_view_Menu_Lcom_evvira_document_IXNOZODocument_;

		static Delegate cb_showMenu;
#pragma warning disable 0169
		static Delegate GetShowMenuHandler ()
		{
			if (cb_showMenu == null)
				cb_showMenu = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowMenu);
			return cb_showMenu;
		}

		static void n_ShowMenu (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.ActivityMenuManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActivityMenuManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowMenu ();
		}
#pragma warning restore 0169

		static IntPtr id_showMenu;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='ActivityMenuManager']/method[@name='showMenu' and count(parameter)=0]"
		[Register ("showMenu", "()V", "GetShowMenuHandler")]
		public virtual unsafe void ShowMenu ()
		{
			if (id_showMenu == IntPtr.Zero)
				id_showMenu = JNIEnv.GetMethodID (class_ref, "showMenu", "()V");
			try {
				// Same dispatch rule as HideMenu.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showMenu);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showMenu", "()V"));
			} finally {
			}
		}

		static Delegate cb_updateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_;
#pragma warning disable 0169
		static Delegate GetUpdateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_Handler ()
		{
			if (cb_updateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_ == null)
				cb_updateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_);
			return cb_updateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_;
		}

		/// <summary>
		/// The view type argument arrives as an object handle and is wrapped before UpdateMenuIcons
		/// sees it.
		/// </summary>
		static void n_UpdateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.ActivityMenuManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.ActivityMenuManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.IXNOZOViews.Type p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOViews.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMenuIcons (p0);
		}
#pragma warning restore 0169

		static IntPtr id_updateMenuIcons_Lcom_evvira_ui_IXNOZOViews_Type_;

		/// <summary>
		/// Wraps a Java object that implements the listener interface so managed code can call it;
		/// the interface's Register attribute names this type for that role.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/ui/ActivityMenuManager$ActivityMenuListener", DoNotGenerateAcw=true)]
		internal class IActivityMenuListenerInvoker : global::Java.Lang.Object, IActivityMenuListener {

			/// <summary>
			/// Resolved once when the type is first used, and used only by Validate for the
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/ActivityMenuManager$ActivityMenuListener");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class; the method
			/// IDs below are looked up against it.
			/// </summary>
			IntPtr class_ref;

			public static IActivityMenuListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IActivityMenuListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object is not an instance of the listener interface, naming
			/// both types in the InvalidCastException, before the base constructor takes the
			/// handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.ActivityMenuManager.ActivityMenuListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference and clears the field, so a second Dispose
				// does not delete it again, then lets the base release the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base call, so a wrong handle fails before any wrapper state
			/// is set.
			/// </summary>
			public IActivityMenuListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current
				// native frame. It is promoted to a global reference for later calls, and the
				// local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface, paired with
			/// ThresholdType naming the invoker.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IActivityMenuListenerInvoker); }
			}

			static Delegate cb_showSharingMenu;
#pragma warning disable 0169
			static Delegate GetShowSharingMenuHandler ()
			{
				if (cb_showSharingMenu == null)
					cb_showSharingMenu = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowSharingMenu);
				return cb_showSharingMenu;
			}

			/// <summary>
			/// Callback path for Java calling showSharingMenu on a managed implementor: it gets the
			/// managed listener for the handle and forwards the call.
			/// </summary>
			static void n_ShowSharingMenu (IntPtr jnienv, IntPtr native__this)
			{
				global::EvviRa.UI.ActivityMenuManager.IActivityMenuListener __this = global::Java.Lang.Object.GetObject<EvviRa.UI.ActivityMenuManager.IActivityMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ShowSharingMenu ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs are cached per instance rather than statically, because class_ref can be
			/// a different implementing class for each wrapped object.
			/// </summary>
			IntPtr id_showSharingMenu;
			public unsafe void ShowSharingMenu ()
			{
				if (id_showSharingMenu == IntPtr.Zero)
					id_showSharingMenu = JNIEnv.GetMethodID (class_ref, "showSharingMenu", "()V");
				// This is always a virtual call, so the wrapped object's Java implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_showSharingMenu);
			}

			static Delegate cb_toggleAnnotationCreationMode;
#pragma warning disable 0169
			static Delegate GetToggleAnnotationCreationModeHandler ()
			{
				if (cb_toggleAnnotationCreationMode == null)
					cb_toggleAnnotationCreationMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleAnnotationCreationMode);
				return cb_toggleAnnotationCreationMode;
			}

			static void n_ToggleAnnotationCreationMode (IntPtr jnienv, IntPtr native__this)
			{
				global::EvviRa.UI.ActivityMenuManager.IActivityMenuListener __this = global::Java.Lang.Object.GetObject<EvviRa.UI.ActivityMenuManager.IActivityMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ToggleAnnotationCreationMode ();
			}
#pragma warning restore 0169

			IntPtr id_toggleAnnotationCreationMode;
			public unsafe void ToggleAnnotationCreationMode ()
			{
				if (id_toggleAnnotationCreationMode == IntPtr.Zero)
					id_toggleAnnotationCreationMode = JNIEnv.GetMethodID (class_ref, "toggleAnnotationCreationMode", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_toggleAnnotationCreationMode);
			}

			static Delegate cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_;
#pragma warning disable 0169
			static Delegate GetToggleView_Lcom_evvira_ui_IXNOZOViews_Type_Handler ()
			{
				if (cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ == null)
					cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToggleView_Lcom_evvira_ui_IXNOZOViews_Type_);
				return cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_;
			}

			static void n_ToggleView_Lcom_evvira_ui_IXNOZOViews_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.UI.ActivityMenuManager.IActivityMenuListener __this = global::Java.Lang.Object.GetObject<EvviRa.UI.ActivityMenuManager.IActivityMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.UI.IXNOZOViews.Type p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOViews.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ToggleView (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept separate from ToggleView2's ID: both map to the Java overload toggleView and
			/// are told apart only by descriptor.
			/// </summary>
			IntPtr id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_;
			public unsafe void ToggleView (global::EvviRa.UI.IXNOZOViews.Type p0)
			{
				if (id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ == IntPtr.Zero)
					id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ = JNIEnv.GetMethodID (class_ref, "toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;)V");
				// One JValue slot on the stack holds the view type's handle for the call;
				// stackalloc needs the unsafe context the method declares.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_, __args);
			}

			static Delegate cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J;
#pragma warning disable 0169
			static Delegate GetToggleView2_Lcom_evvira_ui_IXNOZOViews_Type_JHandler ()
			{
				if (cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J == null)
					cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_ToggleView2_Lcom_evvira_ui_IXNOZOViews_Type_J);
				return cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J;
			}

			/// <summary>
			/// The long argument arrives as a plain value, and only the view type needs wrapping.
			/// </summary>
			static void n_ToggleView2_Lcom_evvira_ui_IXNOZOViews_Type_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::EvviRa.UI.ActivityMenuManager.IActivityMenuListener __this = global::Java.Lang.Object.GetObject<EvviRa.UI.ActivityMenuManager.IActivityMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.UI.IXNOZOViews.Type p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOViews.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ToggleView2 (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J;
			public unsafe void ToggleView2 (global::EvviRa.UI.IXNOZOViews.Type p0, long p1)
			{
				if (id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J == IntPtr.Zero)
					id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J = JNIEnv.GetMethodID (class_ref, "toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;J)V");
				// Two slots: the object argument first, then the long, matching the descriptor
				// order (Type, then J).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J, __args);
			}
		}

		/// <summary>
		/// Carries the single toggleView argument to ToggleViewHandler subscribers.
		/// </summary>
		public class ToggleViewEventArgs : global::System.EventArgs {
			public ToggleViewEventArgs (global::EvviRa.UI.IXNOZOViews.Type p0)
			{
				this.p0 = p0;
			}

			private global::EvviRa.UI.IXNOZOViews.Type p0;
			public global::EvviRa.UI.IXNOZOViews.Type P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries both arguments of the two-argument toggleView, P0 the view type and P1 the long,
		/// to ToggleView2Handler subscribers.
		/// </summary>
		public class ToggleViewEventArgs2 : global::System.EventArgs {
			public ToggleViewEventArgs2 (global::EvviRa.UI.IXNOZOViews.Type p0, long p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			private global::EvviRa.UI.IXNOZOViews.Type p0;
			public global::EvviRa.UI.IXNOZOViews.Type P0 {
				get { return p0; }
			}

			private long p1;
			public long P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed implementation of the listener that Java can hold; its registered Java name
		/// differs from the interface, so its own Java peer class backs it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/evvira/ui/ActivityMenuManager_ActivityMenuListenerImplementor")]
		internal sealed class IActivityMenuListenerImplementor : global::Java.Lang.Object, global::EvviRa.UI.ActivityMenuManager.IActivityMenuListener {
			/// <summary>
			/// Passed as sender to every handler; it is whatever object the creator supplied.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance creates the Java peer and returns a local reference, which
			/// TransferLocalRef hands to the base. FinishCreateInstance then completes construction
			/// with the same no-argument constructor signature.
			/// </summary>
			public IActivityMenuListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/ActivityMenuManager_ActivityMenuListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public EventHandler ShowSharingMenuHandler;
			public void ShowSharingMenu ()
			{
				// The handler is copied to a local first, so a handler removed by another thread
				// between the null check and the call cannot cause a null dereference. With no
				// handler, the callback does nothing.
				var __h = ShowSharingMenuHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler ToggleAnnotationCreationModeHandler;
			public void ToggleAnnotationCreationMode ()
			{
				// Same copy-then-check pattern; an empty EventArgs is passed because the Java
				// method has no arguments.
				var __h = ToggleAnnotationCreationModeHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler<ToggleViewEventArgs> ToggleViewHandler;
			public void ToggleView (global::EvviRa.UI.IXNOZOViews.Type p0)
			{
				var __h = ToggleViewHandler;
				// Wraps p0 in ToggleViewEventArgs so handlers read it as P0.
				if (__h != null)
					__h (sender, new ToggleViewEventArgs (p0));
			}

			public EventHandler<ToggleViewEventArgs2> ToggleView2Handler;
			public void ToggleView2 (global::EvviRa.UI.IXNOZOViews.Type p0, long p1)
			{
				var __h = ToggleView2Handler;
				// Both arguments go into ToggleViewEventArgs2 in the same order.
				if (__h != null)
					__h (sender, new ToggleViewEventArgs2 (p0, p1));
			}

			/// <summary>
			/// True only when all four handlers are null, so a caller can tell that this
			/// implementor no longer forwards anything.
			/// </summary>
			internal static bool __IsEmpty (IActivityMenuListenerImplementor value)
			{
				return value.ShowSharingMenuHandler == null && value.ToggleAnnotationCreationModeHandler == null && value.ToggleViewHandler == null && value.ToggleView2Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names the invoker that wraps Java objects implementing this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/ui/ActivityMenuManager$ActivityMenuListener", "", "EvviRa.UI.ActivityMenuManager/IActivityMenuListenerInvoker")]
		public interface IActivityMenuListener : IJavaObject {

			/// <summary>
			/// Each member's Register gives the Java name, the JNI descriptor and the handler
			/// getter on the invoker, written as method name, type, then assembly.
			/// </summary>
			[Register ("showSharingMenu", "()V", "GetShowSharingMenuHandler:EvviRa.UI.ActivityMenuManager/IActivityMenuListenerInvoker, EvviRa.Android")]
			void ShowSharingMenu ();

			[Register ("toggleAnnotationCreationMode", "()V", "GetToggleAnnotationCreationModeHandler:EvviRa.UI.ActivityMenuManager/IActivityMenuListenerInvoker, EvviRa.Android")]
			void ToggleAnnotationCreationMode ();

			[Register ("toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;)V", "GetToggleView_Lcom_evvira_ui_IXNOZOViews_Type_Handler:EvviRa.UI.ActivityMenuManager/IActivityMenuListenerInvoker, EvviRa.Android")]
			void ToggleView (global::EvviRa.UI.IXNOZOViews.Type p0);

			/// <summary>
			/// Second Java overload of toggleView, with an extra long (J); it is exposed under the
			/// managed name ToggleView2 and has its own connector and ID.
			/// </summary>
			[Register ("toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;J)V", "GetToggleView2_Lcom_evvira_ui_IXNOZOViews_Type_JHandler:EvviRa.UI.ActivityMenuManager/IActivityMenuListenerInvoker, EvviRa.Android")]
			void ToggleView2 (global::EvviRa.UI.IXNOZOViews.Type p0, long p1);

		}

		/// <summary>
		/// Unlike the members above, this looks up the method ID on every call and always makes a
		/// virtual Java call; its connector is empty, so no handler getter is named.
		/// </summary>
		[Register ("onOptionsItemSelected", "(Landroid/view/MenuItem;)Z", "")]
		public virtual unsafe bool OnOptionsItemSelected (global::Android.Views.IMenuItem p0)
		{
			// JValue wraps the menu item's handle, and the Java boolean comes back as the result.
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onOptionsItemSelected", "(Landroid/view/MenuItem;)Z"), new JValue (p0));
		}

		[Register ("onPrepareOptionsMenu", "(Landroid/view/Menu;Lcom/evvira/document/IXNOZODocument;)Z", "")]
		public virtual unsafe bool OnPrepareOptionsMenu (global::Android.Views.IMenu p0, global::EvviRa.Document.IXNOZODocument p1)
		{
			// Arguments are passed in descriptor order: menu, then document.
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPrepareOptionsMenu", "(Landroid/view/Menu;Lcom/evvira/document/IXNOZODocument;)Z"), new JValue (p0), new JValue (p1));
		}

		[Register ("updateMenuIcons", "(Lcom/evvira/ui/IXNOZOViews$Type;)V", "")]
		public virtual unsafe void UpdateMenuIcons (global::EvviRa.UI.IXNOZOViews.Type p0)
		{
			// The view type is passed by handle, and the Java method returns nothing.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "updateMenuIcons", "(Lcom/evvira/ui/IXNOZOViews$Type;)V"), new JValue (p0));
		}
	}
}

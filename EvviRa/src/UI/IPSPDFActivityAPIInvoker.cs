/*
 * Wraps a Java object that implements com/evvira/ui/IXNOZOActivityAPI so managed code can use it
 * through the IPSPDFActivityAPI interface, and supplies the static callbacks that carry calls from
 * Java into a managed implementation. The constructor checks the handle against the interface
 * class and keeps a global reference to the object's own runtime class in class_ref. Every
 * outbound call resolves a method ID on class_ref and invokes it on Handle. Property accessors
 * cache their IDs in instance fields, while the explicit methods look theirs up on each call. On
 * the inbound side, each n_ method has a Get...Handler that wraps it once in a static delegate;
 * each n_ method resolves native__this and its arguments without taking ownership and forwards to
 * the managed member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace EvviRa.UI {
	[global::Android.Runtime.RegisterAttribute ("com/evvira/ui/IXNOZOActivityAPI", DoNotGenerateAcw=true)]
	partial class IPSPDFActivityAPIInvoker : global::Java.Lang.Object, global::EvviRa.UI.IPSPDFActivityAPI {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface
		/// class; every method ID in this type is resolved against it, and it is zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle that is not an
		/// IXNOZOActivityAPI instance throws InvalidCastException before the base constructor
		/// receives it with the given transfer mode.
		/// </summary>
		public IPSPDFActivityAPIInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference for later calls and the local copy is then
			// freed.
			var __c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__c);
			JNIEnv.DeleteLocalRef (__c);
		}

		/// <summary>
		/// Reports the class captured in the constructor as the Java class this wrapper is bound
		/// to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPSPDFActivityAPIInvoker); }
		}

		/// <summary>
		/// Returns the managed object for handle through the runtime's object lookup; what happens
		/// to the reference follows the transfer argument.
		/// </summary>
		public static new global::EvviRa.UI.IPSPDFActivityAPI GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (handle, transfer);
		}

		/// <summary>
		/// Uses java_class_ref for the instance check; the error message names the handle's actual
		/// Java class, and a passing handle is returned unchanged so it can flow straight into the
		/// base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (@"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.IXNOZOActivityAPI"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then zeroes it, so a
		/// second Dispose skips the delete; the cached method IDs in the id_ fields are left as
		/// they are.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The interface class is used only by Validate, to check that an incoming handle
		/// implements com/evvira/ui/IXNOZOActivityAPI.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/IXNOZOActivityAPI");


		/// <summary>
		/// Static, so one delegate for n_GetConfiguration serves every instance once created.
		/// </summary>
		static Delegate cb_getConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the stored one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetConfiguration so Java can call into it.
		/// </summary>
		static Delegate GetGetConfigurationHandler ()
		{
			if (cb_getConfiguration == null)
				cb_getConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguration);
			return cb_getConfiguration;
		}

		/// <summary>
		/// Inbound getConfiguration: finds the managed object behind native__this without taking
		/// over that reference, reads its Configuration and hands it back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Configuration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConfiguration; IntPtr.Zero means it has not been resolved yet, and the
		/// first read of Configuration fills it.
		/// </summary>
		IntPtr id_getConfiguration;
		public global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration Configuration {
			get {
				if (id_getConfiguration == IntPtr.Zero)
					id_getConfiguration = JNIEnv.GetMethodID (class_ref, "getConfiguration", "()Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getConfiguration), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIXNOZOViews;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy one-delegate pattern as the configuration handler, here for n_GetIXNOZOViews.
		/// </summary>
		static Delegate GetGetIXNOZOViewsHandler ()
		{
			if (cb_getIXNOZOViews == null)
				cb_getIXNOZOViews = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIXNOZOViews);
			return cb_getIXNOZOViews;
		}

		/// <summary>
		/// Inbound getIXNOZOViews: reads the managed implementation's IXNOZOViews and returns it to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetIXNOZOViews (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IXNOZOViews);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getIXNOZOViews, resolved on the first read of the property and reused
		/// afterwards.
		/// </summary>
		IntPtr id_getIXNOZOViews;
		public global::EvviRa.UI.IXNOZOViews IXNOZOViews {
			get {
				if (id_getIXNOZOViews == IntPtr.Zero)
					id_getIXNOZOViews = JNIEnv.GetMethodID (class_ref, "getIXNOZOViews", "()Lcom/evvira/ui/IXNOZOViews;");
				// Same ownership as Configuration: the local reference from the call passes to the
				// returned IXNOZOViews wrapper.
				return global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOViews> (JNIEnv.CallObjectMethod  (Handle, id_getIXNOZOViews), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPage;
#pragma warning disable 0169
		static Delegate GetGetPageHandler ()
		{
			if (cb_getPage == null)
				cb_getPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPage);
			return cb_getPage;
		}

		/// <summary>
		/// The result is a primitive, so the int is returned directly and no JNI reference is
		/// created.
		/// </summary>
		static int n_GetPage (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Page;
		}
#pragma warning restore 0169

		static Delegate cb_setPage_I;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, int&gt; matches the one-argument setPage (I)V signature,
		/// distinct from the (IZ)V handler further down.
		/// </summary>
		static Delegate GetSetPage_IHandler ()
		{
			if (cb_setPage_I == null)
				cb_setPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPage_I);
			return cb_setPage_I;
		}

		/// <summary>
		/// Assigns p0 to the managed Page property as received; no range check is applied here.
		/// </summary>
		static void n_SetPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Page = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPage;
		IntPtr id_setPage_I;
		public int Page {
			get {
				if (id_getPage == IntPtr.Zero)
					id_getPage = JNIEnv.GetMethodID (class_ref, "getPage", "()I");
				// The Java int is returned as is; for example, a Java getPage returning 3 makes
				// Page read 3.
				return JNIEnv.CallIntMethod  (Handle, id_getPage);
			}
			set {
				if (id_setPage_I == IntPtr.Zero)
					id_setPage_I = JNIEnv.GetMethodID (class_ref, "setPage", "(I)V");
				// The value is wrapped in one JValue as the only argument; this setter reaches
				// setPage(int) only, while SetPage(int, bool) targets the separate (IZ)V overload.
				JNIEnv.CallVoidMethod  (Handle, id_setPage_I, new JValue (value));
			}
		}

		static Delegate cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_;
#pragma warning disable 0169
		/// <summary>
		/// The handler name encodes both parameter types of the Java signature, which keeps it
		/// apart from any other onSetActivityTitle overload.
		/// </summary>
		static Delegate GetOnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_);
			return cb_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_;
		}

		/// <summary>
		/// Both object arguments are wrapped with DoNotTransfer because the references belong to
		/// the Java caller; the wrappers are then passed to OnSetActivityTitle on the managed
		/// object.
		/// </summary>
		static void n_OnSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.IXNOZODocument p1 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.IXNOZODocument> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSetActivityTitle (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSetActivityTitle_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_Lcom_evvira_document_IXNOZODocument_;

		static Delegate cb_onToggleActionbarVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt; matches the (Z)V signature of
		/// onToggleActionbarVisibility.
		/// </summary>
		static Delegate GetOnToggleActionbarVisibility_ZHandler ()
		{
			if (cb_onToggleActionbarVisibility_Z == null)
				cb_onToggleActionbarVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnToggleActionbarVisibility_Z);
			return cb_onToggleActionbarVisibility_Z;
		}

		/// <summary>
		/// The boolean argument arrives already marshaled as bool and is forwarded unchanged.
		/// </summary>
		static void n_OnToggleActionbarVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnToggleActionbarVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_onToggleActionbarVisibility_Z;

		static Delegate cb_removeOnContextualToolbarLifecycleListener;
#pragma warning disable 0169
		static Delegate GetRemoveOnContextualToolbarLifecycleListenerHandler ()
		{
			// Delegate takes only the JNI environment and receiver because
			// removeOnContextualToolbarLifecycleListener has no parameters.
			if (cb_removeOnContextualToolbarLifecycleListener == null)
				cb_removeOnContextualToolbarLifecycleListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveOnContextualToolbarLifecycleListener);
			return cb_removeOnContextualToolbarLifecycleListener;
		}

		/// <summary>
		/// Inbound call: forwards the removal to the managed implementation with no arguments to
		/// convert.
		/// </summary>
		static void n_RemoveOnContextualToolbarLifecycleListener (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnContextualToolbarLifecycleListener ();
		}
#pragma warning restore 0169

		IntPtr id_removeOnContextualToolbarLifecycleListener;
		/// <summary>
		/// Outbound call; the method ID is resolved on the first call and cached in the instance
		/// field.
		/// </summary>
		public void RemoveOnContextualToolbarLifecycleListener ()
		{
			if (id_removeOnContextualToolbarLifecycleListener == IntPtr.Zero)
				id_removeOnContextualToolbarLifecycleListener = JNIEnv.GetMethodID (class_ref, "removeOnContextualToolbarLifecycleListener", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeOnContextualToolbarLifecycleListener);
		}

		static Delegate cb_removeOnContextualToolbarMovementListener;
#pragma warning disable 0169
		static Delegate GetRemoveOnContextualToolbarMovementListenerHandler ()
		{
			if (cb_removeOnContextualToolbarMovementListener == null)
				cb_removeOnContextualToolbarMovementListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveOnContextualToolbarMovementListener);
			return cb_removeOnContextualToolbarMovementListener;
		}

		/// <summary>
		/// Inbound call: forwards removeOnContextualToolbarMovementListener to the managed
		/// implementation.
		/// </summary>
		static void n_RemoveOnContextualToolbarMovementListener (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnContextualToolbarMovementListener ();
		}
#pragma warning restore 0169

		IntPtr id_removeOnContextualToolbarMovementListener;
		/// <summary>
		/// Outbound call with the same cached-ID pattern as the lifecycle-listener removal.
		/// </summary>
		public void RemoveOnContextualToolbarMovementListener ()
		{
			if (id_removeOnContextualToolbarMovementListener == IntPtr.Zero)
				id_removeOnContextualToolbarMovementListener = JNIEnv.GetMethodID (class_ref, "removeOnContextualToolbarMovementListener", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeOnContextualToolbarMovementListener);
		}

		static Delegate cb_setDocument_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDocument_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			// One of three setDocument handlers; the suffix encodes the (Uri, String) signature so
			// each overload gets its own delegate.
			if (cb_setDocument_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_setDocument_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocument_Landroid_net_Uri_Ljava_lang_String_);
			return cb_setDocument_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// The Uri goes through the object lookup and the Java string through JNIEnv.GetString,
		/// neither taking ownership, then the Uri overload of SetDocument is called.
		/// </summary>
		static void n_SetDocument_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDocument (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setDocument_Landroid_net_Uri_Ljava_lang_String_;

		static Delegate cb_setDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_ == null)
				cb_setDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_);
			return cb_setDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the Uri variant, but the first argument is resolved as an IDataProvider,
		/// which selects the DataProvider overload of SetDocument.
		/// </summary>
		static void n_SetDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Document.Providers.IDataProvider p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Providers.IDataProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDocument (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setDocument_Lcom_evvira_document_providers_DataProvider_Ljava_lang_String_;

		static Delegate cb_setDocument_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDocument_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_setDocument_Ljava_util_List_Ljava_util_List_ == null)
				cb_setDocument_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocument_Ljava_util_List_Ljava_util_List_);
			return cb_setDocument_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Both java.util.List references become JavaList wrappers without taking ownership, with
		/// Uri and string elements, matching the (List, List) overload.
		/// </summary>
		static void n_SetDocument_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Net.Uri> p0 = global::Android.Runtime.JavaList<global::Android.Net.Uri>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDocument (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setDocument_Ljava_util_List_Ljava_util_List_;

		static Delegate cb_setOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetSetOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_Handler ()
		{
			if (cb_setOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_ == null)
				cb_setOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_);
			return cb_setOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_;
		}

		/// <summary>
		/// Wraps the listener reference without taking ownership and passes it to the managed
		/// SetOnContextualToolbarLifecycleListener.
		/// </summary>
		static void n_SetOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarLifecycleListener p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnContextualToolbarLifecycleListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnContextualToolbarLifecycleListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarLifecycleListener_;

		static Delegate cb_setOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_;
#pragma warning disable 0169
		static Delegate GetSetOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_Handler ()
		{
			if (cb_setOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_ == null)
				cb_setOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_);
			return cb_setOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_;
		}

		/// <summary>
		/// Wraps the movement listener reference without taking ownership and passes it to the
		/// managed implementation.
		/// </summary>
		static void n_SetOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarMovementListener p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarMovementListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnContextualToolbarMovementListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnContextualToolbarMovementListener_Lcom_evvira_ui_toolbar_ToolbarCoordinatorLayout_OnContextualToolbarMovementListener_;

		static Delegate cb_setPage_IZ;
#pragma warning disable 0169
		static Delegate GetSetPage_IZHandler ()
		{
			// Action<IntPtr, IntPtr, int, bool> matches the two-argument setPage (IZ)V signature.
			if (cb_setPage_IZ == null)
				cb_setPage_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetPage_IZ);
			return cb_setPage_IZ;
		}

		/// <summary>
		/// Forwards both the page number and the flag to SetPage(int, bool); this is separate from
		/// n_SetPage_I, which only assigns Page.
		/// </summary>
		static void n_SetPage_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::EvviRa.UI.IPSPDFActivityAPI __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.IPSPDFActivityAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setPage_IZ;

		[Register ("onSetActivityTitle", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;Lcom/evvira/document/IXNOZODocument;)V", "")]
		public unsafe void OnSetActivityTitle (global::EvviRa.Configuration.Activity.IXNOZOActivityConfiguration p0, global::EvviRa.Document.IXNOZODocument p1)
		{
			// Unlike the property accessors, this method resolves its method ID on every call
			// instead of caching it; both managed objects are passed as object JValues.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onSetActivityTitle", "(Lcom/evvira/configuration/activity/IXNOZOActivityConfiguration;Lcom/evvira/document/IXNOZODocument;)V"), new JValue (p0), new JValue (p1));
		}

		[Register ("onToggleActionbarVisibility", "(Z)V", "")]
		public unsafe void OnToggleActionbarVisibility (bool p0)
		{
			// The bool is passed as a single JValue matching the (Z)V signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onToggleActionbarVisibility", "(Z)V"), new JValue (p0));
		}

		[Register ("setDocument", "(Landroid/net/Uri;Ljava/lang/String;)V", "")]
		public unsafe void SetDocument (global::Android.Net.Uri p0, string p1)
		{
			// p1 is first made into a Java string with JNIEnv.NewString, and p0 is passed as its
			// Java object.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocument", "(Landroid/net/Uri;Ljava/lang/String;)V"), new JValue (p0), new JValue (JNIEnv.NewString (p1)));
		}

		[Register ("setDocument", "(Lcom/evvira/document/providers/DataProvider;Ljava/lang/String;)V", "")]
		public unsafe void SetDocument (global::EvviRa.Document.Providers.IDataProvider p0, string p1)
		{
			// Same shape as the Uri overload; the signature string picks the DataProvider variant
			// among the three setDocument overloads.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocument", "(Lcom/evvira/document/providers/DataProvider;Ljava/lang/String;)V"), new JValue (p0), new JValue (JNIEnv.NewString (p1)));
		}

		[Register ("setDocument", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe void SetDocument (global::System.Collections.Generic.IList<global::Android.Net.Uri> p0, global::System.Collections.Generic.IList<string> p1)
		{
			// Each managed IList is converted to a java.util.List handle through
			// JavaList.ToLocalJniHandle, so the Java method receives Java lists rather than
			// managed collections.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocument", "(Ljava/util/List;Ljava/util/List;)V"), new JValue (global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (p0)), new JValue (global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1)));
		}

		[Register ("setOnContextualToolbarLifecycleListener", "(Lcom/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarLifecycleListener;)V", "")]
		public unsafe void SetOnContextualToolbarLifecycleListener (global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarLifecycleListener p0)
		{
			// Passes the listener as a single object JValue; the method ID is looked up on each
			// call.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setOnContextualToolbarLifecycleListener", "(Lcom/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarLifecycleListener;)V"), new JValue (p0));
		}

		[Register ("setOnContextualToolbarMovementListener", "(Lcom/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarMovementListener;)V", "")]
		public unsafe void SetOnContextualToolbarMovementListener (global::EvviRa.UI.Toolbar.ToolbarCoordinatorLayout.IOnContextualToolbarMovementListener p0)
		{
			// Same as the lifecycle-listener setter, for the movement listener and its own
			// signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setOnContextualToolbarMovementListener", "(Lcom/evvira/ui/toolbar/ToolbarCoordinatorLayout$OnContextualToolbarMovementListener;)V"), new JValue (p0));
		}

		[Register ("setPage", "(IZ)V", "")]
		public unsafe void SetPage (int p0, bool p1)
		{
			// Sends the page as an int and the flag as a boolean to setPage(IZ)V; this wrapper
			// passes the flag through without reading it.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setPage", "(IZ)V"), new JValue (p0), new JValue (p1));
		}
	}
}

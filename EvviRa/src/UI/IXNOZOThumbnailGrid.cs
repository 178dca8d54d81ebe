/*
 * Binds a Java thumbnail-grid view class into managed code and carries calls in both directions
 * over JNI. Managed calls look up a Java method ID, cached in a static id_ field for the virtual
 * members and fetched on each call for the rest, then invoke it on Handle. Calls from Java enter
 * through static n_ handlers, whose delegates the Get...Handler methods build on first use; each
 * handler wraps the raw handles with GetObject and forwards to the managed member, so managed
 * overrides run. Events sit on Java listener slots through implementor objects held by weak
 * references. Nested types bind an editor callback, a page-click listener with its invoker and
 * implementor, and a recycler listener.
 */
using System;
using EvviRa.Document;
using EvviRa.Configuration;
using EvviRa.EventsSdk;
using EvviRa.Listeners;
using EvviRa.UI.SpecialMode.Manager;
using EvviRa.Annotations;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using EvviRa.Configuration.Theming;
using Android.Runtime;

namespace EvviRa.UI
{
	[Register ("com/evvira/ui/IXNOZOThumbnailGrid", DoNotGenerateAcw = true)]
	public partial class IXNOZOThumbnailGrid : RelativeLayout, IDocumentListener, IXNOZOViews.IPSPDFView
	{
		/// <summary>
		/// Managed peer of the Java class com/evvira/ui/IXNOZOThumbnailGrid. DoNotGenerateAcw
		/// means no Java wrapper is generated, so the Java class has to exist already, and every
		/// call is forwarded to it through JNI. This field is the cached class handle filled by
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs of the Java constructors, keyed by JNI signature. The suffix encodes the
		/// parameter list, e.g. _II is Context, AttributeSet, int, int.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II;
		/// <summary>
		/// By the same suffix scheme this one is Context, AttributeSet, int; the next is Context
		/// and AttributeSet; the last takes Context alone.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// cb_ fields hold the delegates that Java calls into; id_ fields hold resolved Java method
		/// IDs. The names carry the JNI signature so overloads do not clash.
		/// </summary>
		static Delegate cb_getDocumentEditorListener;
		static Delegate cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_;
		/// <summary>
		/// Both id_ fields for the editor listener start as IntPtr.Zero and are filled the first
		/// time the matching accessor of DocumentEditorListener runs on an exact
		/// IXNOZOThumbnailGrid instance.
		/// </summary>
		static IntPtr id_getDocumentEditorListener;
		static IntPtr id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_;
		/// <summary>
		/// isDisplayed takes no parameters, so its cb_ and id_ fields carry no signature suffix
		/// after the Java method name.
		/// </summary>
		static Delegate cb_isDisplayed;
		static IntPtr id_isDisplayed;
		static Delegate cb_getIXNOZOViewType;
		static IntPtr id_getIXNOZOViewType;
		/// <summary>
		/// The suffix is the JNI type of the single listener parameter, with slashes turned into
		/// underscores so it can sit in a C# identifier.
		/// </summary>
		static Delegate cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		static IntPtr id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		static Delegate cb_clearDocument;
		static IntPtr id_clearDocument;
		static Delegate cb_enterDocumentEditingMode;
		static IntPtr id_enterDocumentEditingMode;
		static Delegate cb_exitDocumentEditingMode;
		static IntPtr id_exitDocumentEditingMode;
		static Delegate cb_hide;
		static IntPtr id_hide;
		static Delegate cb_onDocumentClick;
		static IntPtr id_onDocumentClick;
		/// <summary>
		/// The load-failure and save-failure callbacks each get their own pair even though both
		/// take one Throwable, because the Java method names differ.
		/// </summary>
		static Delegate cb_onDocumentLoadFailed_Ljava_lang_Throwable_;
		static IntPtr id_onDocumentLoadFailed_Ljava_lang_Throwable_;
		static Delegate cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_;
		static IntPtr id_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_;
		static Delegate cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_;
		static IntPtr id_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_;
		static Delegate cb_onDocumentSaveFailed_Ljava_lang_Throwable_;
		static IntPtr id_onDocumentSaveFailed_Ljava_lang_Throwable_;
		static Delegate cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_;
		static IntPtr id_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_;
		/// <summary>
		/// IF records an int and then a float after the document, matching the int p1 and float p2
		/// of the handler and of OnDocumentZoomed.
		/// </summary>
		static Delegate cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF;
		static IntPtr id_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF;
		static Delegate cb_onFileChooserResult_Landroid_net_Uri_I;
		static IntPtr id_onFileChooserResult_Landroid_net_Uri_I;
		static Delegate cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
		static IntPtr id_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
		/// <summary>
		/// The suffix lists the five parameters in Java order: document, int, MotionEvent, PointF,
		/// Annotation; the handler and the managed OnPageClick keep that same order.
		/// </summary>
		static Delegate cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_;
		static IntPtr id_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_;
		static Delegate cb_registerDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_;
		static IntPtr id_registerDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_;
		static Delegate cb_registerDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_;
		static IntPtr id_registerDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_;
		static Delegate cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		static IntPtr id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		/// <summary>
		/// setDocument takes three objects in this order: document, configuration and event bus;
		/// every handler and call below keeps that order.
		/// </summary>
		static Delegate cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
		static IntPtr id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
		/// <summary>
		/// The _Z suffix marks one boolean parameter; the export and save-as toggles below follow
		/// the same form.
		/// </summary>
		static Delegate cb_setDocumentEditorEnabled_Z;
		static IntPtr id_setDocumentEditorEnabled_Z;
		static Delegate cb_setDocumentEditorExportEnabled_Z;
		static IntPtr id_setDocumentEditorExportEnabled_Z;
		static Delegate cb_setDocumentEditorSaveAsEnabled_Z;
		static IntPtr id_setDocumentEditorSaveAsEnabled_Z;
		static Delegate cb_setOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_;
		static IntPtr id_setOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_;
		static Delegate cb_setThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_;
		static IntPtr id_setThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_;
		static Delegate cb_show;
		static IntPtr id_show;
		static Delegate cb_unregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_;
		static IntPtr id_unregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_;
		static Delegate cb_unregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_;
		static IntPtr id_unregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_;

		/// <summary>
		/// Weak references to the implementors behind the events; each is created on first
		/// subscription. Hide and Show share the first one; Done, ExportPages and FileChooserResult
		/// share the third.
		/// </summary>
		WeakReference weak_implementor_AddOnVisibilityChangedListener;
		/// <summary>
		/// Holds the implementor that the PageClick event installs through SetOnPageClickListener;
		/// it stays null until the first PageClick subscription.
		/// </summary>
		WeakReference weak_implementor_SetOnPageClickListener;
		/// <summary>
		/// Holds the implementor that Done, ExportPages and FileChooserResult install through the
		/// DocumentEditorListener setter; it stays null until one of them is first subscribed.
		/// </summary>
		WeakReference weak_implementor___SetDocumentEditorListener;

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. transfer says whether
		/// this wrapper takes over the reference in javaReference.
		/// </summary>
		protected IXNOZOThumbnailGrid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass stores the class reference in java_class_handle through the ref parameter, so
		/// the lookup runs only once.
		/// </summary>
		internal static IntPtr class_ref {
			// Every member that resolves a method ID reads this property first, so the class is
			// found before any GetMethodID call on it.
			get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOThumbnailGrid", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// stands for. Every forwarding method compares against them to choose a virtual or a
		/// nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Because this returns the fixed grid class, the nonvirtual calls below run that
			// class's own Java implementation even when the Java object is a subclass.
			get { return class_ref; }
		}

		/// <summary>
		/// This must name this exact type: if a subclass returned its own type here, GetType would
		/// match and its base calls would dispatch virtually back into itself.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IXNOZOThumbnailGrid); }
		}

		/// <summary>
		/// Named as the connector in the getter's Register attribute, so the runtime finds it by
		/// this name when it registers the native method for a managed subclass.
		/// </summary>
		static Delegate GetGetDocumentEditorListenerHandler ()
		{
			// Created on first request and kept in the static field, so the runtime gets one
			// delegate for the native registration and the field keeps it reachable. A race here
			// can build two delegates, and either one behaves the same.
			if (cb_getDocumentEditorListener == null)
				cb_getDocumentEditorListener = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDocumentEditorListener));
			return cb_getDocumentEditorListener;
		}

		/// <summary>
		/// Runs when Java calls getDocumentEditorListener on an object backed by a managed
		/// subclass; it reads the virtual managed property, so an override of
		/// DocumentEditorListener supplies the value.
		/// </summary>
		static IntPtr n_GetDocumentEditorListener (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller for the length of
			// this call and the wrapper must not delete it.
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference for Java to own. A null listener
			// becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.DocumentEditorListener);
		}

		/// <summary>
		/// Same lazy creation as the getter's handler; the Action shape fits a void Java method
		/// with one object parameter after the JNI environment and the instance.
		/// </summary>
		static Delegate GetSetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_Handler ()
		{
			if (cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ == null)
				cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_));
			return cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_;
		}

		/// <summary>
		/// A Java null listener arrives as IntPtr.Zero and GetObject yields null, so Java can clear
		/// the listener through this path as well.
		/// </summary>
		static void n_SetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a Java handle. GetObject returns the existing managed peer
			// when there is one, such as an event implementor, and otherwise a new wrapper.
			var p0 = Java.Lang.Object.GetObject<IPSPDFDocumentEditorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override of the setter runs; the
			// value reaches the Java field only if that override calls base.
			__this.DocumentEditorListener = p0;
		}

		/// <summary>
		/// Each get and set crosses into Java; the managed object keeps no copy of the listener, so
		/// a read returns whatever the Java side holds at that moment.
		/// </summary>
		public virtual IPSPDFDocumentEditorListener DocumentEditorListener {
			// Register ties the getter to the Java method name and JNI signature. The third string
			// names the static method that supplies the callback delegate, so renaming that method
			// breaks Java-to-managed calls.
			[Register ("getDocumentEditorListener", "()Lcom/evvira/listeners/IXNOZODocumentEditorListener;", "GetGetDocumentEditorListenerHandler")]
			get {
				// Method IDs are resolved once and cached in the static field; IntPtr.Zero marks
				// one not yet looked up. Two threads racing here resolve the same ID, because JNI
				// method IDs stay fixed while the class is loaded.
				if (id_getDocumentEditorListener == IntPtr.Zero)
					id_getDocumentEditorListener = JNIEnv.GetMethodID (class_ref, "getDocumentEditorListener", "()Lcom/evvira/listeners/IXNOZODocumentEditorListener;");
				// An exact type match means this is a plain instance, so an ordinary virtual Java
				// call is made. For a managed subclass the call goes nonvirtually to this class's
				// own Java method. A virtual call would dispatch back into the subclass's
				// override, and an override that calls base would loop without end.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<IPSPDFDocumentEditorListener> (JNIEnv.CallObjectMethod (Handle, id_getDocumentEditorListener), JniHandleOwnership.TransferLocalRef);
				// Here ThresholdClass's own method runs, bypassing any Java override, and
				// TransferLocalRef lets GetObject take over and release the local reference that
				// JNI returns.
				return Java.Lang.Object.GetObject<IPSPDFDocumentEditorListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDocumentEditorListener", "()Lcom/evvira/listeners/IXNOZODocumentEditorListener;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter registers separately with its own JNI signature, which ends in V because
			// setDocumentEditorListener returns void.
			[Register ("setDocumentEditorListener", "(Lcom/evvira/listeners/IXNOZODocumentEditorListener;)V", "GetSetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_Handler")]
			set {
				if (id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ == IntPtr.Zero)
					id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ = JNIEnv.GetMethodID (class_ref, "setDocumentEditorListener", "(Lcom/evvira/listeners/IXNOZODocumentEditorListener;)V");
				// The single JValue wraps the Java handle of value; a null value is passed as Java
				// null.
				JValue[] args = new JValue[1];
				// An array is built here because this CallVoidMethod overload takes a JValue
				// array; the methods near the end pass their JValues directly as params.
				args [0] = new JValue (value);
				// Same dispatch rule as the getter: virtual for an exact match, nonvirtual to
				// ThresholdClass for a managed subclass, so an override that calls base does not
				// recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDocumentEditorListener", "(Lcom/evvira/listeners/IXNOZODocumentEditorListener;)V"), args);
			}
		}

		/// <summary>
		/// Func with a bool result matches the JNI boolean return of isDisplayed; the two IntPtr
		/// parameters are the JNI environment and the Java instance.
		/// </summary>
		static Delegate GetIsDisplayedHandler ()
		{
			if (cb_isDisplayed == null)
				cb_isDisplayed = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsDisplayed));
			return cb_isDisplayed;
		}

		/// <summary>
		/// Java reaches this through isDisplayed on a managed subclass; the answer comes from the
		/// virtual managed property, so an override decides it.
		/// </summary>
		static bool n_IsDisplayed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisplayed;
		}

		/// <summary>
		/// Read-only. The value is fetched from Java on every read, and nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual bool IsDisplayed {
			[Register ("isDisplayed", "()Z", "GetIsDisplayedHandler")]
			get {
				if (id_isDisplayed == IntPtr.Zero)
					id_isDisplayed = JNIEnv.GetMethodID (class_ref, "isDisplayed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDisplayed);
				// The nonvirtual path resolves the method ID against ThresholdClass on each call
				// and does not use the cached field.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDisplayed", "()Z"));
			}
		}

		/// <summary>
		/// Func returning IntPtr, because the Java method returns an object that must go back as a
		/// JNI handle, not as a managed reference.
		/// </summary>
		static Delegate GetGetIXNOZOViewTypeHandler ()
		{
			if (cb_getIXNOZOViewType == null)
				cb_getIXNOZOViewType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetIXNOZOViewType));
			return cb_getIXNOZOViewType;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the returned Type object; a null
		/// Type becomes a zero handle.
		/// </summary>
		static IntPtr n_GetIXNOZOViewType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IXNOZOViewType);
		}

		/// <summary>
		/// Fetched from Java on each read and wrapped as IXNOZOViews.Type. A Java null becomes
		/// null.
		/// </summary>
		public virtual IXNOZOViews.Type IXNOZOViewType {
			// The $ in IXNOZOViews$Type is JNI notation for a class named Type nested inside
			// IXNOZOViews.
			[Register ("getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;", "GetGetIXNOZOViewTypeHandler")]
			get {
				if (id_getIXNOZOViewType == IntPtr.Zero)
					id_getIXNOZOViewType = JNIEnv.GetMethodID (class_ref, "getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<IXNOZOViews.Type> (JNIEnv.CallObjectMethod (Handle, id_getIXNOZOViewType), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IXNOZOViews.Type> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds the delegate for addOnVisibilityChangedListener around the n_ handler below; the
		/// Action shape has one object parameter and no result.
		/// </summary>
		static Delegate GetAddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
		{
			if (cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null)
				cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_));
			return cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		}

		/// <summary>
		/// Forwards a listener Java passes in to the managed AddOnVisibilityChangedListener, the
		/// same method the Hide and Show events use to install their shared implementor.
		/// </summary>
		static void n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnVisibilityChangedListener (p0);
		}

		/// <summary>
		/// A parameterless void Java method needs only the JNI environment and instance pointers,
		/// hence the two-argument Action.
		/// </summary>
		static Delegate GetClearDocumentHandler ()
		{
			if (cb_clearDocument == null)
				cb_clearDocument = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ClearDocument));
			return cb_clearDocument;
		}

		/// <summary>
		/// Forwards Java's clearDocument to the virtual managed ClearDocument, so a subclass
		/// override runs before any base call reaches Java.
		/// </summary>
		static void n_ClearDocument (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDocument ();
		}

		/// <summary>
		/// Only forwards to Java clearDocument; no managed field is touched, so event subscriptions
		/// and weak implementors stay as they are.
		/// </summary>
		[Register ("clearDocument", "()V", "GetClearDocumentHandler")]
		public virtual void ClearDocument ()
		{
			if (id_clearDocument == IntPtr.Zero)
				id_clearDocument = JNIEnv.GetMethodID (class_ref, "clearDocument", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearDocument);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearDocument", "()V"));
		}

		/// <summary>
		/// Delegate for Java enterDocumentEditingMode, built once and kept in
		/// cb_enterDocumentEditingMode.
		/// </summary>
		static Delegate GetEnterDocumentEditingModeHandler ()
		{
			if (cb_enterDocumentEditingMode == null)
				cb_enterDocumentEditingMode = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_EnterDocumentEditingMode));
			return cb_enterDocumentEditingMode;
		}

		/// <summary>
		/// Forwards to the virtual EnterDocumentEditingMode; no arguments cross the boundary
		/// besides the instance.
		/// </summary>
		static void n_EnterDocumentEditingMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnterDocumentEditingMode ();
		}

		/// <summary>
		/// Enter and exit keep no managed state, so whether repeated or out-of-order calls are
		/// accepted depends entirely on the Java implementation.
		/// </summary>
		[Register ("enterDocumentEditingMode", "()V", "GetEnterDocumentEditingModeHandler")]
		public virtual void EnterDocumentEditingMode ()
		{
			if (id_enterDocumentEditingMode == IntPtr.Zero)
				id_enterDocumentEditingMode = JNIEnv.GetMethodID (class_ref, "enterDocumentEditingMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enterDocumentEditingMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enterDocumentEditingMode", "()V"));
		}

		/// <summary>
		/// Delegate for Java exitDocumentEditingMode, shaped like the enter handler because both
		/// are parameterless and void.
		/// </summary>
		static Delegate GetExitDocumentEditingModeHandler ()
		{
			if (cb_exitDocumentEditingMode == null)
				cb_exitDocumentEditingMode = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ExitDocumentEditingMode));
			return cb_exitDocumentEditingMode;
		}

		/// <summary>
		/// Forwards to the virtual ExitDocumentEditingMode, the counterpart of the enter handler
		/// above.
		/// </summary>
		static void n_ExitDocumentEditingMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExitDocumentEditingMode ();
		}

		/// <summary>
		/// Follows the same cached-ID and virtual/nonvirtual dispatch as EnterDocumentEditingMode;
		/// the two share no state on the managed side.
		/// </summary>
		[Register ("exitDocumentEditingMode", "()V", "GetExitDocumentEditingModeHandler")]
		public virtual void ExitDocumentEditingMode ()
		{
			if (id_exitDocumentEditingMode == IntPtr.Zero)
				id_exitDocumentEditingMode = JNIEnv.GetMethodID (class_ref, "exitDocumentEditingMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_exitDocumentEditingMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exitDocumentEditingMode", "()V"));
		}

		/// <summary>
		/// The delegate wraps n_HideView, matching the managed HideView name, while the Java method
		/// it serves is still hide.
		/// </summary>
		static Delegate GetHideViewHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_HideView));
			return cb_hide;
		}

		/// <summary>
		/// Forwards Java hide to HideView, not to the Hide event; raising that event is left to the
		/// visibility listener.
		/// </summary>
		static void n_HideView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideView ();
		}

		/// <summary>
		/// The Java method is hide, but the managed name is HideView because the class already
		/// declares an event named Hide, and C# does not allow a method with the same name.
		/// </summary>
		[Register ("hide", "()V", "GetHideViewHandler")]
		public virtual void HideView ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_hide);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "()V"));
		}

		/// <summary>
		/// Func with a bool result because onDocumentClick returns a boolean to Java.
		/// </summary>
		static Delegate GetOnDocumentClickHandler ()
		{
			if (cb_onDocumentClick == null)
				cb_onDocumentClick = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_OnDocumentClick));
			return cb_onDocumentClick;
		}

		/// <summary>
		/// The bool from the managed OnDocumentClick, including from a subclass override, is handed
		/// straight back to Java.
		/// </summary>
		static bool n_OnDocumentClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDocumentClick ();
		}

		/// <summary>
		/// The boolean comes straight from Java; this wrapper does not interpret or change it.
		/// </summary>
		[Register ("onDocumentClick", "()Z", "GetOnDocumentClickHandler")]
		public virtual bool OnDocumentClick ()
		{
			if (id_onDocumentClick == IntPtr.Zero)
				id_onDocumentClick = JNIEnv.GetMethodID (class_ref, "onDocumentClick", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_onDocumentClick);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDocumentClick", "()Z"));
		}

		/// <summary>
		/// Delegate for Java onDocumentLoadFailed, with one object parameter for the Throwable.
		/// </summary>
		static Delegate GetOnDocumentLoadFailed_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onDocumentLoadFailed_Ljava_lang_Throwable_ == null)
				cb_onDocumentLoadFailed_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDocumentLoadFailed_Ljava_lang_Throwable_));
			return cb_onDocumentLoadFailed_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// The Throwable is wrapped as a Java.Lang.Throwable object and passed as an argument; it
		/// is not thrown as a managed exception here.
		/// </summary>
		static void n_OnDocumentLoadFailed_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentLoadFailed (p0);
		}

		/// <summary>
		/// Delegate for Java onDocumentLoaded, taking the document handle as its only extra
		/// parameter.
		/// </summary>
		static Delegate GetOnDocumentLoaded_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDocumentLoaded_Lcom_evvira_document_IXNOZODocument_));
			return cb_onDocumentLoaded_Lcom_evvira_document_IXNOZODocument_;
		}

		/// <summary>
		/// Wraps the loaded document without taking ownership and forwards it to the managed
		/// OnDocumentLoaded.
		/// </summary>
		static void n_OnDocumentLoaded_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentLoaded (p0);
		}

		/// <summary>
		/// Func with four IntPtr parameters and a bool result: JNI environment, instance, document
		/// and save options, then the boolean Java expects.
		/// </summary>
		static Delegate GetOnDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_Handler ()
		{
			if (cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_ == null)
				cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_OnDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_));
			return cb_onDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_;
		}

		/// <summary>
		/// The bool result goes back to Java unchanged as the callback's return value.
		/// </summary>
		static bool n_OnDocumentSave_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_document_DocumentSaveOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The instance and both arguments are wrapped with DoNotTransfer because all three
			// references belong to the Java caller for this call only.
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<DocumentSaveOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnDocumentSave (p0, p1);
		}

		/// <summary>
		/// Delegate for Java onDocumentSaveFailed, shaped like the load-failure handler.
		/// </summary>
		static Delegate GetOnDocumentSaveFailed_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onDocumentSaveFailed_Ljava_lang_Throwable_ == null)
				cb_onDocumentSaveFailed_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDocumentSaveFailed_Ljava_lang_Throwable_));
			return cb_onDocumentSaveFailed_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Like the load-failure path, the Throwable is only wrapped and passed on, never thrown on
		/// the managed side.
		/// </summary>
		static void n_OnDocumentSaveFailed_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentSaveFailed (p0);
		}

		/// <summary>
		/// Delegate for Java onDocumentSaved, with the document as its only extra parameter.
		/// </summary>
		static Delegate GetOnDocumentSaved_Lcom_evvira_document_IXNOZODocument_Handler ()
		{
			if (cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_ == null)
				cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDocumentSaved_Lcom_evvira_document_IXNOZODocument_));
			return cb_onDocumentSaved_Lcom_evvira_document_IXNOZODocument_;
		}

		/// <summary>
		/// Wraps the saved document and forwards it to the managed OnDocumentSaved.
		/// </summary>
		static void n_OnDocumentSaved_Lcom_evvira_document_IXNOZODocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentSaved (p0);
		}

		static Delegate GetOnDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IFHandler ()
		{
			if (cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF == null)
				cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, float> (n_OnDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF));
			return cb_onDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF;
		}

		/// <summary>
		/// The int and float arrive as JNI primitives and pass through unchanged; only the document
		/// needs a wrapper.
		/// </summary>
		static void n_OnDocumentZoomed_Lcom_evvira_document_IXNOZODocument_IF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentZoomed (p0, p1, p2);
		}

		/// <summary>
		/// Action with an IntPtr then an int, matching the Uri and int of onFileChooserResult's
		/// signature.
		/// </summary>
		static Delegate GetOnFileChooserResult_Landroid_net_Uri_IHandler ()
		{
			if (cb_onFileChooserResult_Landroid_net_Uri_I == null)
				cb_onFileChooserResult_Landroid_net_Uri_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnFileChooserResult_Landroid_net_Uri_I));
			return cb_onFileChooserResult_Landroid_net_Uri_I;
		}

		/// <summary>
		/// The Uri is wrapped as Android.Net.Uri without taking ownership, and the int goes through
		/// as a JNI primitive with no conversion.
		/// </summary>
		static void n_OnFileChooserResult_Landroid_net_Uri_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFileChooserResult (p0, p1);
		}

		/// <summary>
		/// Delegate for Java onPageChanged, taking the document handle and an int.
		/// </summary>
		static Delegate GetOnPageChanged_Lcom_evvira_document_IXNOZODocument_IHandler ()
		{
			if (cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I == null)
				cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnPageChanged_Lcom_evvira_document_IXNOZODocument_I));
			return cb_onPageChanged_Lcom_evvira_document_IXNOZODocument_I;
		}

		/// <summary>
		/// Wraps the document and forwards it with the int unchanged to the managed OnPageChanged.
		/// </summary>
		static void n_OnPageChanged_Lcom_evvira_document_IXNOZODocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPageChanged (p0, p1);
		}

		static Delegate GetOnPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_Handler ()
		{
			// The delegate type has to match the JNI signature exactly: the document, an int, a
			// MotionEvent, a PointF and an Annotation in, a boolean out.
			if (cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_ == null)
				cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, bool> (n_OnPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_));
			return cb_onPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_;
		}

		static bool n_OnPageClick_Lcom_evvira_document_IXNOZODocument_ILandroid_view_MotionEvent_Landroid_graphics_PointF_Lcom_evvira_annotations_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// Each object argument is wrapped with DoNotTransfer before the call, because the
			// references belong to the Java caller.
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<MotionEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = Java.Lang.Object.GetObject<PointF> (native_p3, JniHandleOwnership.DoNotTransfer);
			// A Java null annotation arrives as IntPtr.Zero and becomes null here, so OnPageClick
			// has to accept a null p4.
			var p4 = Java.Lang.Object.GetObject<Annotation> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed OnPageClick goes back to Java as the result of
			// onPageClick.
			return __this.OnPageClick (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// The $ in the signature marks OnDocumentEditingModeChangeListener as a class nested in
		/// DocumentEditingManager; the managed side names it
		/// IDocumentEditingManagerOnDocumentEditingModeChangeListener.
		/// </summary>
		static Delegate GetRegisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_Handler ()
		{
			if (cb_registerDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_ == null)
				cb_registerDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RegisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_));
			return cb_registerDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_;
		}

		/// <summary>
		/// Wraps the mode-change listener and forwards it to the managed
		/// RegisterDocumentEditingModeChangeListener.
		/// </summary>
		static void n_RegisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IDocumentEditingManagerOnDocumentEditingModeChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDocumentEditingModeChangeListener (p0);
		}

		/// <summary>
		/// Same shape as the mode-change registration, for the nested page-selection listener type.
		/// </summary>
		static Delegate GetRegisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_Handler ()
		{
			if (cb_registerDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_ == null)
				cb_registerDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RegisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_));
			return cb_registerDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_;
		}

		/// <summary>
		/// Wraps the page-selection listener and forwards it to the managed
		/// RegisterDocumentEditingPageSelectionChangeListener.
		/// </summary>
		static void n_RegisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDocumentEditingPageSelectionChangeListener (p0);
		}

		/// <summary>
		/// Delegate for Java removeOnVisibilityChangedListener, the counterpart of the add handler
		/// above.
		/// </summary>
		static Delegate GetRemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
		{
			if (cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null)
				cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_));
			return cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
		}

		/// <summary>
		/// Forwards to the managed RemoveOnVisibilityChangedListener, which the Hide and Show
		/// remove accessors also call once their shared implementor is empty.
		/// </summary>
		static void n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnVisibilityChangedListener (p0);
		}

		/// <summary>
		/// Action with three object handles after the environment and instance, for document,
		/// configuration and event bus.
		/// </summary>
		static Delegate GetSetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_Handler ()
		{
			if (cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ == null)
				cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_));
			return cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
		}

		/// <summary>
		/// All three arguments are wrapped in signature order; any of them is null if Java passes
		/// null.
		/// </summary>
		static void n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<IXNOZOConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<EventBus> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetDocument (p0, p1, p2);
		}

		/// <summary>
		/// Action with a bool parameter; the JNI boolean arrives already converted to a managed
		/// bool.
		/// </summary>
		static Delegate GetSetDocumentEditorEnabled_ZHandler ()
		{
			if (cb_setDocumentEditorEnabled_Z == null)
				cb_setDocumentEditorEnabled_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetDocumentEditorEnabled_Z));
			return cb_setDocumentEditorEnabled_Z;
		}

		/// <summary>
		/// Forwards the flag unchanged to SetDocumentEditorEnabled.
		/// </summary>
		static void n_SetDocumentEditorEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDocumentEditorEnabled (p0);
		}

		/// <summary>
		/// Same bool-parameter shape as the editor-enabled handler.
		/// </summary>
		static Delegate GetSetDocumentEditorExportEnabled_ZHandler ()
		{
			if (cb_setDocumentEditorExportEnabled_Z == null)
				cb_setDocumentEditorExportEnabled_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetDocumentEditorExportEnabled_Z));
			return cb_setDocumentEditorExportEnabled_Z;
		}

		/// <summary>
		/// Forwards the flag unchanged to SetDocumentEditorExportEnabled.
		/// </summary>
		static void n_SetDocumentEditorExportEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDocumentEditorExportEnabled (p0);
		}

		/// <summary>
		/// Same bool-parameter shape as the other two editor toggles.
		/// </summary>
		static Delegate GetSetDocumentEditorSaveAsEnabled_ZHandler ()
		{
			if (cb_setDocumentEditorSaveAsEnabled_Z == null)
				cb_setDocumentEditorSaveAsEnabled_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetDocumentEditorSaveAsEnabled_Z));
			return cb_setDocumentEditorSaveAsEnabled_Z;
		}

		/// <summary>
		/// Forwards the flag unchanged to SetDocumentEditorSaveAsEnabled.
		/// </summary>
		static void n_SetDocumentEditorSaveAsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDocumentEditorSaveAsEnabled (p0);
		}

		/// <summary>
		/// Delegate for Java setOnPageClickListener, with one listener handle as its parameter.
		/// </summary>
		static Delegate GetSetOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_Handler ()
		{
			if (cb_setOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_ == null)
				cb_setOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_));
			return cb_setOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_;
		}

		/// <summary>
		/// The listener is wrapped as IOnPageClickListener; a Java object with no managed peer gets
		/// an IOnPageClickListenerInvoker, as named in the interface's Register attribute.
		/// </summary>
		static void n_SetOnPageClickListener_Lcom_evvira_ui_IXNOZOThumbnailGrid_OnPageClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IOnPageClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPageClickListener (p0);
		}

		/// <summary>
		/// Delegate for Java setThemeConfiguration, with one configuration handle as its parameter.
		/// </summary>
		static Delegate GetSetThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_Handler ()
		{
			if (cb_setThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_ == null)
				cb_setThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_));
			return cb_setThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_;
		}

		/// <summary>
		/// Wraps the theme configuration and forwards it to the managed SetThemeConfiguration.
		/// </summary>
		static void n_SetThemeConfiguration_Lcom_evvira_configuration_theming_ThumbnailGridThemeConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<ThumbnailGridThemeConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetThemeConfiguration (p0);
		}

		/// <summary>
		/// The delegate wraps n_ShowView, matching the ShowView rename, for the Java method show.
		/// </summary>
		static Delegate GetShowViewHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowView));
			return cb_show;
		}

		/// <summary>
		/// Forwards Java show to ShowView, not to the Show event.
		/// </summary>
		static void n_ShowView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowView ();
		}

		/// <summary>
		/// Named ShowView for the same reason as HideView: an event named Show already exists in
		/// this class.
		/// </summary>
		[Register ("show", "()V", "GetShowViewHandler")]
		public virtual void ShowView ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
		}

		/// <summary>
		/// Delegate for Java unregisterDocumentEditingModeChangeListener, the counterpart of the
		/// registration handler.
		/// </summary>
		static Delegate GetUnregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_Handler ()
		{
			if (cb_unregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_ == null)
				cb_unregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_UnregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_));
			return cb_unregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_;
		}

		/// <summary>
		/// Wraps the listener and forwards it to the managed
		/// UnregisterDocumentEditingModeChangeListener.
		/// </summary>
		static void n_UnregisterDocumentEditingModeChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingModeChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IDocumentEditingManagerOnDocumentEditingModeChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDocumentEditingModeChangeListener (p0);
		}

		/// <summary>
		/// Delegate for Java unregisterDocumentEditingPageSelectionChangeListener.
		/// </summary>
		static Delegate GetUnregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_Handler ()
		{
			if (cb_unregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_ == null)
				cb_unregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_UnregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_));
			return cb_unregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_;
		}

		/// <summary>
		/// Wraps the listener and forwards it to the managed
		/// UnregisterDocumentEditingPageSelectionChangeListener.
		/// </summary>
		static void n_UnregisterDocumentEditingPageSelectionChangeListener_Lcom_evvira_ui_special_mode_manager_DocumentEditingManager_OnDocumentEditingPageSelectionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDocumentEditingPageSelectionChangeListener (p0);
		}

		/// <summary>
		/// Hide and Show share weak_implementor_AddOnVisibilityChangedListener, so both events ride
		/// on one Java listener object. AddOnVisibilityChangedListener runs only when no live
		/// implementor is held and a new one is created.
		/// </summary>
		public event EventHandler<HideEventArgs> Hide {
			// value is combined into the implementor's OnHideHandler, so every Hide subscriber is
			// called through the one Java listener both visibility events share.
			add {
				Java.Interop.EventHelper.AddEventHandler<IOnVisibilityChangedListener, IOnVisibilityChangedListenerImplementor> (
					ref weak_implementor_AddOnVisibilityChangedListener,
					__CreateIOnVisibilityChangedListenerImplementor,
					AddOnVisibilityChangedListener,
					__h => __h.OnHideHandler += value);
			}
			// The shared listener is removed from the Java view only when __IsEmpty reports the
			// implementor empty. While the other visibility event still has handlers, it stays
			// registered.
			remove {
				// The remover lambda passes the implementor itself, so Java removes the same
				// object that AddOnVisibilityChangedListener registered.
				Java.Interop.EventHelper.RemoveEventHandler<IOnVisibilityChangedListener, IOnVisibilityChangedListenerImplementor> (
					ref weak_implementor_AddOnVisibilityChangedListener,
					IOnVisibilityChangedListenerImplementor.__IsEmpty,
					__v => RemoveOnVisibilityChangedListener (__v),
					__h => __h.OnHideHandler -= value);
			}
		}

		/// <summary>
		/// Subscribing to Show after Hide finds the live implementor, adds to OnShowHandler and
		/// does not call AddOnVisibilityChangedListener a second time.
		/// </summary>
		public event EventHandler<ShowEventArgs> Show {
			add {
				Java.Interop.EventHelper.AddEventHandler<IOnVisibilityChangedListener, IOnVisibilityChangedListenerImplementor> (
					ref weak_implementor_AddOnVisibilityChangedListener,
					__CreateIOnVisibilityChangedListenerImplementor,
					AddOnVisibilityChangedListener,
					__h => __h.OnShowHandler += value);
			}
			// Removing a Show handler only subtracts from OnShowHandler unless the implementor is
			// then empty.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IOnVisibilityChangedListener, IOnVisibilityChangedListenerImplementor> (
					ref weak_implementor_AddOnVisibilityChangedListener,
					IOnVisibilityChangedListenerImplementor.__IsEmpty,
					__v => RemoveOnVisibilityChangedListener (__v),
					__h => __h.OnShowHandler -= value);
			}
		}

		/// <summary>
		/// Called by EventHelper only when the weak reference holds no live implementor.
		/// </summary>
		IOnVisibilityChangedListenerImplementor __CreateIOnVisibilityChangedListenerImplementor ()
		{
			return new IOnVisibilityChangedListenerImplementor (this);
		}

		/// <summary>
		/// The Java side has a single page-click slot. Subscribing installs the implementor through
		/// SetOnPageClickListener and replaces any listener set there directly.
		/// </summary>
		public event EventHandler<PageClickEventArgs> PageClick {
			// Unlike the visibility events, installation goes through a setter, so putting the
			// implementor in place replaces the Java slot instead of adding to a list.
			add {
				Java.Interop.EventHelper.AddEventHandler<IOnPageClickListener, IOnPageClickListenerImplementor> (
					ref weak_implementor_SetOnPageClickListener,
					__CreateIOnPageClickListenerImplementor,
					SetOnPageClickListener,
					__h => __h.Handler += value);
			}
			// Removing the last handler calls SetOnPageClickListener(null). That also clears any
			// listener set directly after subscribing.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IOnPageClickListener, IOnPageClickListenerImplementor> (
					ref weak_implementor_SetOnPageClickListener,
					IOnPageClickListenerImplementor.__IsEmpty,
					__v => SetOnPageClickListener (null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The grid passes itself as sender, so PageClick handlers receive this view as the event
		/// source.
		/// </summary>
		IOnPageClickListenerImplementor __CreateIOnPageClickListenerImplementor ()
		{
			return new IOnPageClickListenerImplementor (this);
		}

		/// <summary>
		/// Done, ExportPages and FileChooserResult share one implementor, installed as
		/// DocumentEditorListener. Assigning that property directly replaces it on the Java side,
		/// and these events then stop firing.
		/// </summary>
		public event EventHandler<DoneEventArgs> Done {
			// Installing goes through the DocumentEditorListener setter, so a managed override of
			// that setter also sees the implementor.
			add {
				Java.Interop.EventHelper.AddEventHandler<IPSPDFDocumentEditorListener, IPSPDFDocumentEditorListenerImplementor> (
					ref weak_implementor___SetDocumentEditorListener,
					__CreateIPSPDFDocumentEditorListenerImplementor,
					__v => DocumentEditorListener = __v,
					__h => __h.OnDoneHandler += value);
			}
			// Once __IsEmpty reports the shared implementor empty, DocumentEditorListener is set
			// to null, whatever listener was in place at that moment.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IPSPDFDocumentEditorListener, IPSPDFDocumentEditorListenerImplementor> (
					ref weak_implementor___SetDocumentEditorListener,
					IPSPDFDocumentEditorListenerImplementor.__IsEmpty,
					__v => DocumentEditorListener = null,
					__h => __h.OnDoneHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor with Done, so subscribing here after Done adds to
		/// OnExportPagesHandler without calling the setter again.
		/// </summary>
		public event EventHandler<ExportPagesEventArgs> ExportPages {
			add {
				Java.Interop.EventHelper.AddEventHandler<IPSPDFDocumentEditorListener, IPSPDFDocumentEditorListenerImplementor> (
					ref weak_implementor___SetDocumentEditorListener,
					__CreateIPSPDFDocumentEditorListenerImplementor,
					__v => DocumentEditorListener = __v,
					__h => __h.OnExportPagesHandler += value);
			}
			// Clears the Java listener only when the shared implementor is empty, so Done and
			// FileChooserResult handlers keep it installed.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IPSPDFDocumentEditorListener, IPSPDFDocumentEditorListenerImplementor> (
					ref weak_implementor___SetDocumentEditorListener,
					IPSPDFDocumentEditorListenerImplementor.__IsEmpty,
					__v => DocumentEditorListener = null,
					__h => __h.OnExportPagesHandler -= value);
			}
		}

		/// <summary>
		/// Third user of the shared editor implementor; its handlers are kept in
		/// OnFileChooserResultHandler.
		/// </summary>
		public event EventHandler<FileChooserResultEventArgs> FileChooserResult {
			add {
				Java.Interop.EventHelper.AddEventHandler<IPSPDFDocumentEditorListener, IPSPDFDocumentEditorListenerImplementor> (
					ref weak_implementor___SetDocumentEditorListener,
					__CreateIPSPDFDocumentEditorListenerImplementor,
					__v => DocumentEditorListener = __v,
					__h => __h.OnFileChooserResultHandler += value);
			}
			// Same removal rule as Done and ExportPages: the listener is set to null only after
			// the last handler of all three events is gone.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IPSPDFDocumentEditorListener, IPSPDFDocumentEditorListenerImplementor> (
					ref weak_implementor___SetDocumentEditorListener,
					IPSPDFDocumentEditorListenerImplementor.__IsEmpty,
					__v => DocumentEditorListener = null,
					__h => __h.OnFileChooserResultHandler -= value);
			}
		}

		/// <summary>
		/// Called only when no live shared implementor exists; the three editor events then all
		/// hang off the object it returns.
		/// </summary>
		IPSPDFDocumentEditorListenerImplementor __CreateIPSPDFDocumentEditorListenerImplementor ()
		{
			return new IPSPDFDocumentEditorListenerImplementor (this);
		}

		[Register ("com/evvira/ui/IXNOZOThumbnailGrid$DocumentEditorListenerCallback", DoNotGenerateAcw = true)]
		public partial class DocumentEditorListenerCallback : Java.Lang.Object, IPSPDFDocumentEditorListenerCallback
		{
			/// <summary>
			/// Binding of the nested Java callback class. Java reports onFileWriteComplete with a
			/// Uri through the static handler below.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Delegate built by GetOnFileWriteComplete_Landroid_net_Uri_Handler around
			/// n_OnFileWriteComplete_Landroid_net_Uri_, kept here once created.
			/// </summary>
			static Delegate cb_onFileWriteComplete_Landroid_net_Uri_;
			static IntPtr id_onFileWriteComplete_Landroid_net_Uri_;

			protected DocumentEditorListenerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				// The $ names DocumentEditorListenerCallback as a class nested in
				// com/evvira/ui/IXNOZOThumbnailGrid; the lookup result is cached in this class's
				// own java_class_handle.
				get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOThumbnailGrid$DocumentEditorListenerCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (DocumentEditorListenerCallback); }
			}

			static Delegate GetOnFileWriteComplete_Landroid_net_Uri_Handler ()
			{
				if (cb_onFileWriteComplete_Landroid_net_Uri_ == null)
					cb_onFileWriteComplete_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnFileWriteComplete_Landroid_net_Uri_));
				return cb_onFileWriteComplete_Landroid_net_Uri_;
			}

			/// <summary>
			/// The Uri is wrapped without taking ownership, because the reference stays with the
			/// Java caller.
			/// </summary>
			static void n_OnFileWriteComplete_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The callback instance is looked up as DocumentEditorListenerCallback, so a
				// managed subclass override of OnFileWriteComplete is the one that runs.
				var __this = Java.Lang.Object.GetObject<DocumentEditorListenerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Java.Lang.Object.GetObject<Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFileWriteComplete (p0);
			}

			[Register ("onFileWriteComplete", "(Landroid/net/Uri;)V", "")]
			public virtual unsafe void OnFileWriteComplete (global::Android.Net.Uri p0)
			{
				// The method ID is looked up on each call and the call is always virtual; a null
				// Uri is passed as Java null.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onFileWriteComplete", "(Landroid/net/Uri;)V"), new JValue (p0));
			}
		}

		[Register ("com/evvira/ui/IXNOZOThumbnailGrid$OnPageClickListener", DoNotGenerateAcw = true)]
		internal partial class IOnPageClickListenerInvoker : Java.Lang.Object, IOnPageClickListener
		{
			/// <summary>
			/// Resolved once, when the type is first used. Validate checks every wrapped handle
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/IXNOZOThumbnailGrid$OnPageClickListener");

			/// <summary>
			/// Per-instance global reference to the runtime class of the wrapped object. That class
			/// can be any Java class implementing the interface, so it cannot be shared statically.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Delegate for Java calls into a managed OnPageClickListener implementation; static
			/// because the handler is the same for every instance.
			/// </summary>
			static Delegate cb_onPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_I;
			/// <summary>
			/// Per instance because a method ID belongs to class_ref, which can differ between
			/// wrapped objects.
			/// </summary>
			IntPtr id_onPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_I;

			/// <summary>
			/// Validate runs before the base constructor takes the handle. A Java object that does
			/// not implement OnPageClickListener throws InvalidCastException before any wrapper
			/// exists.
			/// </summary>
			public IOnPageClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns the concrete class of the wrapped Java object, not the
				// OnPageClickListener interface, as a local reference.
				IntPtr localRef = JNIEnv.GetObjectClass (Handle);
				// The class reference is promoted to a global reference because local references
				// die when the current native frame returns. The local one is deleted at once so
				// it does not count against the local reference table.
				class_ref = JNIEnv.NewGlobalRef (localRef);
				JNIEnv.DeleteLocalRef (localRef);
			}

			protected override IntPtr ThresholdClass {
				// Here the threshold is the wrapped object's runtime class, unlike the grid, where
				// it is the fixed grid class.
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnPageClickListenerInvoker); }
			}

			/// <summary>
			/// Lets the runtime wrap a handle as IOnPageClickListener. A handle that already has a
			/// managed peer maps back to that peer.
			/// </summary>
			public static IOnPageClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnPageClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf accepts any Java object whose class implements OnPageClickListener,
				// including subclasses of such classes.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.IXNOZOThumbnailGrid.OnPageClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes the field, so a second Dispose
				// does not delete it twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				// The base disposal runs after the class reference is released and handles the
				// object's own reference.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Built once and shared by every invoker, since the static n_ handler looks up the
			/// target instance from native__this.
			/// </summary>
			static Delegate GetOnPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_IHandler ()
			{
				if (cb_onPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_I == null)
					cb_onPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_I));
				return cb_onPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_I;
			}

			/// <summary>
			/// Entry point when Java calls onPageClick on a managed implementation. p0 is the grid
			/// object Java passes, and p1 is passed on unchanged.
			/// </summary>
			static void n_OnPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// __this is the managed implementation Java is calling; the grid comes from the
				// first argument and the int is forwarded untouched.
				var __this = Java.Lang.Object.GetObject<IOnPageClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Java.Lang.Object.GetObject<IXNOZOThumbnailGrid> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPageClick (p0, p1);
			}

			[Register ("onPageClick", "(Lcom/evvira/ui/IXNOZOThumbnailGrid;I)V", "")]
			public unsafe void OnPageClick (IXNOZOThumbnailGrid p0, int p1)
			{
				// Calls onPageClick on the wrapped Java listener, looking up the method ID against
				// the object's own class on each call.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageClick", "(Lcom/evvira/ui/IXNOZOThumbnailGrid;I)V"), new JValue (p0), new JValue (p1));
			}
		}

		/// <summary>
		/// Carries the arguments of OnPageClickListener.onPageClick: the grid in P0 and the int
		/// from the callback in P1.
		/// </summary>
		public class PageClickEventArgs : EventArgs
		{
			IXNOZOThumbnailGrid p0;
			int p1;

			/// <summary>
			/// Both values are stored as given and never checked; P0 is null if Java passed null
			/// for the grid.
			/// </summary>
			public PageClickEventArgs (IXNOZOThumbnailGrid p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public IXNOZOThumbnailGrid P0 {
				get { return p0; }
			}

			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// The Register name is the Java peer class that forwards onPageClick into this object. The
		/// name must match that Java class exactly.
		/// </summary>
		[Register ("mono/com/evvira/ui/IXNOZOThumbnailGrid_OnPageClickListenerImplementor")]
		internal sealed class IOnPageClickListenerImplementor : Java.Lang.Object, IOnPageClickListener
		{
			/// <summary>
			/// The object passed to handlers as sender; set once in the constructor and not changed
			/// afterwards.
			/// </summary>
			object sender;

			/// <summary>
			/// A public multicast delegate: PageClick's add and remove accessors combine into and
			/// subtract from it, and __IsEmpty tests it for null.
			/// </summary>
			public EventHandler<PageClickEventArgs> Handler;

			public IOnPageClickListenerImplementor (object sender)
				: base (JNIEnv.StartCreateInstance ("mono/com/evvira/ui/IXNOZOThumbnailGrid_OnPageClickListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
			{
				// StartCreateInstance only allocates the Java object. Its ()V constructor runs
				// here, after base has bound the handle to this managed object, so calls made from
				// the Java constructor find a live peer.
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				this.sender = sender;
			}

			/// <summary>
			/// Handlers run synchronously on whatever thread Java calls from, in the order they
			/// were subscribed.
			/// </summary>
			public void OnPageClick (IXNOZOThumbnailGrid p0, int p1)
			{
				// Copied once, so an unsubscribe on another thread between the null check and the
				// call cannot turn into a NullReferenceException.
				var handler = Handler;
				if (handler != null)
					handler (sender, new PageClickEventArgs (p0, p1));
			}

			/// <summary>
			/// EventHelper calls this after each removal. True means no handler is left and the
			/// Java listener can be detached.
			/// </summary>
			internal static bool __IsEmpty (IOnPageClickListenerImplementor value)
			{
				// Becomes null only after every handler has been removed, since delegate
				// subtraction yields null when the last one goes.
				return value.Handler == null;
			}
		}

		[Register ("com/evvira/ui/IXNOZOThumbnailGrid$RecyclerViewListener", DoNotGenerateAcw = true)]
		public partial class RecyclerViewListener : Java.Lang.Object
		{
			/// <summary>
			/// Binding of the nested Java class RecyclerViewListener. Java calls reach the managed
			/// methods through the static n_ handlers below.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Six Java methods, each with a cb_ and id_ pair; _I marks one int parameter and _II
			/// two.
			/// </summary>
			static Delegate cb_onPageClick_I;
			static IntPtr id_onPageClick_I;
			static Delegate cb_onPageLongClick_I;
			static IntPtr id_onPageLongClick_I;
			/// <summary>
			/// The two ints of onPageMoved keep their Java order in the handler and in the managed
			/// OnPageMoved.
			/// </summary>
			static Delegate cb_onPageMoved_II;
			static IntPtr id_onPageMoved_II;
			static Delegate cb_onPageSelectionStateChanged;
			static IntPtr id_onPageSelectionStateChanged;
			static Delegate cb_onStartDraggingPages;
			static IntPtr id_onStartDraggingPages;
			static Delegate cb_onStopDraggingPages;
			static IntPtr id_onStopDraggingPages;

			protected RecyclerViewListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				// The $ names RecyclerViewListener as a class nested in the grid's Java class; the
				// handle is cached in this class's own field.
				get { return JNIEnv.FindClass ("com/evvira/ui/IXNOZOThumbnailGrid$RecyclerViewListener", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (RecyclerViewListener); }
			}

			/// <summary>
			/// Delegate with one int parameter after the environment and instance pointers.
			/// </summary>
			static Delegate GetOnPageClick_IHandler ()
			{
				if (cb_onPageClick_I == null)
					cb_onPageClick_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnPageClick_I));
				return cb_onPageClick_I;
			}

			/// <summary>
			/// The int arrives as a JNI primitive and goes to the virtual OnPageClick, which a
			/// subclass can override.
			/// </summary>
			static void n_OnPageClick_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = Java.Lang.Object.GetObject<RecyclerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPageClick (p0);
			}

			static Delegate GetOnPageLongClick_IHandler ()
			{
				if (cb_onPageLongClick_I == null)
					cb_onPageLongClick_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnPageLongClick_I));
				return cb_onPageLongClick_I;
			}

			/// <summary>
			/// Forwards to the virtual OnPageLongClick with the int unchanged, in the same way as
			/// the click handler.
			/// </summary>
			static void n_OnPageLongClick_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = Java.Lang.Object.GetObject<RecyclerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPageLongClick (p0);
			}

			static Delegate GetOnPageMoved_IIHandler ()
			{
				if (cb_onPageMoved_II == null)
					cb_onPageMoved_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_OnPageMoved_II));
				return cb_onPageMoved_II;
			}

			/// <summary>
			/// Both ints pass through in the order Java supplies them.
			/// </summary>
			static void n_OnPageMoved_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				var __this = Java.Lang.Object.GetObject<RecyclerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPageMoved (p0, p1);
			}

			/// <summary>
			/// Parameterless delegate; the selection state is not passed, so a handler has to query
			/// it from Java.
			/// </summary>
			static Delegate GetOnPageSelectionStateChangedHandler ()
			{
				if (cb_onPageSelectionStateChanged == null)
					cb_onPageSelectionStateChanged = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnPageSelectionStateChanged));
				return cb_onPageSelectionStateChanged;
			}

			/// <summary>
			/// Forwards to the virtual OnPageSelectionStateChanged with no arguments.
			/// </summary>
			static void n_OnPageSelectionStateChanged (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<RecyclerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPageSelectionStateChanged ();
			}

			[Register ("onPageSelectionStateChanged", "()V", "GetOnPageSelectionStateChangedHandler")]
			public virtual void OnPageSelectionStateChanged ()
			{
				// The three parameterless methods use a cached ID and the virtual/nonvirtual
				// split; the three int methods at the end look up their ID on each call and always
				// call virtually.
				if (id_onPageSelectionStateChanged == IntPtr.Zero)
					id_onPageSelectionStateChanged = JNIEnv.GetMethodID (class_ref, "onPageSelectionStateChanged", "()V");
				// Same virtual/nonvirtual split as in the grid: a managed subclass that overrides
				// this and calls base reaches the Java implementation and not itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onPageSelectionStateChanged);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageSelectionStateChanged", "()V"));
			}

			static Delegate GetOnStartDraggingPagesHandler ()
			{
				if (cb_onStartDraggingPages == null)
					cb_onStartDraggingPages = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnStartDraggingPages));
				return cb_onStartDraggingPages;
			}

			/// <summary>
			/// Forwards to the virtual OnStartDraggingPages with no arguments.
			/// </summary>
			static void n_OnStartDraggingPages (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<RecyclerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStartDraggingPages ();
			}

			/// <summary>
			/// Start and stop are separate calls; this binding keeps no drag state between them, so
			/// pairing them is up to Java.
			/// </summary>
			[Register ("onStartDraggingPages", "()V", "GetOnStartDraggingPagesHandler")]
			public virtual void OnStartDraggingPages ()
			{
				if (id_onStartDraggingPages == IntPtr.Zero)
					id_onStartDraggingPages = JNIEnv.GetMethodID (class_ref, "onStartDraggingPages", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onStartDraggingPages);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartDraggingPages", "()V"));
			}

			static Delegate GetOnStopDraggingPagesHandler ()
			{
				if (cb_onStopDraggingPages == null)
					cb_onStopDraggingPages = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnStopDraggingPages));
				return cb_onStopDraggingPages;
			}

			/// <summary>
			/// Forwards to the virtual OnStopDraggingPages with no arguments.
			/// </summary>
			static void n_OnStopDraggingPages (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<RecyclerViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStopDraggingPages ();
			}

			/// <summary>
			/// Mirrors OnStartDraggingPages: cached ID, virtual call for an exact type, nonvirtual
			/// call otherwise.
			/// </summary>
			[Register ("onStopDraggingPages", "()V", "GetOnStopDraggingPagesHandler")]
			public virtual void OnStopDraggingPages ()
			{
				if (id_onStopDraggingPages == IntPtr.Zero)
					id_onStopDraggingPages = JNIEnv.GetMethodID (class_ref, "onStopDraggingPages", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onStopDraggingPages);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStopDraggingPages", "()V"));
			}

			/// <summary>
			/// The method ID is resolved on each call and the call is always virtual; p0 goes as an
			/// int JValue.
			/// </summary>
			[Register ("onPageClick", "(I)V", "")]
			public virtual unsafe void OnPageClick (int p0)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageClick", "(I)V"), new JValue (p0));
			}

			/// <summary>
			/// Same form as OnPageClick: a fresh method ID lookup and a virtual call with one int
			/// JValue.
			/// </summary>
			[Register ("onPageLongClick", "(I)V", "")]
			public virtual unsafe void OnPageLongClick (int p0)
			{
				// A Java override of onPageLongClick runs here, because the call is virtual.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageLongClick", "(I)V"), new JValue (p0));
			}

			[Register ("onPageMoved", "(II)V", "")]
			public virtual unsafe void OnPageMoved (int p0, int p1)
			{
				// p0 then p1 in Java order; swapping them changes which int the Java method
				// receives.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageMoved", "(II)V"), new JValue (p0), new JValue (p1));
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type. Java objects handed to managed code
		/// as this interface are wrapped in IOnPageClickListenerInvoker.
		/// </summary>
		[Register ("com/evvira/ui/IXNOZOThumbnailGrid$OnPageClickListener", "", "EvviRa.UI.IXNOZOThumbnailGrid/IOnPageClickListenerInvoker")]
		public interface IOnPageClickListener : IJavaObject, IDisposable
		{
			/// <summary>
			/// The connector string names the handler method and the assembly that holds the
			/// invoker. Renaming either breaks dispatch from Java into managed implementations.
			/// </summary>
			[Register ("onPageClick", "(Lcom/evvira/ui/IXNOZOThumbnailGrid;I)V", "GetOnPageClick_Lcom_evvira_ui_IXNOZOThumbnailGrid_IHandler:EvviRa.UI.IXNOZOThumbnailGrid/IOnPageClickListenerInvoker, EvviRa.Android")]
			void OnPageClick (IXNOZOThumbnailGrid p0, int p1);
		}

		[Register ("onDocumentLoadFailed", "(Ljava/lang/Throwable;)V", "")]
		public virtual unsafe void OnDocumentLoadFailed (global::Java.Lang.Throwable p0)
		{
			// From here on each method looks up its method ID on every call and dispatches
			// virtually, with no cached ID and no nonvirtual branch.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentLoadFailed", "(Ljava/lang/Throwable;)V"), new JValue (p0));
		}

		[Register ("onDocumentLoaded", "(Lcom/evvira/document/IXNOZODocument;)V", "")]
		public virtual unsafe void OnDocumentLoaded (global::EvviRa.Document.IXNOZODocument p0)
		{
			// Passes the document as a JValue; a null document is passed as Java null.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentLoaded", "(Lcom/evvira/document/IXNOZODocument;)V"), new JValue (p0));
		}

		[Register ("onDocumentSave", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/document/DocumentSaveOptions;)Z", "")]
		public virtual unsafe bool OnDocumentSave (global::EvviRa.Document.IXNOZODocument p0, global::EvviRa.Document.DocumentSaveOptions p1)
		{
			// Both objects become JValues in signature order, and Java's boolean result is
			// returned unchanged.
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentSave", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/document/DocumentSaveOptions;)Z"), new JValue (p0), new JValue (p1));
		}

		[Register ("onDocumentSaveFailed", "(Ljava/lang/Throwable;)V", "")]
		public virtual unsafe void OnDocumentSaveFailed (global::Java.Lang.Throwable p0)
		{
			// Passes the Throwable wrapper's Java handle, so Java receives the original Java
			// exception object.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentSaveFailed", "(Ljava/lang/Throwable;)V"), new JValue (p0));
		}

		[Register ("onDocumentSaved", "(Lcom/evvira/document/IXNOZODocument;)V", "")]
		public virtual unsafe void OnDocumentSaved (global::EvviRa.Document.IXNOZODocument p0)
		{
			// Passes the saved document to Java onDocumentSaved as a single JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentSaved", "(Lcom/evvira/document/IXNOZODocument;)V"), new JValue (p0));
		}

		[Register ("onDocumentZoomed", "(Lcom/evvira/document/IXNOZODocument;IF)V", "")]
		public virtual unsafe void OnDocumentZoomed (global::EvviRa.Document.IXNOZODocument p0, int p1, float p2)
		{
			// Three JValues in JNI order: document, int, float; the float is passed as a JNI
			// float, which the F in the signature requires.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onDocumentZoomed", "(Lcom/evvira/document/IXNOZODocument;IF)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		[Register ("onPageChanged", "(Lcom/evvira/document/IXNOZODocument;I)V", "")]
		public virtual unsafe void OnPageChanged (global::EvviRa.Document.IXNOZODocument p0, int p1)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageChanged", "(Lcom/evvira/document/IXNOZODocument;I)V"), new JValue (p0), new JValue (p1));
		}

		[Register ("onPageClick", "(Lcom/evvira/document/IXNOZODocument;ILandroid/view/MotionEvent;Landroid/graphics/PointF;Lcom/evvira/annotations/Annotation;)Z", "")]
		public virtual unsafe bool OnPageClick (global::EvviRa.Document.IXNOZODocument p0, int p1, global::Android.Views.MotionEvent p2, global::Android.Graphics.PointF p3, global::EvviRa.Annotations.Annotation p4)
		{
			// Five JValues in signature order; a null annotation, MotionEvent or PointF is passed
			// as Java null, and the boolean result goes back unchanged.
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "onPageClick", "(Lcom/evvira/document/IXNOZODocument;ILandroid/view/MotionEvent;Landroid/graphics/PointF;Lcom/evvira/annotations/Annotation;)Z"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		[Register ("addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public virtual unsafe void AddOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			// The Hide and Show add accessors call this with the shared implementor when they
			// first create it.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		[Register ("removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "")]
		public virtual unsafe void RemoveOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
		{
			// The Hide and Show remove accessors call this with the implementor once __IsEmpty
			// reports it empty.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
		}

		[Register ("setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V", "")]
		public virtual unsafe void SetDocument (EvviRa.Document.IXNOZODocument p0, EvviRa.Configuration.IXNOZOConfiguration p1, EvviRa.EventsSdk.EventBus p2)
		{
			// Three JValues in signature order: document, configuration, event bus.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		[Register ("onFileChooserResult", "(Landroid/net/Uri;I)V", "")]
		public virtual unsafe void OnFileChooserResult (Android.Net.Uri p0, int p1)
		{
			// The Uri and the int are passed in Java order; the int goes as a JNI int.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onFileChooserResult", "(Landroid/net/Uri;I)V"), new JValue (p0), new JValue (p1));
		}

		[Register ("registerDocumentEditingModeChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingModeChangeListener;)V", "")]
		public virtual unsafe void RegisterDocumentEditingModeChangeListener (IDocumentEditingManagerOnDocumentEditingModeChangeListener p0)
		{
			// Registers the listener on the Java side; nothing on the managed side tracks which
			// listeners are registered.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "registerDocumentEditingModeChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingModeChangeListener;)V"), new JValue (p0));
		}

		[Register ("registerDocumentEditingPageSelectionChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingPageSelectionChangeListener;)V", "")]
		public virtual unsafe void RegisterDocumentEditingPageSelectionChangeListener (IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListener p0)
		{
			// Page-selection counterpart of RegisterDocumentEditingModeChangeListener, with the
			// same one-JValue call.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "registerDocumentEditingPageSelectionChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingPageSelectionChangeListener;)V"), new JValue (p0));
		}

		[Register ("setDocumentEditorEnabled", "(Z)V", "")]
		public virtual unsafe void SetDocumentEditorEnabled (bool p0)
		{
			// The bool is passed as a JNI boolean JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocumentEditorEnabled", "(Z)V"), new JValue (p0));
		}

		[Register ("setDocumentEditorExportEnabled", "(Z)V", "")]
		public virtual unsafe void SetDocumentEditorExportEnabled (bool p0)
		{
			// Same one-bool form as SetDocumentEditorEnabled.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocumentEditorExportEnabled", "(Z)V"), new JValue (p0));
		}

		[Register ("setDocumentEditorSaveAsEnabled", "(Z)V", "")]
		public virtual unsafe void SetDocumentEditorSaveAsEnabled (bool p0)
		{
			// Same one-bool form as the other two editor toggles.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDocumentEditorSaveAsEnabled", "(Z)V"), new JValue (p0));
		}

		[Register ("setOnPageClickListener", "(Lcom/evvira/ui/IXNOZOThumbnailGrid$OnPageClickListener;)V", "")]
		public virtual unsafe void SetOnPageClickListener (IOnPageClickListener p0)
		{
			// PageClick's add and remove accessors call this with the implementor or null; a
			// direct call takes the same single slot, so the PageClick implementor stops receiving
			// calls.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setOnPageClickListener", "(Lcom/evvira/ui/IXNOZOThumbnailGrid$OnPageClickListener;)V"), new JValue (p0));
		}

		[Register ("setThemeConfiguration", "(Lcom/evvira/configuration/theming/ThumbnailGridThemeConfiguration;)V", "")]
		public virtual unsafe void SetThemeConfiguration (ThumbnailGridThemeConfiguration p0)
		{
			// Passes the theme configuration as one JValue; a null configuration is passed as Java
			// null.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setThemeConfiguration", "(Lcom/evvira/configuration/theming/ThumbnailGridThemeConfiguration;)V"), new JValue (p0));
		}

		[Register ("unregisterDocumentEditingModeChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingModeChangeListener;)V", "")]
		public virtual unsafe void UnregisterDocumentEditingModeChangeListener (IDocumentEditingManagerOnDocumentEditingModeChangeListener p0)
		{
			// Removes the mode-change listener on the Java side; matching it to an earlier
			// registration is left to Java.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "unregisterDocumentEditingModeChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingModeChangeListener;)V"), new JValue (p0));
		}

		[Register ("unregisterDocumentEditingPageSelectionChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingPageSelectionChangeListener;)V", "")]
		public virtual unsafe void UnregisterDocumentEditingPageSelectionChangeListener (IDocumentEditingManagerOnDocumentEditingPageSelectionChangeListener p0)
		{
			// Page-selection counterpart of UnregisterDocumentEditingModeChangeListener, with the
			// same one-JValue call.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "unregisterDocumentEditingPageSelectionChangeListener", "(Lcom/evvira/ui/special_mode/manager/DocumentEditingManager$OnDocumentEditingPageSelectionChangeListener;)V"), new JValue (p0));
		}
	}
}

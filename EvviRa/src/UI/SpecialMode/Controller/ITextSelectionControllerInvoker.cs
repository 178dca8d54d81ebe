/*
 * Connects one Java controller object with the managed ITextSelectionController interface, in both
 * directions. Managed callers use the instance properties and methods. Each one looks up its Java
 * method ID on class_ref the first time it runs and then calls the Java object through JNI. Java
 * callers come in through the static n_ methods, which find the managed implementation behind the
 * Java reference and forward the call to it. Each Get...Handler builds the delegate for one of
 * those methods on demand. The constructor must finish before any member is used, because every ID
 * lookup reads class_ref, and Dispose clears that field.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Controller {
	[Register ("com/evvira/ui/special_mode/controller/TextSelectionController", DoNotGenerateAcw=true)]
	internal partial class ITextSelectionControllerInvoker : Java.Lang.Object, global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController {
		/// <summary>
		/// Wraps a Java TextSelectionController so managed code can use it as
		/// ITextSelectionController. Property reads and method calls go to the Java object through
		/// JNI. The static n_ methods carry calls from Java into a managed implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument. A handle whose object is not an instance
		/// of the Java type is therefore rejected before this wrapper takes it.
		/// </summary>
		public ITextSelectionControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's concrete Java class is used, not the interface, and every method ID
			// below is looked up on it. A local reference lasts only for the current native call,
			// so it is promoted to a global one. The local is then freed so that creating many
			// wrappers does not fill the local reference table.
			IntPtr local_ref   = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base type the concrete class held in class_ref, not the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the invoker itself as the managed type that goes with ThresholdClass, so the
		/// base class does not see the interface type here either.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITextSelectionControllerInvoker); }
		}

		/// <summary>
		/// Resolved once, when the type is first used, and kept for the life of the process. Only
		/// Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/special_mode/controller/TextSelectionController");

		/// <summary>
		/// Hides the inherited GetObject with new so the result is typed as the interface. It only
		/// forwards to Java.Lang.Object.GetObject. The transfer value tells it whether to take over
		/// the handle's reference or leave it with the caller.
		/// </summary>
		public static new global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor, so the instance check must use the static
			// java_class_ref, because class_ref has not been set yet.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.special_mode.controller.TextSelectionController"));
			// The handle is returned unchanged so the call can sit directly in the
			// base-constructor argument list.
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a second Dispose skips DeleteGlobalRef. After
		/// disposal ThresholdClass reports zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// A single delegate shared by all instances. It stays null until its handler getter is
		/// first called.
		/// </summary>
		static Delegate cb_isTextExtractionEnabledByDocumentPermissions;
#pragma warning disable 0169
		static Delegate GetIsTextExtractionEnabledByDocumentPermissionsHandler ()
		{
			// The delegate is built once and held in a static field, so it stays reachable for as
			// long as native code may call it.
			if (cb_isTextExtractionEnabledByDocumentPermissions == null)
				cb_isTextExtractionEnabledByDocumentPermissions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTextExtractionEnabledByDocumentPermissions);
			return cb_isTextExtractionEnabledByDocumentPermissions;
		}

		/// <summary>
		/// Java calls here with its environment pointer and the Java object. GetObject maps that
		/// object to the managed implementation of the interface, so a managed class implementing
		/// ITextSelectionController answers Java's isTextExtractionEnabledByDocumentPermissions
		/// call.
		/// </summary>
		static bool n_IsTextExtractionEnabledByDocumentPermissions (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the references Java passes in belong to the calling frame, so the
			// wrapper must not delete them.
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes back to Java as the method's boolean result.
			return __this.IsTextExtractionEnabledByDocumentPermissions;
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance, not static, because it is resolved on this object's own class in
		/// class_ref, and different wrappers may hold objects of different Java classes.
		/// </summary>
		IntPtr id_isTextExtractionEnabledByDocumentPermissions;
		public unsafe bool IsTextExtractionEnabledByDocumentPermissions {
			get {
				// Method IDs are looked up on first use and cached per instance. The name and the
				// "()Z" signature (no arguments, boolean result) must match the Java declaration
				// exactly or the lookup fails.
				if (id_isTextExtractionEnabledByDocumentPermissions == IntPtr.Zero)
					id_isTextExtractionEnabledByDocumentPermissions = JNIEnv.GetMethodID (class_ref, "isTextExtractionEnabledByDocumentPermissions", "()Z");
				// The call dispatches virtually on the Java object, so the Java class that
				// implements the method decides the value. Each read crosses into Java again, and
				// only the method ID is cached.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTextExtractionEnabledByDocumentPermissions);
			}
		}

		/// <summary>
		/// The next three properties follow the same pattern: a lazily built delegate and n_ method
		/// for calls from Java, and a lazily resolved "()Z" method ID for reads from managed code.
		/// </summary>
		static Delegate cb_isTextHighlightingEnabledByConfiguration;
#pragma warning disable 0169
		static Delegate GetIsTextHighlightingEnabledByConfigurationHandler ()
		{
			if (cb_isTextHighlightingEnabledByConfiguration == null)
				cb_isTextHighlightingEnabledByConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTextHighlightingEnabledByConfiguration);
			return cb_isTextHighlightingEnabledByConfiguration;
		}

		static bool n_IsTextHighlightingEnabledByConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTextHighlightingEnabledByConfiguration;
		}
#pragma warning restore 0169

		IntPtr id_isTextHighlightingEnabledByConfiguration;
		public unsafe bool IsTextHighlightingEnabledByConfiguration {
			get {
				if (id_isTextHighlightingEnabledByConfiguration == IntPtr.Zero)
					id_isTextHighlightingEnabledByConfiguration = JNIEnv.GetMethodID (class_ref, "isTextHighlightingEnabledByConfiguration", "()Z");
				// Returns whatever the Java object reports at the moment of the call. The managed
				// side keeps no copy of the setting.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTextHighlightingEnabledByConfiguration);
			}
		}

		static Delegate cb_isTextSharingEnabledByConfiguration;
#pragma warning disable 0169
		static Delegate GetIsTextSharingEnabledByConfigurationHandler ()
		{
			if (cb_isTextSharingEnabledByConfiguration == null)
				cb_isTextSharingEnabledByConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTextSharingEnabledByConfiguration);
			return cb_isTextSharingEnabledByConfiguration;
		}

		static bool n_IsTextSharingEnabledByConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTextSharingEnabledByConfiguration;
		}
#pragma warning restore 0169

		IntPtr id_isTextSharingEnabledByConfiguration;
		public unsafe bool IsTextSharingEnabledByConfiguration {
			get {
				if (id_isTextSharingEnabledByConfiguration == IntPtr.Zero)
					id_isTextSharingEnabledByConfiguration = JNIEnv.GetMethodID (class_ref, "isTextSharingEnabledByConfiguration", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTextSharingEnabledByConfiguration);
			}
		}

		static Delegate cb_isTextSpeakEnabledByDocumentPermissions;
#pragma warning disable 0169
		static Delegate GetIsTextSpeakEnabledByDocumentPermissionsHandler ()
		{
			if (cb_isTextSpeakEnabledByDocumentPermissions == null)
				cb_isTextSpeakEnabledByDocumentPermissions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTextSpeakEnabledByDocumentPermissions);
			return cb_isTextSpeakEnabledByDocumentPermissions;
		}

		static bool n_IsTextSpeakEnabledByDocumentPermissions (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTextSpeakEnabledByDocumentPermissions;
		}
#pragma warning restore 0169

		IntPtr id_isTextSpeakEnabledByDocumentPermissions;
		public unsafe bool IsTextSpeakEnabledByDocumentPermissions {
			get {
				if (id_isTextSpeakEnabledByDocumentPermissions == IntPtr.Zero)
					id_isTextSpeakEnabledByDocumentPermissions = JNIEnv.GetMethodID (class_ref, "isTextSpeakEnabledByDocumentPermissions", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTextSpeakEnabledByDocumentPermissions);
			}
		}

		/// <summary>
		/// The getTextSelection and setTextSelection delegates are kept apart because the Java
		/// getter and setter are separate methods with different signatures.
		/// </summary>
		static Delegate cb_getTextSelection;
#pragma warning disable 0169
		static Delegate GetGetTextSelectionHandler ()
		{
			if (cb_getTextSelection == null)
				cb_getTextSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextSelection);
			return cb_getTextSelection;
		}

		/// <summary>
		/// Returns a raw reference for Java. The managed TextSelection is turned into a handle only
		/// at the end.
		/// </summary>
		static IntPtr n_GetTextSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference for Java to own. A null property
			// value reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.TextSelection);
		}
#pragma warning restore 0169

		/// <summary>
		/// The extra IntPtr in the delegate type carries the TextSelection argument as a JNI
		/// reference.
		/// </summary>
		static Delegate cb_setTextSelection_Lcom_evvira_datastructures_TextSelection_;
#pragma warning disable 0169
		static Delegate GetSetTextSelection_Lcom_evvira_datastructures_TextSelection_Handler ()
		{
			if (cb_setTextSelection_Lcom_evvira_datastructures_TextSelection_ == null)
				cb_setTextSelection_Lcom_evvira_datastructures_TextSelection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextSelection_Lcom_evvira_datastructures_TextSelection_);
			return cb_setTextSelection_Lcom_evvira_datastructures_TextSelection_;
		}

		static void n_SetTextSelection_Lcom_evvira_datastructures_TextSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If Java passes null, p0 is null and the property is set to null.
			global::EvviRa.Datastructures.TextSelection p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Datastructures.TextSelection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TextSelection = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each cache their own ID because they are distinct Java methods.
		/// Using one does not resolve the other.
		/// </summary>
		IntPtr id_getTextSelection;
		IntPtr id_setTextSelection_Lcom_evvira_datastructures_TextSelection_;
		public unsafe global::EvviRa.Datastructures.TextSelection TextSelection {
			get {
				if (id_getTextSelection == IntPtr.Zero)
					id_getTextSelection = JNIEnv.GetMethodID (class_ref, "getTextSelection", "()Lcom/evvira/datastructures/TextSelection;");
				// CallObjectMethod returns a local reference. TransferLocalRef makes GetObject
				// take it over and release it, and a null result yields null.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Datastructures.TextSelection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTextSelection), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter ID is resolved with a signature that takes one TextSelection and
				// returns void, matching setTextSelection in Java.
				if (id_setTextSelection_Lcom_evvira_datastructures_TextSelection_ == IntPtr.Zero)
					id_setTextSelection_Lcom_evvira_datastructures_TextSelection_ = JNIEnv.GetMethodID (class_ref, "setTextSelection", "(Lcom/evvira/datastructures/TextSelection;)V");
				// The argument array lives on the stack and only for this call. That is enough,
				// because CallVoidMethod reads it before it returns.
				JValue* __args = stackalloc JValue [1];
				// JValue holds the reference of the managed wrapper, and a null value reaches Java
				// as a null argument.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTextSelection_Lcom_evvira_datastructures_TextSelection_, __args);
			}
		}

		/// <summary>
		/// TextSelectionManager is read-only. Only getTextSelectionManager is bridged, with no
		/// setter delegate or setter ID.
		/// </summary>
		static Delegate cb_getTextSelectionManager;
#pragma warning disable 0169
		static Delegate GetGetTextSelectionManagerHandler ()
		{
			if (cb_getTextSelectionManager == null)
				cb_getTextSelectionManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextSelectionManager);
			return cb_getTextSelectionManager;
		}

		static IntPtr n_GetTextSelectionManager (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextSelectionManager);
		}
#pragma warning restore 0169

		IntPtr id_getTextSelectionManager;
		public unsafe global::EvviRa.UI.SpecialMode.Manager.ITextSelectionManager TextSelectionManager {
			get {
				if (id_getTextSelectionManager == IntPtr.Zero)
					id_getTextSelectionManager = JNIEnv.GetMethodID (class_ref, "getTextSelectionManager", "()Lcom/evvira/ui/special_mode/manager/TextSelectionManager;");
				// The signature names the Java TextSelectionManager type. It must stay in step
				// with the managed ITextSelectionManager that the result is converted to.
				return global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Manager.ITextSelectionManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTextSelectionManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Highlighting, searching and exiting are commands with no arguments and no result. Their
		/// delegates are therefore Action&lt;IntPtr, IntPtr&gt;, taking only the environment and
		/// the Java object.
		/// </summary>
		static Delegate cb_highlightSelectedText;
#pragma warning disable 0169
		static Delegate GetHighlightSelectedTextHandler ()
		{
			if (cb_highlightSelectedText == null)
				cb_highlightSelectedText = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HighlightSelectedText);
			return cb_highlightSelectedText;
		}

		static void n_HighlightSelectedText (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's call runs the managed implementation's method, and whatever that method does
			// happens before control returns to Java.
			__this.HighlightSelectedText ();
		}
#pragma warning restore 0169

		IntPtr id_highlightSelectedText;
		public unsafe void HighlightSelectedText ()
		{
			if (id_highlightSelectedText == IntPtr.Zero)
				id_highlightSelectedText = JNIEnv.GetMethodID (class_ref, "highlightSelectedText", "()V");
			// Every call goes to the wrapped Java instance. Nothing runs on the managed side.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_highlightSelectedText);
		}

		static Delegate cb_searchSelectedText;
#pragma warning disable 0169
		static Delegate GetSearchSelectedTextHandler ()
		{
			if (cb_searchSelectedText == null)
				cb_searchSelectedText = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SearchSelectedText);
			return cb_searchSelectedText;
		}

		static void n_SearchSelectedText (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SearchSelectedText ();
		}
#pragma warning restore 0169

		IntPtr id_searchSelectedText;
		/// <summary>
		/// Uses the "()V" signature like HighlightSelectedText: no arguments and no return value.
		/// </summary>
		public unsafe void SearchSelectedText ()
		{
			if (id_searchSelectedText == IntPtr.Zero)
				id_searchSelectedText = JNIEnv.GetMethodID (class_ref, "searchSelectedText", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_searchSelectedText);
		}

		/// <summary>
		/// Fragment is read-only like TextSelectionManager and is bridged through getFragment
		/// alone.
		/// </summary>
		static Delegate cb_getFragment;
#pragma warning disable 0169
		static Delegate GetGetFragmentHandler ()
		{
			if (cb_getFragment == null)
				cb_getFragment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFragment);
			return cb_getFragment;
		}

		static IntPtr n_GetFragment (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Fragment);
		}
#pragma warning restore 0169

		IntPtr id_getFragment;
		public unsafe global::EvviRa.UI.IXNOZOFragment Fragment {
			get {
				if (id_getFragment == IntPtr.Zero)
					id_getFragment = JNIEnv.GetMethodID (class_ref, "getFragment", "()Lcom/evvira/ui/IXNOZOFragment;");
				// Under TransferLocalRef, GetObject releases the local reference from
				// CallObjectMethod, so repeated reads do not pile up references in the current
				// native frame.
				return global::Java.Lang.Object.GetObject<global::EvviRa.UI.IXNOZOFragment> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFragment), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_exitActiveMode;
#pragma warning disable 0169
		static Delegate GetExitActiveModeHandler ()
		{
			if (cb_exitActiveMode == null)
				cb_exitActiveMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExitActiveMode);
			return cb_exitActiveMode;
		}

		/// <summary>
		/// Java's exitActiveMode reaches the managed implementation's ExitActiveMode here.
		/// </summary>
		static void n_ExitActiveMode (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.SpecialMode.Controller.ITextSelectionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExitActiveMode ();
		}
#pragma warning restore 0169

		IntPtr id_exitActiveMode;
		public unsafe void ExitActiveMode ()
		{
			if (id_exitActiveMode == IntPtr.Zero)
				id_exitActiveMode = JNIEnv.GetMethodID (class_ref, "exitActiveMode", "()V");
			// Only the Java method runs. Nothing here touches class_ref or the handle, so the
			// wrapper stays usable afterwards.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_exitActiveMode);
		}
	}
}

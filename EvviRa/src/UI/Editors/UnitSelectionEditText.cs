/*
 * Exposes a Java EditText subclass to managed code through JNI. Each bound member either calls its
 * Java counterpart on the wrapped Handle, or, when Java calls in, goes through a static n_
 * callback to the managed member. The class handle and most method IDs are looked up on first use
 * and kept in static fields. Members with a handler connector call the Java method nonvirtually
 * when GetType() is a managed subclass, so the Java body declared here runs instead of re-entering
 * that subclass. The nested listener types carry onValueSet callbacks: the invoker wraps a Java
 * listener for managed callers, and the implementor is a Java object that raises a managed
 * EventHandler.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Editors {
	[global::Android.Runtime.Register ("com/evvira/ui/editors/UnitSelectionEditText", DoNotGenerateAcw=true)]
	public partial class UnitSelectionEditText : global::Android.Widget.EditText {

		/// <summary>
		/// Cached JNI class handle, zero until class_ref is first read. The `new` modifier hides
		/// the base EditText member of the same name, so this type resolves its own Java class and
		/// not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives java_class_handle by ref, so the class is looked up once and every
		/// later read returns the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/ui/editors/UnitSelectionEditText", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this class's handle, not the instance's runtime class. For a managed subclass,
		/// the members below make their nonvirtual calls against this class, so the Java
		/// implementation declared here is the one that runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the instance is a plain wrapper and ordinary virtual
		/// Java dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UnitSelectionEditText); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer tells the base class how to treat the
		/// reference it is handed.
		/// </summary>
		protected UnitSelectionEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;


		/// <summary>
		/// Cached delegate for the getDefaultValue callback, created at most once by
		/// GetGetDefaultValueHandler.
		/// </summary>
		static Delegate cb_getDefaultValue;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in DefaultValue's Register attribute. When a managed subclass is
		/// registered with Java, the runtime calls this method to obtain the native entry point for
		/// getDefaultValue; the delegate is built once and reused.
		/// </summary>
		static Delegate GetGetDefaultValueHandler ()
		{
			if (cb_getDefaultValue == null)
				cb_getDefaultValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultValue);
			return cb_getDefaultValue;
		}

		/// <summary>
		/// Runs when Java calls getDefaultValue on a managed subclass. It finds the managed peer
		/// without taking over the caller's reference (DoNotTransfer), then reads DefaultValue,
		/// which may be the subclass override.
		/// </summary>
		static int n_GetDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDefaultValue callback.
		/// </summary>
		static Delegate cb_setDefaultValue_I;
#pragma warning disable 0169
		static Delegate GetSetDefaultValue_IHandler ()
		{
			if (cb_setDefaultValue_I == null)
				cb_setDefaultValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultValue_I);
			return cb_setDefaultValue_I;
		}

		/// <summary>
		/// Same path as n_GetDefaultValue, but hands the Java int p0 to the managed DefaultValue
		/// setter.
		/// </summary>
		static void n_SetDefaultValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DefaultValue = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs looked up on class_ref the first time they are needed; IntPtr.Zero means not
		/// yet looked up.
		/// </summary>
		static IntPtr id_getDefaultValue;
		static IntPtr id_setDefaultValue_I;
		public virtual int DefaultValue {
			[global::Android.Runtime.Register ("getDefaultValue", "()I", "GetGetDefaultValueHandler")]
			get {
				// The cached ID is used only on the virtual branch; the nonvirtual branch looks
				// its ID up on ThresholdClass on every call.
				if (id_getDefaultValue == IntPtr.Zero)
					id_getDefaultValue = JNIEnv.GetMethodID (class_ref, "getDefaultValue", "()I");
				try {

					// Example: for a plain wrapper, CallIntMethod reaches whichever Java class the
					// object really is. For a managed subclass whose override calls
					// base.DefaultValue, the nonvirtual call runs this class's getDefaultValue. A
					// virtual call would instead hit the Java override, come back through
					// n_GetDefaultValue into the managed override, and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDefaultValue);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultValue", "()I"));
				} finally {
				}
			}
			// The setter follows the same dispatch choice, passing value as a single int jvalue.
			[global::Android.Runtime.Register ("setDefaultValue", "(I)V", "GetSetDefaultValue_IHandler")]
			set {
				if (id_setDefaultValue_I == IntPtr.Zero)
					id_setDefaultValue_I = JNIEnv.GetMethodID (class_ref, "setDefaultValue", "(I)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDefaultValue_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultValue", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// The MaximumValue callbacks follow the same pattern as the DefaultValue ones.
		/// </summary>
		static Delegate cb_getMaximumValue;
#pragma warning disable 0169
		static Delegate GetGetMaximumValueHandler ()
		{
			if (cb_getMaximumValue == null)
				cb_getMaximumValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaximumValue);
			return cb_getMaximumValue;
		}

		/// <summary>
		/// Resolves the managed peer and returns its MaximumValue, which may be a subclass
		/// override.
		/// </summary>
		static int n_GetMaximumValue (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumValue;
		}
#pragma warning restore 0169

		static Delegate cb_setMaximumValue_I;
#pragma warning disable 0169
		static Delegate GetSetMaximumValue_IHandler ()
		{
			if (cb_setMaximumValue_I == null)
				cb_setMaximumValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaximumValue_I);
			return cb_setMaximumValue_I;
		}

		/// <summary>
		/// Forwards the Java int p0 to the managed MaximumValue setter.
		/// </summary>
		static void n_SetMaximumValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaximumValue = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaximumValue;
		static IntPtr id_setMaximumValue_I;
		/// <summary>
		/// The get and set paths match DefaultValue: lazily cached IDs, with virtual or nonvirtual
		/// dispatch chosen by GetType().
		/// </summary>
		public virtual int MaximumValue {
			[global::Android.Runtime.Register ("getMaximumValue", "()I", "GetGetMaximumValueHandler")]
			get {
				if (id_getMaximumValue == IntPtr.Zero)
					id_getMaximumValue = JNIEnv.GetMethodID (class_ref, "getMaximumValue", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaximumValue);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumValue", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMaximumValue", "(I)V", "GetSetMaximumValue_IHandler")]
			set {
				if (id_setMaximumValue_I == IntPtr.Zero)
					id_setMaximumValue_I = JNIEnv.GetMethodID (class_ref, "setMaximumValue", "(I)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaximumValue_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaximumValue", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// The MinimumValue callbacks mirror the MaximumValue ones.
		/// </summary>
		static Delegate cb_getMinimumValue;
#pragma warning disable 0169
		static Delegate GetGetMinimumValueHandler ()
		{
			if (cb_getMinimumValue == null)
				cb_getMinimumValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumValue);
			return cb_getMinimumValue;
		}

		/// <summary>
		/// Resolves the managed peer and returns its MinimumValue.
		/// </summary>
		static int n_GetMinimumValue (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumValue;
		}
#pragma warning restore 0169

		static Delegate cb_setMinimumValue_I;
#pragma warning disable 0169
		static Delegate GetSetMinimumValue_IHandler ()
		{
			if (cb_setMinimumValue_I == null)
				cb_setMinimumValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinimumValue_I);
			return cb_setMinimumValue_I;
		}

		/// <summary>
		/// Forwards the Java int p0 to the managed MinimumValue setter.
		/// </summary>
		static void n_SetMinimumValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinimumValue = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMinimumValue;
		static IntPtr id_setMinimumValue_I;
		/// <summary>
		/// Bound the same way as MaximumValue, against getMinimumValue and setMinimumValue.
		/// </summary>
		public virtual int MinimumValue {
			[global::Android.Runtime.Register ("getMinimumValue", "()I", "GetGetMinimumValueHandler")]
			get {
				if (id_getMinimumValue == IntPtr.Zero)
					id_getMinimumValue = JNIEnv.GetMethodID (class_ref, "getMinimumValue", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMinimumValue);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumValue", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMinimumValue", "(I)V", "GetSetMinimumValue_IHandler")]
			set {
				if (id_setMinimumValue_I == IntPtr.Zero)
					id_setMinimumValue_I = JNIEnv.GetMethodID (class_ref, "setMinimumValue", "(I)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMinimumValue_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinimumValue", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// getUnitLabel returns a Java object, so its callback delegate returns IntPtr rather than
		/// int.
		/// </summary>
		static Delegate cb_getUnitLabel;
#pragma warning disable 0169
		static Delegate GetGetUnitLabelHandler ()
		{
			if (cb_getUnitLabel == null)
				cb_getUnitLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnitLabel);
			return cb_getUnitLabel;
		}

		static IntPtr n_GetUnitLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed value; returning that reference
			// hands the result to the Java caller.
			return JNIEnv.NewString (__this.UnitLabel);
		}
#pragma warning restore 0169

		static IntPtr id_getUnitLabel;
		/// <summary>
		/// Only a getter is bound, so the property is read-only from managed code.
		/// </summary>
		public virtual string UnitLabel {
			[global::Android.Runtime.Register ("getUnitLabel", "()Ljava/lang/String;", "GetGetUnitLabelHandler")]
			get {
				if (id_getUnitLabel == IntPtr.Zero)
					id_getUnitLabel = JNIEnv.GetMethodID (class_ref, "getUnitLabel", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUnitLabel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnitLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUnitLengthNotSelectable callback.
		/// </summary>
		static Delegate cb_getUnitLengthNotSelectable;
#pragma warning disable 0169
		static Delegate GetGetUnitLengthNotSelectableHandler ()
		{
			if (cb_getUnitLengthNotSelectable == null)
				cb_getUnitLengthNotSelectable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnitLengthNotSelectable);
			return cb_getUnitLengthNotSelectable;
		}

		static int n_GetUnitLengthNotSelectable (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed peer and returns its UnitLengthNotSelectable value.
			return __this.UnitLengthNotSelectable;
		}
#pragma warning restore 0169

		static IntPtr id_getUnitLengthNotSelectable;
		/// <summary>
		/// A read-only int property, bound with the same lazy ID and dispatch pattern as
		/// DefaultValue.
		/// </summary>
		public virtual int UnitLengthNotSelectable {
			[global::Android.Runtime.Register ("getUnitLengthNotSelectable", "()I", "GetGetUnitLengthNotSelectableHandler")]
			get {
				if (id_getUnitLengthNotSelectable == IntPtr.Zero)
					id_getUnitLengthNotSelectable = JNIEnv.GetMethodID (class_ref, "getUnitLengthNotSelectable", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getUnitLengthNotSelectable);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnitLengthNotSelectable", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// focusCheck takes no arguments and returns nothing, so its delegate carries only the JNI
		/// environment and the instance.
		/// </summary>
		static Delegate cb_focusCheck;
#pragma warning disable 0169
		static Delegate GetFocusCheckHandler ()
		{
			if (cb_focusCheck == null)
				cb_focusCheck = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FocusCheck);
			return cb_focusCheck;
		}

		static void n_FocusCheck (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed FocusCheck, which may be a subclass override.
			__this.FocusCheck ();
		}
#pragma warning restore 0169

		static IntPtr id_focusCheck;
		/// <summary>
		/// Forwards to Java focusCheck, calling nonvirtually for managed subclasses as the
		/// properties do.
		/// </summary>
		[global::Android.Runtime.Register ("focusCheck", "()V", "GetFocusCheckHandler")]
		public virtual unsafe void FocusCheck ()
		{
			if (id_focusCheck == IntPtr.Zero)
				id_focusCheck = JNIEnv.GetMethodID (class_ref, "focusCheck", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_focusCheck);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "focusCheck", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the parseValue callback.
		/// </summary>
		static Delegate cb_parseValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseValue_Ljava_lang_String_Handler ()
		{
			if (cb_parseValue_Ljava_lang_String_ == null)
				cb_parseValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ParseValue_Ljava_lang_String_);
			return cb_parseValue_Ljava_lang_String_;
		}

		static int n_ParseValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument belongs to the Java caller, so it is converted with
			// DoNotTransfer and its reference is left alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed ParseValue result is returned to Java as the int result of parseValue.
			int __ret = __this.ParseValue (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseValue_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the setTextToDefault callback.
		/// </summary>
		static Delegate cb_setTextToDefault;
#pragma warning disable 0169
		static Delegate GetSetTextToDefaultHandler ()
		{
			if (cb_setTextToDefault == null)
				cb_setTextToDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetTextToDefault);
			return cb_setTextToDefault;
		}

		static void n_SetTextToDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SetTextToDefault on the resolved peer.
			__this.SetTextToDefault ();
		}
#pragma warning restore 0169

		static IntPtr id_setTextToDefault;
		/// <summary>
		/// Forwards to Java setTextToDefault, using the same virtual or nonvirtual choice as
		/// FocusCheck.
		/// </summary>
		[global::Android.Runtime.Register ("setTextToDefault", "()V", "GetSetTextToDefaultHandler")]
		public virtual unsafe void SetTextToDefault ()
		{
			if (id_setTextToDefault == IntPtr.Zero)
				id_setTextToDefault = JNIEnv.GetMethodID (class_ref, "setTextToDefault", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextToDefault);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextToDefault", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setTextToFormat callback.
		/// </summary>
		static Delegate cb_setTextToFormat_I;
#pragma warning disable 0169
		static Delegate GetSetTextToFormat_IHandler ()
		{
			if (cb_setTextToFormat_I == null)
				cb_setTextToFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextToFormat_I);
			return cb_setTextToFormat_I;
		}

		static void n_SetTextToFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Java int through unchanged to the managed SetTextToFormat.
			__this.SetTextToFormat (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTextToFormat_I;

		/// <summary>
		/// Cached delegate for the five-argument setUnitLabel callback.
		/// </summary>
		static Delegate cb_setUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_;
#pragma warning disable 0169
		static Delegate GetSetUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_Handler ()
		{
			if (cb_setUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_ == null)
				cb_setUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_SetUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_);
			return cb_setUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_;
		}

		static void n_SetUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::EvviRa.UI.Editors.UnitSelectionEditText __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string without taking its reference, as in
			// n_ParseValue_Ljava_lang_String_.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject on the interface returns the managed object behind a Java peer. If the
			// Java listener has no managed peer, it returns an IUnitSelectionListenerInvoker, the
			// type named in the interface's Register attribute.
			global::EvviRa.UI.Editors.UnitSelectionEditText.IUnitSelectionListener p4 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText.IUnitSelectionListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The arguments reach the managed SetUnitLabel in JNI signature order: the string,
			// three ints, then the listener.
			__this.SetUnitLabel (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_setUnitLabel_Ljava_lang_String_IIILcom_evvira_ui_editors_UnitSelectionEditText_UnitSelectionListener_;

		[global::Android.Runtime.Register ("com/evvira/ui/editors/UnitSelectionEditText$UnitSelectionListener", DoNotGenerateAcw=true)]
		internal partial class IUnitSelectionListenerInvoker : global::Java.Lang.Object, global::EvviRa.UI.Editors.UnitSelectionEditText.IUnitSelectionListener {

			/// <summary>
			/// The listener interface's class handle, found once when the type initializes;
			/// Validate checks each wrapped handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/editors/UnitSelectionEditText$UnitSelectionListener");

			/// <summary>
			/// Runtime class of the wrapped object, held as a global reference so it stays valid
			/// across JNI calls until Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Returns the object's actual class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (IUnitSelectionListenerInvoker); }
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument, so a handle of the wrong type is
			/// rejected before the base class wraps it.
			/// </summary>
			public IUnitSelectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current
				// native frame. It is promoted to a global reference, and the local one is deleted
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the managed listener for handle; the `new` modifier hides
			/// Java.Lang.Object.GetObject on this type.
			/// </summary>
			public static new UnitSelectionEditText.IUnitSelectionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<UnitSelectionEditText.IUnitSelectionListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the handle's Java class, when the object does
			/// not implement the listener interface; otherwise it returns handle unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.editors.UnitSelectionEditText.UnitSelectionListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal and zeroes it, so a second
			/// Dispose skips the deletion.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Cached delegate that lets Java call onValueSet on a managed IUnitSelectionListener
			/// implementation.
			/// </summary>
			static Delegate cb_onValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's Register connector, together with the declaring type
			/// and assembly.
			/// </summary>
			static Delegate GetOnValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_IHandler ()
			{
				if (cb_onValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_I == null)
					cb_onValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_I);
				return cb_onValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_I;
			}

			/// <summary>
			/// Runs when Java calls onValueSet on a managed listener. It resolves both the listener
			/// and the UnitSelectionEditText p0 without taking their references, then forwards the
			/// int unchanged.
			/// </summary>
			static void n_OnValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::EvviRa.UI.Editors.UnitSelectionEditText.IUnitSelectionListener __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText.IUnitSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.UI.Editors.UnitSelectionEditText p0 = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Editors.UnitSelectionEditText> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnValueSet (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_I;


			[Register ("onValueSet", "(Lcom/evvira/ui/editors/UnitSelectionEditText;I)V", "")]
			public unsafe void OnValueSet (global::EvviRa.UI.Editors.UnitSelectionEditText p0, int p1)
			{
				// Looks up onValueSet on the wrapped object's own class on every call, then passes
				// the view p0 and the int p1 as two jvalue arguments.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onValueSet", "(Lcom/evvira/ui/editors/UnitSelectionEditText;I)V"), new JValue (p0), new JValue (p1));
			}
		}

		/// <summary>
		/// Holds the data for one onValueSet callback: P0 is the view and P1 the int passed to the
		/// listener, both stored as given.
		/// </summary>
		public class UnitSelectionEventArgs : global::System.EventArgs {

			public UnitSelectionEventArgs (global::EvviRa.UI.Editors.UnitSelectionEditText p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::EvviRa.UI.Editors.UnitSelectionEditText p0;
			public global::EvviRa.UI.Editors.UnitSelectionEditText P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// A Java peer type that Java code can hold as a UnitSelectionListener; each onValueSet it
		/// receives is raised through Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/evvira/ui/editors/UnitSelectionEditText_UnitSelectionListenerImplementor")]
		internal sealed class IUnitSelectionListenerImplementor : global::Java.Lang.Object, IUnitSelectionListener {

			object sender;

			/// <summary>
			/// StartCreateInstance creates the Java object for the no-argument constructor, and
			/// FinishCreateInstance runs that constructor on the new handle.
			/// </summary>
			public IUnitSelectionListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvira/ui/editors/UnitSelectionEditText_UnitSelectionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// sender is passed as the first argument to every Handler invocation.
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Subscribed handlers, possibly several combined; null means none.
			/// </summary>
			public EventHandler<global::EvviRa.UI.Editors.UnitSelectionEditText.UnitSelectionEventArgs> Handler;
#pragma warning restore 0649

			public void OnValueSet (global::EvviRa.UI.Editors.UnitSelectionEditText p0, int p1)
			{
				// Handler is copied to a local first, so a change between the null check and the
				// call cannot turn the call into a null invocation. With no subscribers the
				// callback does nothing. Example: a view v reporting 5 invokes Handler(sender,
				// args) with args.P0 == v and args.P1 == 5.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::EvviRa.UI.Editors.UnitSelectionEditText.UnitSelectionEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true when no handler is subscribed.
			/// </summary>
			internal static bool __IsEmpty (IUnitSelectionListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The Register attribute names IUnitSelectionListenerInvoker, so the runtime can present a
		/// Java listener that has no managed peer as this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/ui/editors/UnitSelectionEditText$UnitSelectionListener", "", "EvviRa.UI.Editors.UnitSelectionEditText/IUnitSelectionListenerInvoker")]
		public interface IUnitSelectionListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The connector string names the invoker type and the EvviRa.Android assembly.
			/// Renaming either one breaks dispatch of onValueSet from Java.
			/// </summary>
			[global::Android.Runtime.Register ("onValueSet", "(Lcom/evvira/ui/editors/UnitSelectionEditText;I)V", "GetOnValueSet_Lcom_evvira_ui_editors_UnitSelectionEditText_IHandler:EvviRa.UI.Editors.UnitSelectionEditText/IUnitSelectionListenerInvoker, EvviRa.Android")]
			void OnValueSet (global::EvviRa.UI.Editors.UnitSelectionEditText p0, int p1);

		}

		/// <summary>
		/// Looks up parseValue on class_ref on every call, converts p0 to a new Java string, calls
		/// it virtually, and returns the Java int result.
		/// </summary>
		[Register ("parseValue", "(Ljava/lang/String;)I", "")]
		public virtual unsafe int ParseValue (string p0)
		{
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "parseValue", "(Ljava/lang/String;)I"), new JValue (JNIEnv.NewString (p0)));
		}

		/// <summary>
		/// Looks up setTextToFormat on every call and passes p0 as a single int argument.
		/// </summary>
		[Register ("setTextToFormat", "(I)V", "")]
		public virtual unsafe void SetTextToFormat (int p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setTextToFormat", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Calls Java setUnitLabel virtually with the string p0 converted to a Java string, the
		/// three ints in order, and the listener p4 wrapped as a jvalue.
		/// </summary>
		[Register ("setUnitLabel", "(Ljava/lang/String;IIILcom/evvira/ui/editors/UnitSelectionEditText$UnitSelectionListener;)V", "")]
		public virtual unsafe void SetUnitLabel (string p0, int p1, int p2, int p3, global::EvviRa.UI.Editors.UnitSelectionEditText.IUnitSelectionListener p4)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setUnitLabel", "(Ljava/lang/String;IIILcom/evvira/ui/editors/UnitSelectionEditText$UnitSelectionListener;)V"), new JValue (JNIEnv.NewString (p0)), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}
	}
}

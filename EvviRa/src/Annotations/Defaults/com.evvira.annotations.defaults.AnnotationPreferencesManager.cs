/*
 * Lets managed code use a Java object that implements the annotation preferences interface by
 * forwarding each interface member across JNI to that object's Java methods. It also supplies
 * static callbacks through which Java can reach a managed implementation. An instance is built
 * from a raw handle. The handle is first checked against the interface class, then a global
 * reference to the object's runtime class is kept for method lookups and released in Dispose. Each
 * forwarding member resolves its JNI method ID on first use, caches it in a per-instance field,
 * and calls through the object's handle. Each callback pairs a cached static delegate with an n_
 * method that wraps the incoming handles and calls the managed member.
 */
using System;
using Android.Runtime;

namespace EvviRa.Annotations.Defaults
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.annotations.defaults']/interface[@name='AnnotationPreferencesManager']"
	[global::Android.Runtime.RegisterAttribute ("com/evvira/annotations/defaults/AnnotationPreferencesManager", DoNotGenerateAcw=true)]
	internal class IAnnotationPreferencesManagerInvoker : global::Java.Lang.Object, global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager {

		/// <summary>
		/// Class reference for the interface, looked up once when the type is first initialised and
		/// held in a static field. Only Validate uses it, to test whether a handle implements the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationPreferencesManager");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and reset
		/// to zero in Dispose. Method IDs are looked up against this class rather than the
		/// interface, so they resolve on the object's own class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs while the base-constructor arguments are evaluated. A handle that does not
		/// implement the interface therefore throws before the base class takes the handle and
		/// before any class reference is created.
		/// </summary>
		public IAnnotationPreferencesManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global reference so the class stays usable in later calls, and the
			// local reference is deleted right after so it does not stay allocated.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper dispatches against; here it is
		/// the runtime class of the wrapped object, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type the runtime compares against when deciding
		/// how calls on this wrapper are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IAnnotationPreferencesManagerInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle by delegating to
		/// Java.Lang.Object.GetObject. The transfer argument states whether the caller's reference
		/// is taken over or left with the caller.
		/// </summary>
		public static global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the object is an instance of the interface class.
		/// Otherwise it throws InvalidCastException, naming both the object's actual Java class and
		/// the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationPreferencesManager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class disposes the handle. Setting
		/// class_ref to zero after the delete means a second Dispose skips the delete instead of
		/// freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two property getters, zero until the first call to each getter looks
		/// them up.
		/// </summary>
		IntPtr id_getAnnotationCreator;
		IntPtr id_isAnnotationCreatorSet;
		/// <summary>
		/// Callback delegate for getAnnotationCreator, kept in a static field so it is built once
		/// and stays referenced for as long as native code may call it.
		/// </summary>
		static Delegate cb_getAnnotationCreator;
		
/// <summary>
/// Wraps n_GetAnnotationCreator with JNINativeWrapper on the first request and returns that same
/// instance on every later request.
/// </summary>
static Delegate GetGetAnnotationCreatorHandler ()
		{
			if (cb_getAnnotationCreator == null)
				cb_getAnnotationCreator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnotationCreator);
			return cb_getAnnotationCreator;
		}

		/// <summary>
		/// Entry point used when Java calls getAnnotationCreator on a managed implementation.
		/// jnienv is the JNI environment and native__this is the Java object, which is mapped to
		/// its managed peer.
		/// </summary>
		static IntPtr n_GetAnnotationCreator (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the calling JNI frame, so the wrapper will
			// not free a reference it does not own.
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, and its reference is handed back to
			// Java as the call result.
			return JNIEnv.NewString (__this.AnnotationCreator);
		}
#pragma warning disable 0169
		public string AnnotationCreator {
			get {
				// The lookup needs class_ref, so it works only after the constructor and before
				// Dispose. "()Ljava/lang/String;" means no arguments and a String result.
				if (id_getAnnotationCreator == IntPtr.Zero)
					id_getAnnotationCreator = JNIEnv.GetMethodID (class_ref, "getAnnotationCreator", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString read
				// the text and then delete that reference, so repeated calls do not pile up local
				// references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAnnotationCreator), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_isAnnotationCreatorSet;
		
/// <summary>
/// Same lazy, cache-once pattern as the getAnnotationCreator handler, but it wraps a callback
/// returning bool.
/// </summary>
static Delegate GetIsAnnotationCreatorSetHandler ()
		{
			if (cb_isAnnotationCreatorSet == null)
				cb_isAnnotationCreatorSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnotationCreatorSet);
			return cb_isAnnotationCreatorSet;
		}

		/// <summary>
		/// Works like n_GetAnnotationCreator, but the bool is returned directly, since a primitive
		/// result needs no reference conversion.
		/// </summary>
		static bool n_IsAnnotationCreatorSet (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnotationCreatorSet;
		}
#pragma warning disable 0169
		public bool IsAnnotationCreatorSet {
			get {
				// "()Z" is the JNI signature for a method with no arguments that returns boolean.
				if (id_isAnnotationCreatorSet == IntPtr.Zero)
					id_isAnnotationCreatorSet = JNIEnv.GetMethodID (class_ref, "isAnnotationCreatorSet", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAnnotationCreatorSet);
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// Method ID for getColor, cached per instance. The name carries the Java parameter type,
		/// so each Java signature has its own field.
		/// </summary>
		IntPtr id_getColor_Lcom_evvira_annotations_AnnotationType_;
		static Delegate cb_getColor_Lcom_evvira_annotations_AnnotationType_;
		
static Delegate GetGetColor_Lcom_evvira_annotations_AnnotationType_Handler ()
		{
			if (cb_getColor_Lcom_evvira_annotations_AnnotationType_ == null)
				cb_getColor_Lcom_evvira_annotations_AnnotationType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetColor_Lcom_evvira_annotations_AnnotationType_);
			return cb_getColor_Lcom_evvira_annotations_AnnotationType_;
		}

		/// <summary>
		/// Java passes the AnnotationType argument as a handle. The handle is mapped to its managed
		/// object before the managed GetColor is called, and the int result goes back unchanged.
		/// </summary>
		static int n_GetColor_Lcom_evvira_annotations_AnnotationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to Java's calling frame, hence DoNotTransfer
			// here as well as for the instance.
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetColor (p0);
			return __ret;
		}
#pragma warning disable 0169
		public int GetColor (global::EvviRa.Annotations.AnnotationType p0)
		{
			// "(Lcom/evvira/annotations/AnnotationType;)I" describes one AnnotationType argument
			// and an int result. A mismatch with the Java method would make the lookup fail.
			if (id_getColor_Lcom_evvira_annotations_AnnotationType_ == IntPtr.Zero)
				id_getColor_Lcom_evvira_annotations_AnnotationType_ = JNIEnv.GetMethodID (class_ref, "getColor", "(Lcom/evvira/annotations/AnnotationType;)I");
			// The AnnotationType is passed as a JValue that carries its Java handle. The int comes
			// back directly, with no reference to release.
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getColor_Lcom_evvira_annotations_AnnotationType_, new JValue (p0));
			return __ret;
		}
		IntPtr id_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_;
static Delegate cb_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_;
		
static Delegate GetGetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Handler ()
		{
			if (cb_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_ == null)
				cb_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_);
			return cb_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_;
		}

		static IntPtr n_GetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The icon string from the managed implementation becomes a new Java string, and its
			// reference is returned to Java as the result.
			IntPtr __ret = JNIEnv.NewString (__this.GetNoteAnnotationIcon (p0));
			return __ret;
		}
#pragma warning disable 0169
		public string GetNoteAnnotationIcon (global::EvviRa.Annotations.AnnotationType p0)
		{
			if (id_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_ == IntPtr.Zero)
				id_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_ = JNIEnv.GetMethodID (class_ref, "getNoteAnnotationIcon", "(Lcom/evvira/annotations/AnnotationType;)Ljava/lang/String;");
			// The String result arrives as a local reference owned by this frame.
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_, new JValue (p0));
			// TransferLocalRef converts and frees the reference in one step, as in the
			// AnnotationCreator getter.
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		}
		IntPtr id_getTextSize_Lcom_evvira_annotations_AnnotationType_;
static Delegate cb_getTextSize_Lcom_evvira_annotations_AnnotationType_;
		
static Delegate GetGetTextSize_Lcom_evvira_annotations_AnnotationType_Handler ()
		{
			if (cb_getTextSize_Lcom_evvira_annotations_AnnotationType_ == null)
				cb_getTextSize_Lcom_evvira_annotations_AnnotationType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_GetTextSize_Lcom_evvira_annotations_AnnotationType_);
			return cb_getTextSize_Lcom_evvira_annotations_AnnotationType_;
		}

		/// <summary>
		/// Float result, returned to Java as is. Apart from that it follows the same mapping of
		/// instance and argument as the getColor callback.
		/// </summary>
		static float n_GetTextSize_Lcom_evvira_annotations_AnnotationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetTextSize (p0);
			return __ret;
		}
#pragma warning disable 0169
		public float GetTextSize (global::EvviRa.Annotations.AnnotationType p0)
		{
			if (id_getTextSize_Lcom_evvira_annotations_AnnotationType_ == IntPtr.Zero)
				id_getTextSize_Lcom_evvira_annotations_AnnotationType_ = JNIEnv.GetMethodID (class_ref, "getTextSize", "(Lcom/evvira/annotations/AnnotationType;)F");
			// "F" in the signature means a float result, which CallFloatMethod returns without
			// conversion.
			float __ret = JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getTextSize_Lcom_evvira_annotations_AnnotationType_, new JValue (p0));
			return __ret;
		}
		/// <summary>
		/// The getThickness members repeat the getTextSize pattern: same argument, float result,
		/// only the Java method name differs.
		/// </summary>
		IntPtr id_getThickness_Lcom_evvira_annotations_AnnotationType_;
static Delegate cb_getThickness_Lcom_evvira_annotations_AnnotationType_;
		
static Delegate GetGetThickness_Lcom_evvira_annotations_AnnotationType_Handler ()
		{
			if (cb_getThickness_Lcom_evvira_annotations_AnnotationType_ == null)
				cb_getThickness_Lcom_evvira_annotations_AnnotationType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_GetThickness_Lcom_evvira_annotations_AnnotationType_);
			return cb_getThickness_Lcom_evvira_annotations_AnnotationType_;
		}

		static float n_GetThickness_Lcom_evvira_annotations_AnnotationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetThickness (p0);
			return __ret;
		}
#pragma warning disable 0169
		public float GetThickness (global::EvviRa.Annotations.AnnotationType p0)
		{
			if (id_getThickness_Lcom_evvira_annotations_AnnotationType_ == IntPtr.Zero)
				id_getThickness_Lcom_evvira_annotations_AnnotationType_ = JNIEnv.GetMethodID (class_ref, "getThickness", "(Lcom/evvira/annotations/AnnotationType;)F");
			float __ret = JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getThickness_Lcom_evvira_annotations_AnnotationType_, new JValue (p0));
			return __ret;
		}
		IntPtr id_setColor_Lcom_evvira_annotations_AnnotationType_I;
static Delegate cb_setColor_Lcom_evvira_annotations_AnnotationType_I;
		
static Delegate GetSetColor_Lcom_evvira_annotations_AnnotationType_IHandler ()
		{
			if (cb_setColor_Lcom_evvira_annotations_AnnotationType_I == null)
				cb_setColor_Lcom_evvira_annotations_AnnotationType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetColor_Lcom_evvira_annotations_AnnotationType_I);
			return cb_setColor_Lcom_evvira_annotations_AnnotationType_I;
		}

		/// <summary>
		/// Setter callbacks are Actions rather than Funcs because the Java methods return void, so
		/// nothing is converted back.
		/// </summary>
		static void n_SetColor_Lcom_evvira_annotations_AnnotationType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is a primitive int and passes through without any mapping.
			__this.SetColor (p0, p1);
		}
#pragma warning disable 0169
		/// <summary>
		/// Calls setColor with signature "(Lcom/evvira/annotations/AnnotationType;I)V": an
		/// AnnotationType and an int, no result.
		/// </summary>
		public void SetColor (global::EvviRa.Annotations.AnnotationType p0, int p1)
		{
			if (id_setColor_Lcom_evvira_annotations_AnnotationType_I == IntPtr.Zero)
				id_setColor_Lcom_evvira_annotations_AnnotationType_I = JNIEnv.GetMethodID (class_ref, "setColor", "(Lcom/evvira/annotations/AnnotationType;I)V");
			// The arguments go as JValues in the order the Java signature lists them, and
			// CallVoidMethod returns nothing to convert.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setColor_Lcom_evvira_annotations_AnnotationType_I, new JValue (p0), new JValue (p1));
		}
		IntPtr id_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_;
static Delegate cb_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_;
		
static Delegate GetSetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_Handler ()
		{
			if (cb_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_ == null)
				cb_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_);
			return cb_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_;
		}

		static void n_SetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The String argument is copied into a managed string without taking ownership,
			// because the reference belongs to Java's calling frame.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetNoteAnnotationIcon (p0, p1);
		}
#pragma warning disable 0169
		public void SetNoteAnnotationIcon (global::EvviRa.Annotations.AnnotationType p0, string p1)
		{
			if (id_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_ == IntPtr.Zero)
				id_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNoteAnnotationIcon", "(Lcom/evvira/annotations/AnnotationType;Ljava/lang/String;)V");
			// The managed string must become a Java string before the call. NewString creates a
			// local reference that this method now owns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Deleting the local reference right after the call frees it at once. Otherwise each
			// call would keep one more local reference until control returns to Java, and a long
			// loop could fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// The text size setter follows the same pattern as setColor, with a float value in place
		/// of the int.
		/// </summary>
		IntPtr id_setTextSize_Lcom_evvira_annotations_AnnotationType_F;
static Delegate cb_setTextSize_Lcom_evvira_annotations_AnnotationType_F;
		
static Delegate GetSetTextSize_Lcom_evvira_annotations_AnnotationType_FHandler ()
		{
			if (cb_setTextSize_Lcom_evvira_annotations_AnnotationType_F == null)
				cb_setTextSize_Lcom_evvira_annotations_AnnotationType_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetTextSize_Lcom_evvira_annotations_AnnotationType_F);
			return cb_setTextSize_Lcom_evvira_annotations_AnnotationType_F;
		}

		static void n_SetTextSize_Lcom_evvira_annotations_AnnotationType_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTextSize (p0, p1);
		}
#pragma warning disable 0169
		/// <summary>
		/// "(Lcom/evvira/annotations/AnnotationType;F)V": the float is passed directly, and there
		/// is no result.
		/// </summary>
		public void SetTextSize (global::EvviRa.Annotations.AnnotationType p0, float p1)
		{
			if (id_setTextSize_Lcom_evvira_annotations_AnnotationType_F == IntPtr.Zero)
				id_setTextSize_Lcom_evvira_annotations_AnnotationType_F = JNIEnv.GetMethodID (class_ref, "setTextSize", "(Lcom/evvira/annotations/AnnotationType;F)V");
			// A float needs no local reference, so unlike SetNoteAnnotationIcon there is nothing
			// to delete after the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTextSize_Lcom_evvira_annotations_AnnotationType_F, new JValue (p0), new JValue (p1));
		}
		IntPtr id_setThickness_Lcom_evvira_annotations_AnnotationType_F;
static Delegate cb_setThickness_Lcom_evvira_annotations_AnnotationType_F;
		
static Delegate GetSetThickness_Lcom_evvira_annotations_AnnotationType_FHandler ()
		{
			if (cb_setThickness_Lcom_evvira_annotations_AnnotationType_F == null)
				cb_setThickness_Lcom_evvira_annotations_AnnotationType_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetThickness_Lcom_evvira_annotations_AnnotationType_F);
			return cb_setThickness_Lcom_evvira_annotations_AnnotationType_F;
		}

		static void n_SetThickness_Lcom_evvira_annotations_AnnotationType_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager __this = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Defaults.IAnnotationPreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvviRa.Annotations.AnnotationType p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetThickness (p0, p1);
		}
#pragma warning disable 0169
		/// <summary>
		/// SetThickness mirrors SetTextSize: same argument types and JNI pattern, only the Java
		/// method name differs.
		/// </summary>
		public void SetThickness (global::EvviRa.Annotations.AnnotationType p0, float p1)
		{
			if (id_setThickness_Lcom_evvira_annotations_AnnotationType_F == IntPtr.Zero)
				id_setThickness_Lcom_evvira_annotations_AnnotationType_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(Lcom/evvira/annotations/AnnotationType;F)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setThickness_Lcom_evvira_annotations_AnnotationType_F, new JValue (p0), new JValue (p1));
		}

#pragma warning restore 0169
	}
}

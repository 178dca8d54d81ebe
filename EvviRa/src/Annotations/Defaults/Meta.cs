/*
 * Lets managed code call three Java interfaces (a color-defaults provider, a defaults manager and
 * a note-icon provider) through wrappers around existing Java objects. Each invoker checks that
 * the handle is an instance of its Java interface, keeps a global reference to the object's
 * runtime class, and resolves JNI method IDs against that class before calling in. The static cb_
 * delegates and n_ methods run the other way: they turn a Java call into a call on a managed
 * implementation and convert the result back into a JNI value. Construct first and dispose last,
 * because every outgoing call relies on class_ref.
 */
using System;
using Android.Runtime;

namespace EvviRa.Annotations.Defaults
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Android callable wrapper is produced, so this type only wraps
    /// Java instances that already exist and is never instantiated from Java.
    /// </summary>
    [Register ("com/evvira/annotations/defaults/AnnotationDefaultsColorProvider", DoNotGenerateAcw=true)]
    internal class IAnnotationDefaultsColorProviderInvoker : Java.Lang.Object, IAnnotationDefaultsColorProvider {

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class. It is set in the
        /// constructor and released in Dispose, and every method ID lookup in this class runs
        /// against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
        /// before the base class takes ownership of it.
        /// </summary>
        public IAnnotationDefaultsColorProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid during the current JNI
            // frame. It is promoted to a global reference so it outlives this call, and the local
            // one is then deleted so the local reference table does not fill up.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Reports class_ref and this invoker type to the Java.Lang.Object base, which uses them as
        /// the class and managed type this binding covers when it dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IAnnotationDefaultsColorProviderInvoker); }
        }

        /// <summary>
        /// Hides the base GetObject so callers get the wrapper typed as the interface. The transfer
        /// value decides whether the wrapper takes over the passed reference.
        /// </summary>
        public static new IAnnotationDefaultsColorProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAnnotationDefaultsColorProvider> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException, naming the actual Java class, when the object does not
        /// implement the interface; otherwise it returns the handle unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // java_class_ref is a static field with an initializer, so it has been looked up
            // before this static method can read it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationDefaultsColorProvider"));
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after deleting it means a second Dispose skips the DeleteGlobalRef
        /// call instead of deleting a reference that has already been freed.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Delegate cached across all instances and built on first request. JNINativeWrapper wraps
        /// it so that managed exceptions are handled at the Java boundary. Each cb_ field in this
        /// file follows the same pattern.
        /// </summary>
        static Delegate cb_getDefaultColor;
        static Delegate GetGetDefaultColorHandler ()
        {
            if (cb_getDefaultColor == null)
                cb_getDefaultColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultColor);
            return cb_getDefaultColor;
        }

        /// <summary>
        /// Entry point when Java calls getDefaultColor on a managed implementation: jnienv and
        /// native__this identify the caller's environment and object.
        /// </summary>
        static int n_GetDefaultColor (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves ownership of native__this with the Java caller, so looking up
            // the managed peer does not release the caller's reference.
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DefaultColor;
        }

        /// <summary>
        /// Zero means the method ID has not been looked up yet. After the first lookup it is reused
        /// for the life of this instance, because it belongs to class_ref.
        /// </summary>
        IntPtr id_getDefaultColor;
        public int DefaultColor {
            get {
                if (id_getDefaultColor == IntPtr.Zero)
                    id_getDefaultColor = JNIEnv.GetMethodID (class_ref, "getDefaultColor", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getDefaultColor);
            }
        }

        static Delegate cb_getAvailableColors;
        static Delegate GetGetAvailableColorsHandler ()
        {
            if (cb_getAvailableColors == null)
                cb_getAvailableColors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableColors);
            return cb_getAvailableColors;
        }

        static IntPtr n_GetAvailableColors (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed int[] is copied into a new Java int array, and that array's local
            // reference is returned to Java.
            return JNIEnv.NewArray (__this.GetAvailableColors ());
        }

        IntPtr id_getAvailableColors;
        public int[] GetAvailableColors ()
        {
            if (id_getAvailableColors == IntPtr.Zero)
                id_getAvailableColors = JNIEnv.GetMethodID (class_ref, "getAvailableColors", "()[I");
            // "()[I" returns a Java int array. TransferLocalRef lets GetArray copy it into a
            // managed int[] and free the local reference, so the caller gets a plain managed copy.
            return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAvailableColors), JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static Delegate cb_getSupportedProperties;
        static Delegate GetGetSupportedPropertiesHandler ()
        {
            if (cb_getSupportedProperties == null)
                cb_getSupportedProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedProperties);
            return cb_getSupportedProperties;
        }

        static IntPtr n_GetSupportedProperties (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a local reference to the EnumSet's Java peer, which Java
            // receives as the method's return value.
            return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
        }

        IntPtr id_getSupportedProperties;
        public unsafe global::Java.Util.EnumSet SupportedProperties {
            get {
                if (id_getSupportedProperties == IntPtr.Zero)
                    id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
                // The returned local reference is handed to the managed EnumSet wrapper, which
                // from then on owns it.
                return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallObjectMethod (Handle, id_getSupportedProperties), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_forceDefaults;
        static Delegate GetForceDefaultsHandler ()
        {
            if (cb_forceDefaults == null)
                cb_forceDefaults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ForceDefaults);
            return cb_forceDefaults;
        }

        static bool n_ForceDefaults (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed bool is returned to Java as the jboolean result of forceDefaults.
            return __this.ForceDefaults ();
        }

        IntPtr id_forceDefaults;
        public bool ForceDefaults ()
        {
            if (id_forceDefaults == IntPtr.Zero)
                id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
            // "()Z" marks a no-argument method that returns boolean.
            return JNIEnv.CallBooleanMethod (Handle, id_forceDefaults);
        }

        /// <summary>
        /// Interface class used only by Validate for the instance check. It is resolved once per
        /// type when static fields are initialized.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationDefaultsColorProvider");
    }

    [Register ("com/evvira/annotations/defaults/AnnotationDefaultsManager", DoNotGenerateAcw=true)]
    internal partial class IAnnotationDefaultsManagerInvoker : Java.Lang.Object, IAnnotationDefaultsManager {

        /// <summary>
        /// Same role as in the color invoker: the global class reference used for every method
        /// lookup on the manager object.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Follows the same order as the color invoker: validate, promote the class reference to
        /// global, then delete the local one.
        /// </summary>
        public IAnnotationDefaultsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IAnnotationDefaultsManagerInvoker); }
        }

        public static new IAnnotationDefaultsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAnnotationDefaultsManager> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationDefaultsManager"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference once and then defers to the base class to release
        /// the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Each Java overload has its own cached delegate and ID field, named after its JNI
        /// parameter types so that the two getAnnotationDefaultsProvider overloads do not collide.
        /// </summary>
        static Delegate cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_;
        IntPtr id_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_;
        static Delegate GetGetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Handler ()
        {
            if (cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_ == null)
                cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_);
            return cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_;
        }

        /// <summary>
        /// native_p0 is the AnnotationType argument from Java. It is wrapped with DoNotTransfer so
        /// the Java caller keeps its reference.
        /// </summary>
        static IntPtr n_GetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The provider returned by the managed implementation is converted to a local JNI
            // reference for Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnnotationDefaultsProvider (p0));
            return __ret;
        }

        static Delegate cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_;
        IntPtr id_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_;
        static Delegate GetGetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_Handler ()
        {
            if (cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_ == null)
                cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_);
            return cb_getAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_;
        }

        /// <summary>
        /// Handles the overload that also takes a java.lang.Class. It has four IntPtr parameters:
        /// environment, receiver and two arguments.
        /// </summary>
        static IntPtr n_GetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Class argument is wrapped as a managed Java.Lang.Class without taking ownership.
            var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnnotationDefaultsProvider (p0, p1));
            return __ret;
        }

        static Delegate cb_setAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_;
        IntPtr id_setAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_;
        /// <summary>
        /// Uses an Action delegate because setAnnotationDefaultsProvider returns void, so the
        /// callback passes nothing back to Java.
        /// </summary>
        static Delegate GetSetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_Handler ()
        {
            if (cb_setAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_ == null)
                cb_setAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_);
            return cb_setAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_;
        }

        static void n_SetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The provider argument is resolved as the managed interface, so either a managed
            // implementation or a Java object wrapped by an invoker can be passed to the setter.
            var p1 = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetAnnotationDefaultsProvider (p0, p1);
        }

        static Delegate cb_supportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_;
        IntPtr id_supportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_;
        static Delegate GetSupportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_Handler ()
        {
            if (cb_supportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_ == null)
                cb_supportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SupportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_);
            return cb_supportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_;
        }

        /// <summary>
        /// Returns the managed answer as the Java boolean result. Both arguments are borrowed from
        /// the caller, not owned.
        /// </summary>
        static bool n_SupportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<EvviRa.Annotations.AnnotationType> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.AnnotationProperty> (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SupportsAnnotationProperty (p0, p1);
            return __ret;
        }

        /// <summary>
        /// Interface class for the manager, used by Validate in the same way as in the other
        /// invokers.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationDefaultsManager");

			/// <summary>
			/// Binds this method to the Java method name and JNI signature given here, which must
			/// match the string passed to GetMethodID below.
			/// </summary>
			[Register ("getAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;)Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;", "")]
			public unsafe IAnnotationDefaultsProvider GetAnnotationDefaultsProvider (EvviRa.Annotations.AnnotationType p0)
			{
				// The method ID is resolved from class_ref on every call rather than cached.
				// JValue passes p0's Java handle as the argument, and TransferLocalRef gives the
				// returned reference to the provider wrapper.
				return global::Java.Lang.Object.GetObject<IAnnotationDefaultsProvider> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;)Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("getAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;Ljava/lang/Class;)Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;", "")]
			public unsafe IAnnotationDefaultsProvider GetAnnotationDefaultsProvider (EvviRa.Annotations.AnnotationType p0, global::Java.Lang.Class p1)
			{
				// Same as the one-argument overload, but both the AnnotationType and the Class are
				// passed as JValue arguments in the order the signature declares.
				return global::Java.Lang.Object.GetObject<IAnnotationDefaultsProvider> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;Ljava/lang/Class;)Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;)V", "")]
			public unsafe void SetAnnotationDefaultsProvider (EvviRa.Annotations.AnnotationType p0, EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider p1)
			{
				// A void call with two object arguments. Its signature ends in V, so there is
				// nothing to convert back.
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;)V"), new JValue (p0), new JValue (p1));
			}

			[Register ("supportsAnnotationProperty", "(Lcom/evvira/annotations/AnnotationType;Lcom/evvira/annotations/defaults/AnnotationProperty;)Z", "")]
			public unsafe bool SupportsAnnotationProperty (EvviRa.Annotations.AnnotationType p0, EvviRa.Annotations.Defaults.AnnotationProperty p1)
			{
				// The signature ends in Z, so CallBooleanMethod returns Java's answer directly as
				// a bool.
				return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "supportsAnnotationProperty", "(Lcom/evvira/annotations/AnnotationType;Lcom/evvira/annotations/defaults/AnnotationProperty;)Z"), new JValue (p0), new JValue (p1));
			}
    }

    /// <summary>
    /// Wraps Java objects that supply note icon names. The structure matches the color invoker, but
    /// the results are strings instead of ints.
    /// </summary>
    [Register ("com/evvira/annotations/defaults/AnnotationDefaultsNoteIconProvider", DoNotGenerateAcw=true)]
    internal class IAnnotationDefaultsNoteIconProviderInvoker : Java.Lang.Object, IAnnotationDefaultsNoteIconProvider {

        /// <summary>
        /// Global class reference for the icon provider, released in Dispose.
        /// </summary>
        IntPtr class_ref;

        public IAnnotationDefaultsNoteIconProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IAnnotationDefaultsNoteIconProviderInvoker); }
        }

        public static new IAnnotationDefaultsNoteIconProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAnnotationDefaultsNoteIconProvider> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects any handle that is not an instance of the note-icon provider interface,
            // naming its actual class in the exception.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evvira.annotations.defaults.AnnotationDefaultsNoteIconProvider"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        static Delegate cb_getDefaultIconName;
        static Delegate GetGetDefaultIconNameHandler ()
        {
            if (cb_getDefaultIconName == null)
                cb_getDefaultIconName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultIconName);
            return cb_getDefaultIconName;
        }

        static IntPtr n_GetDefaultIconName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsNoteIconProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string from the managed result, and a local reference to it
            // is returned to Java.
            return JNIEnv.NewString (__this.DefaultIconName);
        }

        IntPtr id_getDefaultIconName;
        public string DefaultIconName {
            get {
                if (id_getDefaultIconName == IntPtr.Zero)
                    id_getDefaultIconName = JNIEnv.GetMethodID (class_ref, "getDefaultIconName", "()Ljava/lang/String;");
                // GetString reads the returned Java string into a managed string and, because of
                // TransferLocalRef, releases the local reference.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultIconName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getAvailableIconNames;
        static Delegate GetGetAvailableIconNamesHandler ()
        {
            if (cb_getAvailableIconNames == null)
                cb_getAvailableIconNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableIconNames);
            return cb_getAvailableIconNames;
        }

        static IntPtr n_GetAvailableIconNames (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsNoteIconProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string[] is copied into a new Java String array for the caller.
            return JNIEnv.NewArray (__this.GetAvailableIconNames ());
        }

        IntPtr id_getAvailableIconNames;
        public string[] GetAvailableIconNames ()
        {
            if (id_getAvailableIconNames == IntPtr.Zero)
                id_getAvailableIconNames = JNIEnv.GetMethodID (class_ref, "getAvailableIconNames", "()[Ljava/lang/String;");
            // "()[Ljava/lang/String;" returns a String array, which is copied element by element
            // into a managed string[] with typeof(string) as the element type.
            return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAvailableIconNames), JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        static Delegate cb_getSupportedProperties;
        static Delegate GetGetSupportedPropertiesHandler ()
        {
            if (cb_getSupportedProperties == null)
                cb_getSupportedProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedProperties);
            return cb_getSupportedProperties;
        }

        static IntPtr n_GetSupportedProperties (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsNoteIconProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same EnumSet marshaling as in the color invoker: the managed set's peer goes back to
            // Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.SupportedProperties);
        }

        IntPtr id_getSupportedProperties;
        public unsafe global::Java.Util.EnumSet SupportedProperties {
            get {
                if (id_getSupportedProperties == IntPtr.Zero)
                    id_getSupportedProperties = JNIEnv.GetMethodID (class_ref, "getSupportedProperties", "()Ljava/util/EnumSet;");
                // The managed EnumSet wrapper takes ownership of the local reference from
                // CallObjectMethod.
                return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallObjectMethod (Handle, id_getSupportedProperties), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_forceDefaults;
        static Delegate GetForceDefaultsHandler ()
        {
            if (cb_forceDefaults == null)
                cb_forceDefaults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ForceDefaults);
            return cb_forceDefaults;
        }

        static bool n_ForceDefaults (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EvviRa.Annotations.Defaults.IAnnotationDefaultsNoteIconProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the managed implementation's bool back to Java unchanged.
            return __this.ForceDefaults ();
        }

        IntPtr id_forceDefaults;
        public bool ForceDefaults ()
        {
            if (id_forceDefaults == IntPtr.Zero)
                id_forceDefaults = JNIEnv.GetMethodID (class_ref, "forceDefaults", "()Z");
            // The method ID is cached in id_forceDefaults after the first call, the same way as
            // for the other getters in this class.
            return JNIEnv.CallBooleanMethod (Handle, id_forceDefaults);
        }

        /// <summary>
        /// Looked up once during static initialization and used only in Validate's instance check.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/annotations/defaults/AnnotationDefaultsNoteIconProvider");
    }
}

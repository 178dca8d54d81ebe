/*
 * Exposes the Java class ColorPickerInspectorDetailView, a ScrollView that implements
 * IPropertyInspectorView, to .NET through JNI. The first time a getter runs, it looks up its Java
 * method ID and caches it in a static field. Each later call picks a dispatch path by comparing
 * the runtime type with ThresholdType. Java can also call into .NET: a static n_ callback resolves
 * the managed peer from the JNI handle and reads the virtual property. The matching Get…Handler
 * builds that callback once, and the Register attribute names it together with the Java method
 * name and signature.
 */
using System; using Android.Runtime; namespace EvviRa.UI.Inspector.Views { // Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorDetailView']"
    [Register ("com/evvira/ui/inspector/views/ColorPickerInspectorDetailView", DoNotGenerateAcw=true)]
    public partial class ColorPickerInspectorDetailView : global::Android.Widget.ScrollView, global::EvviRa.UI.Inspector.Views.IPropertyInspectorView {

        /// <summary>
        /// Starts as zero, and class_ref's FindClass call fills it on first use, so later lookups
        /// reuse the same class handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/evvira/ui/inspector/views/ColorPickerInspectorDetailView", ref java_class_handle);
            }
        }

        /// <summary>
        /// Getters compare GetType() with ThresholdType, then pass ThresholdClass to the
        /// non-virtual call, so a managed subclass still reaches this Java class's own
        /// implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ColorPickerInspectorDetailView); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes
        /// ownership of the given JNI reference or only borrows it.
        /// </summary>
        protected ColorPickerInspectorDetailView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
        static IntPtr id_ctor_Landroid_content_Context_arrayIIZ;
#pragma warning restore 0169

        /// <summary>
        /// Holds the marshalling delegate so it is created once and kept reachable while Java can
        /// still call it; the Register attribute on the getter names GetGetMaximumHeightHandler as
        /// its source.
        /// </summary>
        static Delegate cb_getMaximumHeight;
#pragma warning disable 0169
        static Delegate GetGetMaximumHeightHandler ()
        {
            if (cb_getMaximumHeight == null)
                cb_getMaximumHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaximumHeight);
            return cb_getMaximumHeight;
        }

        /// <summary>
        /// Entry point for Java calls to getMaximumHeight. DoNotTransfer leaves the caller's
        /// reference alone, and reading the virtual property lets a managed override supply the
        /// value.
        /// </summary>
        static int n_GetMaximumHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaximumHeight;
        }
#pragma warning restore 0169

        static IntPtr id_getMaximumHeight;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorDetailView']/method[@name='getMaximumHeight' and count(parameter)=0]"
        public virtual unsafe int MaximumHeight {
            [Register ("getMaximumHeight", "()I", "GetGetMaximumHeightHandler")]
            get {
                // IntPtr.Zero means the method ID has not been looked up yet; the first call
                // resolves it against class_ref and stores it for every instance.
                if (id_getMaximumHeight == IntPtr.Zero)
                    id_getMaximumHeight = JNIEnv.GetMethodID (class_ref, "getMaximumHeight", "()I");
                try {

                    // When the object is exactly this type, a normal virtual call is made. A
                    // managed subclass gets a non-virtual call instead, because a virtual call
                    // would land back in its override and recurse.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getMaximumHeight);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumHeight", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Same callback and caching pattern as MaximumHeight, here for
        /// getPropertyInspectorMaxHeight.
        /// </summary>
        static Delegate cb_getPropertyInspectorMaxHeight;
#pragma warning disable 0169
        static Delegate GetGetPropertyInspectorMaxHeightHandler ()
        {
            if (cb_getPropertyInspectorMaxHeight == null)
                cb_getPropertyInspectorMaxHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPropertyInspectorMaxHeight);
            return cb_getPropertyInspectorMaxHeight;
        }

        static int n_GetPropertyInspectorMaxHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PropertyInspectorMaxHeight;
        }
#pragma warning restore 0169

        static IntPtr id_getPropertyInspectorMaxHeight;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorDetailView']/method[@name='getPropertyInspectorMaxHeight' and count(parameter)=0]"
        public virtual unsafe int PropertyInspectorMaxHeight {
            [Register ("getPropertyInspectorMaxHeight", "()I", "GetGetPropertyInspectorMaxHeightHandler")]
            get {
                if (id_getPropertyInspectorMaxHeight == IntPtr.Zero)
                    id_getPropertyInspectorMaxHeight = JNIEnv.GetMethodID (class_ref, "getPropertyInspectorMaxHeight", "()I");
                try {

                    // Same dispatch choice as MaximumHeight: virtual for this exact type,
                    // non-virtual against ThresholdClass for a managed subclass.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getPropertyInspectorMaxHeight);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyInspectorMaxHeight", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Same callback and caching pattern as MaximumHeight, here for
        /// getPropertyInspectorMinHeight.
        /// </summary>
        static Delegate cb_getPropertyInspectorMinHeight;
#pragma warning disable 0169
        static Delegate GetGetPropertyInspectorMinHeightHandler ()
        {
            if (cb_getPropertyInspectorMinHeight == null)
                cb_getPropertyInspectorMinHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPropertyInspectorMinHeight);
            return cb_getPropertyInspectorMinHeight;
        }

        static int n_GetPropertyInspectorMinHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PropertyInspectorMinHeight;
        }
#pragma warning restore 0169

        static IntPtr id_getPropertyInspectorMinHeight;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorDetailView']/method[@name='getPropertyInspectorMinHeight' and count(parameter)=0]"
        public virtual unsafe int PropertyInspectorMinHeight {
            [Register ("getPropertyInspectorMinHeight", "()I", "GetGetPropertyInspectorMinHeightHandler")]
            get {
                if (id_getPropertyInspectorMinHeight == IntPtr.Zero)
                    id_getPropertyInspectorMinHeight = JNIEnv.GetMethodID (class_ref, "getPropertyInspectorMinHeight", "()I");
                try {

                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getPropertyInspectorMinHeight);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyInspectorMinHeight", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Same callback and caching pattern as MaximumHeight, here for getSuggestedHeight.
        /// </summary>
        static Delegate cb_getSuggestedHeight;
#pragma warning disable 0169
        static Delegate GetGetSuggestedHeightHandler ()
        {
            if (cb_getSuggestedHeight == null)
                cb_getSuggestedHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSuggestedHeight);
            return cb_getSuggestedHeight;
        }

        static int n_GetSuggestedHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SuggestedHeight;
        }
#pragma warning restore 0169

        static IntPtr id_getSuggestedHeight;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorDetailView']/method[@name='getSuggestedHeight' and count(parameter)=0]"
        public virtual unsafe int SuggestedHeight {
            [Register ("getSuggestedHeight", "()I", "GetGetSuggestedHeightHandler")]
            get {
                if (id_getSuggestedHeight == IntPtr.Zero)
                    id_getSuggestedHeight = JNIEnv.GetMethodID (class_ref, "getSuggestedHeight", "()I");
                try {

                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getSuggestedHeight);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuggestedHeight", "()I"));
                } finally {
                }
            }
        }

        static Delegate cb_getView;
#pragma warning disable 0169
        static Delegate GetGetViewHandler ()
        {
            if (cb_getView == null)
                cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
            return cb_getView;
        }

        /// <summary>
        /// Returns the managed View to Java by turning it into a JNI local reference through
        /// ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
        {
            global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView __this = global::Java.Lang.Object.GetObject<global::EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.View);
        }
#pragma warning restore 0169

        static IntPtr id_getView;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui.inspector.views']/class[@name='ColorPickerInspectorDetailView']/method[@name='getView' and count(parameter)=0]"
        public virtual unsafe global::Android.Views.View View {
            [Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
            get {
                if (id_getView == IntPtr.Zero)
                    id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
                try {

                    // TransferLocalRef hands the local reference returned by CallObjectMethod to
                    // the resulting wrapper, which then owns it, instead of leaving it in the
                    // current JNI frame.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

			/// <summary>
			/// Unlike the getters, this method looks up its method ID on every call and always
			/// calls virtually, with no ThresholdType check; its Register entry names no handler.
			/// </summary>
			[Register ("bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V", "")]
			public virtual unsafe void BindController (global::EvviRa.UI.Inspector.IPropertyInspectorController p0)
			{
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V"), new JValue (p0));
			}
    }
}

/*
 * Exposes the Java class com/evvira/ui/IXNOZOViews and its nested types to C# through JNI. Calls
 * go both ways. A managed member looks up a JNI method or field ID on first use, caches it, calls
 * into Java and wraps the returned handle as a managed peer. For a virtual member, the runtime
 * fetches the delegate from the Get...Handler named in its Register attribute, and that delegate's
 * n_ method wraps Java's handles and calls the managed member, so a C# override answers Java
 * callers. The nested Type wraps a Java enum of view kinds, IPSPDFView with its invoker covers
 * Java objects implementing IXNOZOViews$IXNOZOView, and the events at the end turn two Java
 * listener registrations into C# events.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;

namespace EvviRa.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']"
    [global::Android.Runtime.Register ("com/evvira/ui/IXNOZOViews", DoNotGenerateAcw=true)]
    public class IXNOZOViews : global::Java.Lang.Object {
        static IntPtr id_ctor_Landroid_view_View_Lcom_evvira_ui_IXNOZOFragment_Lcom_evvira_configuration_activity_IXNOZOActivityConfiguration_;

        /// <summary>
        /// Holds the global reference that JNIEnv.FindClass stores for IXNOZOViews; it stays
        /// IntPtr.Zero until class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every static method ID of IXNOZOViews in this file is resolved against this class. The
        /// nested Type has its own class_ref, which hides this one inside Type.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // FindClass with a ref argument does the lookup only while java_class_handle is
                // IntPtr.Zero and returns the stored handle on later reads. The cost of finding
                // the class is therefore paid once per process and not once per call.
                return JNIEnv.FindClass ("com/evvira/ui/IXNOZOViews", ref java_class_handle);
            }
        }

        /// <summary>
        /// A managed subclass inherits ThresholdClass and ThresholdType. The dispatch checks
        /// compare GetType() with ThresholdType to tell such a subclass apart from a plain
        /// IXNOZOViews.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            // Only an object whose runtime type is exactly IXNOZOViews matches this value in the
            // GetType() == ThresholdType tests below. A subclass that overrode this property to
            // return its own type would take the virtual branch instead.
            get { return typeof (IXNOZOViews); }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer tells the base whether it takes over the handle
        /// and later releases it (TransferLocalRef, TransferGlobalRef) or leaves it with the caller
        /// (DoNotTransfer). Instances are built from handles that Java hands over, for example by
        /// GetObject in the n_ callbacks.
        /// </summary>
        protected IXNOZOViews (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath enum reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']"
        [global::Android.Runtime.Register ("com/evvira/ui/IXNOZOViews$Type", DoNotGenerateAcw=true)]
        public sealed class Type : global::Java.Lang.Enum {

            /// <summary>
            /// Type wraps a Java enum, so each static property returns the managed peer of a Java
            /// constant and not a C# enum value. Each property has its own static field ID, which
            /// starts at IntPtr.Zero and is filled on the first read of that property.
            /// </summary>
            static IntPtr VIEW_NONE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']/field[@name='VIEW_NONE']"
            [Register ("VIEW_NONE")]
            public static EvviRa.UI.IXNOZOViews.Type ViewNone {
                get {
                    // A static field ID needs both the field name and its JNI type signature, here
                    // the nested enum class itself. Both must match the Java declaration exactly,
                    // or GetStaticFieldID fails on this first read.
                    if (VIEW_NONE_jfieldId == IntPtr.Zero)
                        VIEW_NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW_NONE", "Lcom/evvira/ui/IXNOZOViews$Type;");
                    // Only the field ID is cached. The constant's object reference is read anew
                    // from Java on every access, as a fresh local reference.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIEW_NONE_jfieldId);
                    // TransferLocalRef lets GetObject release the local reference once it has
                    // found or created the managed peer, so repeated reads of ViewNone do not pile
                    // up local references.
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for VIEW_OUTLINE, filled lazily like the ID for VIEW_NONE above.
            /// </summary>
            static IntPtr VIEW_OUTLINE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']/field[@name='VIEW_OUTLINE']"
            [Register ("VIEW_OUTLINE")]
            public static EvviRa.UI.IXNOZOViews.Type ViewOutline {
                get {
                    // This is the same one-time lookup as for ViewNone, aimed at the VIEW_OUTLINE
                    // constant with the same enum type signature.
                    if (VIEW_OUTLINE_jfieldId == IntPtr.Zero)
                        VIEW_OUTLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW_OUTLINE", "Lcom/evvira/ui/IXNOZOViews$Type;");
                    // The field ID is cached here too, but each read fetches the constant anew as
                    // a local reference.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIEW_OUTLINE_jfieldId);
                    // The local reference passes to GetObject, which releases it after producing
                    // the Type peer.
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for VIEW_SEARCH, IntPtr.Zero until ViewSearch is first read.
            /// </summary>
            static IntPtr VIEW_SEARCH_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']/field[@name='VIEW_SEARCH']"
            [Register ("VIEW_SEARCH")]
            public static EvviRa.UI.IXNOZOViews.Type ViewSearch {
                get {
                    // This is the one-time lookup for VIEW_SEARCH. The name string has to match
                    // the Java constant exactly, including case.
                    if (VIEW_SEARCH_jfieldId == IntPtr.Zero)
                        VIEW_SEARCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW_SEARCH", "Lcom/evvira/ui/IXNOZOViews$Type;");
                    // The constant is read from the static field on each access to ViewSearch.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIEW_SEARCH_jfieldId);
                    // The result is wrapped as a Type peer and its local reference is released.
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for VIEW_THUMBNAIL_BAR.
            /// </summary>
            static IntPtr VIEW_THUMBNAIL_BAR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']/field[@name='VIEW_THUMBNAIL_BAR']"
            [Register ("VIEW_THUMBNAIL_BAR")]
            public static EvviRa.UI.IXNOZOViews.Type ViewThumbnailBar {
                get {
                    // This is the one-time lookup for VIEW_THUMBNAIL_BAR against Type's own
                    // class_ref, not against the outer IXNOZOViews class.
                    if (VIEW_THUMBNAIL_BAR_jfieldId == IntPtr.Zero)
                        VIEW_THUMBNAIL_BAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW_THUMBNAIL_BAR", "Lcom/evvira/ui/IXNOZOViews$Type;");
                    // The static object field is read on each access; only the ID is kept.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIEW_THUMBNAIL_BAR_jfieldId);
                    // The returned local reference is handed over to GetObject and released there.
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for VIEW_THUMBNAIL_GRID, the last of the five constants exposed
            /// here.
            /// </summary>
            static IntPtr VIEW_THUMBNAIL_GRID_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']/field[@name='VIEW_THUMBNAIL_GRID']"
            [Register ("VIEW_THUMBNAIL_GRID")]
            public static EvviRa.UI.IXNOZOViews.Type ViewThumbnailGrid {
                get {
                    // This is the one-time lookup for VIEW_THUMBNAIL_GRID. Its signature names the
                    // nested class with a dollar sign, which is how JNI spells a nested Java
                    // class.
                    if (VIEW_THUMBNAIL_GRID_jfieldId == IntPtr.Zero)
                        VIEW_THUMBNAIL_GRID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW_THUMBNAIL_GRID", "Lcom/evvira/ui/IXNOZOViews$Type;");
                    // The constant is read from Java each time ViewThumbnailGrid is accessed.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIEW_THUMBNAIL_GRID_jfieldId);
                    // GetObject turns the local reference into the Type peer and releases the
                    // reference.
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Type needs its own handle field. If it shared the outer java_class_handle, both
            /// class_ref getters would return whichever class was found first.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// This class_ref hides the outer IXNOZOViews.class_ref inside Type. As a result the
            /// VIEW_* fields, valueOf and values are resolved against IXNOZOViews$Type. Without it
            /// those lookups would go to the outer IXNOZOViews class instead.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    // Same caching as the outer class_ref, but for IXNOZOViews$Type.
                    return JNIEnv.FindClass ("com/evvira/ui/IXNOZOViews$Type", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                // Type is sealed, so no managed subclass can exist. Its threshold class is simply
                // the Java enum class.
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // This matches Type's sealed runtime type. Type has no GetType() test, because
                // none of its members dispatch virtually.
                get { return typeof (Type); }
            }

            /// <summary>
            /// Static method IDs for the enum's valueOf and values. Each is resolved once, on the
            /// first call of ValueOf or Values.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;
            /// <summary>
            /// Internal, so code outside this assembly gets Type instances from the static
            /// properties, ValueOf, Values or GetObject rather than by constructing them from a
            /// handle.
            /// </summary>
            internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/evvira/ui/IXNOZOViews$Type;", "")]
            public static new EvviRa.UI.IXNOZOViews.Type ValueOf (string p0)
            {
                // ValueOf is declared new because Java.Lang.Enum already has a static ValueOf.
                // This one is bound to the nested enum's own valueOf, with Type as its fixed
                // return type.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evvira/ui/IXNOZOViews$Type;");
                // The managed string becomes a Java string held as a new local reference. This
                // method owns that reference and deletes it after the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // Java's Enum.valueOf matches the exact constant name. For example, "VIEW_SEARCH"
                // yields the same constant that ViewSearch returns, while "view_search" or any
                // name not among the constants makes Java throw IllegalArgumentException.
                IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0));
                // The result is wrapped with TransferLocalRef, so GetObject releases the returned
                // local reference once the Type peer exists.
                EvviRa.UI.IXNOZOViews.Type __result = global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (__ret, JniHandleOwnership.TransferLocalRef);
                // JValue passed only the raw handle and took no ownership, so the argument
                // string's local reference is deleted here, after the result has been wrapped.
                JNIEnv.DeleteLocalRef (native_p0);
                return __result;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/enum[@name='IXNOZOViews.Type']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/evvira/ui/IXNOZOViews$Type;", "")]
            public static EvviRa.UI.IXNOZOViews.Type[] Values ()
            {
                // This is the one-time lookup of the static values() method, whose signature
                // returns an array of the nested enum type.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evvira/ui/IXNOZOViews$Type;");
                try {
                    // values() returns a new Java array holding every constant in Java declaration
                    // order. GetArray copies it into a managed Type[] of peers and releases the
                    // array's local reference because of TransferLocalRef.
                    return (EvviRa.UI.IXNOZOViews.Type[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (EvviRa.UI.IXNOZOViews.Type));
                } finally {
                }
            }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']"
        [Register ("com/evvira/ui/IXNOZOViews$IXNOZOView", "", "EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker")]
        public interface IPSPDFView : IJavaObject {

            /// <summary>
            /// The connector string in this Register attribute names GetIsDisplayedHandler on
            /// IPSPDFViewInvoker in the EvviRa.Android assembly. Java calls of isDisplayed on a
            /// managed implementation reach it through that name.
            /// </summary>
            bool IsDisplayed {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='isDisplayed' and count(parameter)=0]"
                [Register ("isDisplayed", "()Z", "GetIsDisplayedHandler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
                get;
            }


            /// <summary>
            /// Bound to Java getIXNOZOViewType. The value is a Type peer, so it can be compared
            /// with constants such as ViewOutline or ViewThumbnailGrid.
            /// </summary>
            EvviRa.UI.IXNOZOViews.Type IXNOZOViewType {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='getIXNOZOViewType' and count(parameter)=0]"
                [Register ("getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;", "GetGetIXNOZOViewTypeHandler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
                get;
            }


            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='addOnVisibilityChangedListener' and count(parameter)=1 and parameter[1][@type='com.evvira.listeners.OnVisibilityChangedListener']]"
            [Register ("addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "GetAddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
            void AddOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0);


            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='clearDocument' and count(parameter)=0]"
            [Register ("clearDocument", "()V", "GetClearDocumentHandler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
            void ClearDocument ();


            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='hide' and count(parameter)=0]"
            [Register ("hide", "()V", "GetHideViewHandler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
            void HideView ();


            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='removeOnVisibilityChangedListener' and count(parameter)=1 and parameter[1][@type='com.evvira.listeners.OnVisibilityChangedListener']]"
            [Register ("removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "GetRemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
            void RemoveOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0);


            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='setDocument' and count(parameter)=3 and parameter[1][@type='com.evvira.document.IXNOZODocument'] and parameter[2][@type='com.evvira.configuration.IXNOZOConfiguration'] and parameter[3][@type='com.evvira.events.EventBus']]"
            [Register ("setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V", "GetSetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_Handler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
            void SetDocument (EvviRa.Document.IXNOZODocument p0, EvviRa.Configuration.IXNOZOConfiguration p1, EvviRa.EventsSdk.EventBus p2);


            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/interface[@name='IXNOZOViews.IXNOZOView']/method[@name='show' and count(parameter)=0]"
            [Register ("show", "()V", "GetShowViewHandler:EvviRa.UI.IXNOZOViews/IPSPDFViewInvoker, EvviRa.Android")]
            void ShowView ();
        }

        /// <summary>
        /// Wraps a Java object that implements IXNOZOViews$IXNOZOView but has no managed peer of its
        /// own. The Register attribute on IPSPDFView names this type for that purpose, and
        /// DoNotGenerateAcw means no Java class is generated for it.
        /// </summary>
        [global::Android.Runtime.Register ("com/evvira/ui/IXNOZOViews$IXNOZOView", DoNotGenerateAcw=true)]
        internal class IPSPDFViewInvoker : global::Java.Lang.Object, IPSPDFView {

            /// <summary>
            /// A global reference to the Java object's runtime class, created in the constructor
            /// and deleted in Dispose. A plain local reference would stop being valid once the JNI
            /// frame that created it ended.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Validate runs as the argument to the base constructor. A handle that does not
            /// implement IXNOZOViews$IXNOZOView therefore throws InvalidCastException before the base
            /// takes the handle.
            /// </summary>
            public IPSPDFViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass gives the object's concrete Java class, not the interface class.
                // Its result is a local reference that is valid only within the current native
                // frame.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                // The local reference is promoted to a global one before being stored, because the
                // invoker outlives the frame in which it was constructed.
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                // Once the global reference exists, the local one is no longer needed. Deleting it
                // keeps the local reference table from growing when many invokers are built in one
                // frame.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            protected override IntPtr ThresholdClass {
                // The invoker's threshold class is the wrapped object's own concrete class, found
                // in the constructor.
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // The threshold type is the invoker type itself.
                get { return typeof (IPSPDFViewInvoker); }
            }

            /// <summary>
            /// A static initializer resolves this value, so it is set before any constructor runs.
            /// Validate relies on that, because it is called before the instance exists.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/evvira/ui/IXNOZOViews$IXNOZOView");

            /// <summary>
            /// new hides Java.Lang.Object.GetObject so that callers get the result typed as
            /// IPSPDFView. GetObject reuses an existing managed peer for the handle when there is
            /// one, and otherwise may wrap the handle in this invoker.
            /// </summary>
            public static new IPSPDFView GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IPSPDFView> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // IsInstanceOf also accepts any class that implements the interface, so only
                // handles of unrelated classes fail. Under JNI rules a null object counts as an
                // instance of every class, so IntPtr.Zero passes this check.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.evvira.ui.IXNOZOViews.IXNOZOView"));
                // The handle is returned unchanged, which lets the check run inside the base
                // constructor's argument list.
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // The class reference is deleted before the base releases the object handle.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                // Zeroing the field makes a second Dispose call skip the delete rather than free
                // the same global reference twice.
                class_ref = IntPtr.Zero;
                // base.Dispose runs last, so the object's own handle is released after the
                // invoker's class reference.
                base.Dispose (disposing);
            }

            /// <summary>
            /// This is an instance field, unlike the static IDs of IXNOZOViews, because it is
            /// resolved against this invoker's own class_ref.
            /// </summary>
            IntPtr id_isDisplayed;

            public bool IsDisplayed {
                get {
                    // Each invoker resolves isDisplayed on first use against its own class_ref, so
                    // a second invoker of the same Java class repeats this lookup once.
                    if (id_isDisplayed == IntPtr.Zero)
                        id_isDisplayed = JNIEnv.GetMethodID (class_ref, "isDisplayed", "()Z");
                    // CallBooleanMethod dispatches virtually on the Java object, so the concrete
                    // class's implementation answers, whatever that class is.
                    return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDisplayed);
                }
            }
            /// <summary>
            /// The delegate is kept once per process and shared by every object. It carries no
            /// instance, because the instance arrives as native__this on each call.
            /// </summary>
            static Delegate cb_isDisplayed;
#pragma warning disable 0169
            /// <summary>
            /// No managed code calls this getter. The runtime reaches it by the name in the
            /// connector string of the interface's Register attribute when it binds the Java native
            /// method. Renaming the getter, IPSPDFViewInvoker or the EvviRa.Android assembly
            /// breaks that binding; the same holds for every Get...Handler below.
            /// </summary>
            static Delegate GetIsDisplayedHandler ()
            {
                // CreateDelegate wraps n_IsDisplayed so that a managed exception thrown during the
                // callback is handed to Java rather than escaping across the native boundary.
                if (cb_isDisplayed == null)
                    cb_isDisplayed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisplayed);
                return cb_isDisplayed;
            }

            /// <summary>
            /// Runs when Java calls isDisplayed on an object whose managed peer implements
            /// IPSPDFView. It turns the JNI arguments back into managed objects and forwards the
            /// call.
            /// </summary>
            static bool n_IsDisplayed (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer is used because native__this belongs to the JNI frame of this
                // callback. The peer must not release it.
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // This interface call reaches the managed implementation, which may be a user
                // class or this invoker.
                return __this.IsDisplayed;
            }
#pragma warning restore 0169

            /// <summary>
            /// Instance field: the ID is resolved against this invoker's class_ref, like
            /// id_isDisplayed.
            /// </summary>
            IntPtr id_getIXNOZOViewType;

            public EvviRa.UI.IXNOZOViews.Type IXNOZOViewType {
                get {
                    // The ID for getIXNOZOViewType is looked up once per invoker, on the first
                    // read of the property.
                    if (id_getIXNOZOViewType == IntPtr.Zero)
                        id_getIXNOZOViewType = JNIEnv.GetMethodID (class_ref, "getIXNOZOViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;");
                    // The returned local reference goes to GetObject with TransferLocalRef and is
                    // released once the Type peer exists. A null result from Java comes back as
                    // null.
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIXNOZOViewType), JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Shared delegate for Java calls of getIXNOZOViewType on managed implementations.
            /// </summary>
            static Delegate cb_getIXNOZOViewType;
#pragma warning disable 0169
            static Delegate GetGetIXNOZOViewTypeHandler ()
            {
                if (cb_getIXNOZOViewType == null)
                    cb_getIXNOZOViewType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIXNOZOViewType);
                return cb_getIXNOZOViewType;
            }

            /// <summary>
            /// Runs for Java callers. It reads the managed property and hands the result back as a
            /// JNI handle.
            /// </summary>
            static IntPtr n_GetIXNOZOViewType (IntPtr jnienv, IntPtr native__this)
            {
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle gives Java a new local reference to the Type's Java object, or
                // a null handle for a null value. The JNI frame owns it after return.
                return JNIEnv.ToLocalJniHandle (__this.IXNOZOViewType);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-invoker ID of addOnVisibilityChangedListener, found against this object's class.
            /// </summary>
            IntPtr id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;

            public unsafe void AddOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
            {
                if (id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == IntPtr.Zero)
                    id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNIEnv.GetMethodID (class_ref, "addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V");
                // stackalloc keeps the one-element argument array on the stack for this single
                // call, so it needs no heap allocation or cleanup.
                JValue* __args = stackalloc JValue [1];
                // JValue carries the listener's Java handle, so the listener has to be a
                // Java-backed object implementing IOnVisibilityChangedListener.
                __args [0] = new JValue (p0);
                // CallVoidMethod dispatches virtually on the wrapped object with the argument
                // array built above.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_, __args);
            }
            static Delegate cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
#pragma warning disable 0169
            /// <summary>
            /// The connector on the interface names this getter for addOnVisibilityChangedListener,
            /// and the runtime calls it to get the native callback.
            /// </summary>
            static Delegate GetAddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
            {
                if (cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null)
                    cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_);
                return cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
            }

            /// <summary>
            /// Bridges a Java call of addOnVisibilityChangedListener on a managed implementation
            /// back to its C# method.
            /// </summary>
            static void n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // native_p0 is wrapped with DoNotTransfer because the local reference belongs to
                // this callback's JNI frame. The existing peer of the listener is returned when it
                // has one.
                EvviRa.Listeners.IOnVisibilityChangedListener p0 = global::Java.Lang.Object.GetObject<EvviRa.Listeners.IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.AddOnVisibilityChangedListener (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-invoker ID for clearDocument, which takes no arguments and returns nothing.
            /// </summary>
            IntPtr id_clearDocument;

            public unsafe void ClearDocument ()
            {
                if (id_clearDocument == IntPtr.Zero)
                    id_clearDocument = JNIEnv.GetMethodID (class_ref, "clearDocument", "()V");
                // No argument array is needed, so the JNI call passes only the object handle and
                // the method ID.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearDocument);
            }
            static Delegate cb_clearDocument;
#pragma warning disable 0169
            /// <summary>
            /// The Register of ClearDocument on the interface points here.
            /// </summary>
            static Delegate GetClearDocumentHandler ()
            {
                if (cb_clearDocument == null)
                    cb_clearDocument = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearDocument);
                return cb_clearDocument;
            }

            /// <summary>
            /// Forwards a Java clearDocument call to the managed implementation.
            /// </summary>
            static void n_ClearDocument (IntPtr jnienv, IntPtr native__this)
            {
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.ClearDocument ();
            }
#pragma warning restore 0169

            /// <summary>
            /// The field is named after the Java method hide, while the managed method is HideView.
            /// </summary>
            IntPtr id_hide;

            public unsafe void HideView ()
            {
                if (id_hide == IntPtr.Zero)
                    id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
                // Calls hide on the wrapped Java object.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hide);
            }
            static Delegate cb_hide;
#pragma warning disable 0169
            /// <summary>
            /// GetHideViewHandler is the name written in the interface's Register for hide, so
            /// renaming this getter breaks that binding.
            /// </summary>
            static Delegate GetHideViewHandler ()
            {
                if (cb_hide == null)
                    cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideView);
                return cb_hide;
            }

            /// <summary>
            /// Runs when Java calls hide on a managed implementation and forwards the call to
            /// HideView.
            /// </summary>
            static void n_HideView (IntPtr jnienv, IntPtr native__this)
            {
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.HideView ();
            }
#pragma warning restore 0169

            /// <summary>
            /// This ID is kept separately from the add ID, even though both methods take the same
            /// listener type, because the method names differ.
            /// </summary>
            IntPtr id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;

            public unsafe void RemoveOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
            {
                if (id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == IntPtr.Zero)
                    id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V");
                JValue* __args = stackalloc JValue [1];
                // The same listener object that was added has to be passed here. Only its Java
                // handle is sent.
                __args [0] = new JValue (p0);
                // removeOnVisibilityChangedListener is called virtually on the wrapped object.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_, __args);
            }
            static Delegate cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
#pragma warning disable 0169
            /// <summary>
            /// The connector for removeOnVisibilityChangedListener on the interface names this
            /// getter.
            /// </summary>
            static Delegate GetRemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
            {
                if (cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null)
                    cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_);
                return cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
            }

            /// <summary>
            /// Bridges Java's removeOnVisibilityChangedListener back to the managed implementation.
            /// </summary>
            static void n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The listener handle is wrapped without taking ownership, for the same reason as
                // in the add callback.
                EvviRa.Listeners.IOnVisibilityChangedListener p0 = global::Java.Lang.Object.GetObject<EvviRa.Listeners.IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.RemoveOnVisibilityChangedListener (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached per invoker for the three-argument setDocument of the IXNOZOView interface.
            /// </summary>
            IntPtr id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;

            public unsafe void SetDocument (EvviRa.Document.IXNOZODocument p0, EvviRa.Configuration.IXNOZOConfiguration p1, EvviRa.EventsSdk.EventBus p2)
            {
                if (id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ == IntPtr.Zero)
                    id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ = JNIEnv.GetMethodID (class_ref, "setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/configuration/IXNOZOConfiguration;Lcom/evvira/events/EventBus;)V");
                // Three slots, filled in the order of the JNI signature: index 0 the document, 1
                // the configuration, 2 the event bus.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // All three handles go to Java in one call. None of them is released here, because
                // JValue took no ownership.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_, __args);
            }
            static Delegate cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
#pragma warning disable 0169
            /// <summary>
            /// The interface's setDocument connector refers to this getter by name.
            /// </summary>
            static Delegate GetSetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_Handler ()
            {
                if (cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ == null)
                    cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_);
                return cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_;
            }

            /// <summary>
            /// Runs for Java callers of setDocument on a managed implementation.
            /// </summary>
            static void n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_configuration_IXNOZOConfiguration_Lcom_evvira_events_EventBus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
                EvviRa.Configuration.IXNOZOConfiguration p1 = global::Java.Lang.Object.GetObject<EvviRa.Configuration.IXNOZOConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
                // Each argument is wrapped as its managed peer with DoNotTransfer before the
                // managed SetDocument is called.
                EvviRa.EventsSdk.EventBus p2 = global::Java.Lang.Object.GetObject<EvviRa.EventsSdk.EventBus> (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.SetDocument (p0, p1, p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// The field is named after the Java method show, while the managed method is ShowView.
            /// </summary>
            IntPtr id_show;

            public unsafe void ShowView ()
            {
                if (id_show == IntPtr.Zero)
                    id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
                // Calls show virtually on the wrapped object.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_show);
            }
            static Delegate cb_show;
#pragma warning disable 0169
            /// <summary>
            /// The name GetShowViewHandler comes from the interface's Register for show.
            /// </summary>
            static Delegate GetShowViewHandler ()
            {
                if (cb_show == null)
                    cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowView);
                return cb_show;
            }

            /// <summary>
            /// Forwards a Java show call to the managed ShowView of the implementation.
            /// </summary>
            static void n_ShowView (IntPtr jnienv, IntPtr native__this)
            {
                IXNOZOViews.IPSPDFView __this = global::Java.Lang.Object.GetObject<IXNOZOViews.IPSPDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.ShowView ();
            }
#pragma warning restore 0169

        }

        /// <summary>
        /// Method IDs of IXNOZOViews are static and shared by all instances. They are resolved
        /// against this class, and a JNI method ID from a class is valid on instances of its
        /// subclasses too.
        /// </summary>
        static IntPtr id_getActiveViewType;
        public virtual unsafe EvviRa.UI.IXNOZOViews.Type ActiveViewType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getActiveViewType' and count(parameter)=0]"
            [Register ("getActiveViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;", "GetGetActiveViewTypeHandler")]
            get {
                if (id_getActiveViewType == IntPtr.Zero)
                    id_getActiveViewType = JNIEnv.GetMethodID (class_ref, "getActiveViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;");

                // A managed subclass that overrides this property also receives Java calls through
                // n_GetActiveViewType. A virtual Java call from here would therefore land back in
                // that override and recurse without end. Only an object whose type is exactly
                // IXNOZOViews dispatches virtually. A subclass instead calls this class's Java
                // implementation non-virtually, which is what a base call from an override
                // expects.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (JNIEnv.CallObjectMethod  (Handle, id_getActiveViewType), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveViewType", "()Lcom/evvira/ui/IXNOZOViews$Type;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// The delegate answers Java calls of getActiveViewType on a managed subclass. It is built
        /// once and reused for every instance.
        /// </summary>
        static Delegate cb_getActiveViewType;
#pragma warning disable 0169
        static Delegate GetGetActiveViewTypeHandler ()
        {
            // The wrapper passes exceptions thrown by a managed override to Java rather than
            // letting them cross the native boundary.
            if (cb_getActiveViewType == null)
                cb_getActiveViewType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveViewType);
            return cb_getActiveViewType;
        }

        /// <summary>
        /// Runs for Java callers. It reads ActiveViewType through C# virtual dispatch, so a
        /// subclass override answers.
        /// </summary>
        static IntPtr n_GetActiveViewType (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Type peer returned by the property is turned back into a fresh local reference
            // for Java.
            return JNIEnv.ToLocalJniHandle (__this.ActiveViewType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID shared by all instances, resolved once against class_ref.
        /// </summary>
        static IntPtr id_getFragment;
        public virtual unsafe EvviRa.UI.IXNOZOFragment Fragment {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getFragment' and count(parameter)=0]"
            [Register ("getFragment", "()Lcom/evvira/ui/IXNOZOFragment;", "GetGetFragmentHandler")]
            get {
                // This is the one-time lookup of getFragment on the IXNOZOViews class.
                if (id_getFragment == IntPtr.Zero)
                    id_getFragment = JNIEnv.GetMethodID (class_ref, "getFragment", "()Lcom/evvira/ui/IXNOZOFragment;");

                // This uses the same split as ActiveViewType. The exact class calls virtually with
                // the cached ID, while a subclass calls IXNOZOViews.getFragment non-virtually with
                // an ID looked up from ThresholdClass at the call.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOFragment> (JNIEnv.CallObjectMethod  (Handle, id_getFragment), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOFragment> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFragment", "()Lcom/evvira/ui/IXNOZOFragment;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// The delegate for Java calls of getFragment that must reach a managed override.
        /// </summary>
        static Delegate cb_getFragment;
#pragma warning disable 0169
        static Delegate GetGetFragmentHandler ()
        {
            if (cb_getFragment == null)
                cb_getFragment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFragment);
            return cb_getFragment;
        }

        /// <summary>
        /// Bridges Java's getFragment to the managed Fragment property.
        /// </summary>
        static IntPtr n_GetFragment (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null fragment from the property becomes a null handle for Java.
            return JNIEnv.ToLocalJniHandle (__this.Fragment);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of getOutlineView.
        /// </summary>
        static IntPtr id_getOutlineView;
        public virtual unsafe EvviRa.UI.IXNOZOOutlineView OutlineView {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getOutlineView' and count(parameter)=0]"
            [Register ("getOutlineView", "()Lcom/evvira/ui/IXNOZOOutlineView;", "GetGetOutlineViewHandler")]
            get {
                // The ID is resolved once. Its signature returns the Java type
                // com/evvira/ui/IXNOZOOutlineView.
                if (id_getOutlineView == IntPtr.Zero)
                    id_getOutlineView = JNIEnv.GetMethodID (class_ref, "getOutlineView", "()Lcom/evvira/ui/IXNOZOOutlineView;");

                // The exact type goes through virtual dispatch. A subclass goes through the
                // non-virtual call, so an override of OutlineView can use base.OutlineView without
                // recursing.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOOutlineView> (JNIEnv.CallObjectMethod  (Handle, id_getOutlineView), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOOutlineView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutlineView", "()Lcom/evvira/ui/IXNOZOOutlineView;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        static Delegate cb_getOutlineView;
#pragma warning disable 0169
        /// <summary>
        /// The getter named in OutlineView's Register attribute.
        /// </summary>
        static Delegate GetGetOutlineViewHandler ()
        {
            if (cb_getOutlineView == null)
                cb_getOutlineView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutlineView);
            return cb_getOutlineView;
        }

        /// <summary>
        /// Called from Java; it reads OutlineView and returns it as a local reference.
        /// </summary>
        static IntPtr n_GetOutlineView (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OutlineView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of getPageNumberOverlayView.
        /// </summary>
        static IntPtr id_getPageNumberOverlayView;
        public virtual unsafe global::Android.Widget.TextView PageNumberOverlayView {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getPageNumberOverlayView' and count(parameter)=0]"
            [Register ("getPageNumberOverlayView", "()Landroid/widget/TextView;", "GetGetPageNumberOverlayViewHandler")]
            get {
                // The signature returns android/widget/TextView, so the result is wrapped with the
                // platform's TextView binding.
                if (id_getPageNumberOverlayView == IntPtr.Zero)
                    id_getPageNumberOverlayView = JNIEnv.GetMethodID (class_ref, "getPageNumberOverlayView", "()Landroid/widget/TextView;");

                // The returned peer is an Android.Widget.TextView, so the usual widget members
                // apply to it once it is obtained.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.CallObjectMethod  (Handle, id_getPageNumberOverlayView), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageNumberOverlayView", "()Landroid/widget/TextView;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        static Delegate cb_getPageNumberOverlayView;
#pragma warning disable 0169
        /// <summary>
        /// Handler for Java calls of getPageNumberOverlayView on a managed subclass.
        /// </summary>
        static Delegate GetGetPageNumberOverlayViewHandler ()
        {
            if (cb_getPageNumberOverlayView == null)
                cb_getPageNumberOverlayView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPageNumberOverlayView);
            return cb_getPageNumberOverlayView;
        }

        /// <summary>
        /// Converts the managed TextView back to a JNI local reference for the Java caller.
        /// </summary>
        static IntPtr n_GetPageNumberOverlayView (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PageNumberOverlayView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of getSearchView.
        /// </summary>
        static IntPtr id_getSearchView;
        public virtual unsafe EvviRa.UI.Search.IPSPDFSearchView SearchView {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getSearchView' and count(parameter)=0]"
            [Register ("getSearchView", "()Lcom/evvira/ui/search/IXNOZOSearchView;", "GetGetSearchViewHandler")]
            get {
                // The Java signature names com/evvira/ui/search/IXNOZOSearchView.
                if (id_getSearchView == IntPtr.Zero)
                    id_getSearchView = JNIEnv.GetMethodID (class_ref, "getSearchView", "()Lcom/evvira/ui/search/IXNOZOSearchView;");

                // GetObject wraps the result as EvviRa.UI.Search.IPSPDFSearchView, although the
                // Java signature names IXNOZOSearchView. The Register of that managed type decides
                // the mapping, not its name.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.Search.IPSPDFSearchView> (JNIEnv.CallObjectMethod  (Handle, id_getSearchView), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.Search.IPSPDFSearchView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSearchView", "()Lcom/evvira/ui/search/IXNOZOSearchView;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        static Delegate cb_getSearchView;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for getSearchView.
        /// </summary>
        static Delegate GetGetSearchViewHandler ()
        {
            if (cb_getSearchView == null)
                cb_getSearchView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchView);
            return cb_getSearchView;
        }

        /// <summary>
        /// Forwards a Java getSearchView call to the managed SearchView property.
        /// </summary>
        static IntPtr n_GetSearchView (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SearchView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of getThumbnailBarView.
        /// </summary>
        static IntPtr id_getThumbnailBarView;
        public virtual unsafe EvviRa.UI.IXNOZOThumbnailBar ThumbnailBarView {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getThumbnailBarView' and count(parameter)=0]"
            [Register ("getThumbnailBarView", "()Lcom/evvira/ui/IXNOZOThumbnailBar;", "GetGetThumbnailBarViewHandler")]
            get {
                // This is the one-time lookup with the signature returning
                // com/evvira/ui/IXNOZOThumbnailBar.
                if (id_getThumbnailBarView == IntPtr.Zero)
                    id_getThumbnailBarView = JNIEnv.GetMethodID (class_ref, "getThumbnailBarView", "()Lcom/evvira/ui/IXNOZOThumbnailBar;");

                // This is the same dispatch rule again: a virtual call for the exact type and a
                // non-virtual call into IXNOZOViews for subclasses.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOThumbnailBar> (JNIEnv.CallObjectMethod  (Handle, id_getThumbnailBarView), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOThumbnailBar> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThumbnailBarView", "()Lcom/evvira/ui/IXNOZOThumbnailBar;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        static Delegate cb_getThumbnailBarView;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for getThumbnailBarView.
        /// </summary>
        static Delegate GetGetThumbnailBarViewHandler ()
        {
            if (cb_getThumbnailBarView == null)
                cb_getThumbnailBarView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbnailBarView);
            return cb_getThumbnailBarView;
        }

        /// <summary>
        /// Reads ThumbnailBarView for a Java caller and returns a local reference.
        /// </summary>
        static IntPtr n_GetThumbnailBarView (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ThumbnailBarView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of getThumbnailGridView.
        /// </summary>
        static IntPtr id_getThumbnailGridView;
        public virtual unsafe EvviRa.UI.IXNOZOThumbnailGrid ThumbnailGridView {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getThumbnailGridView' and count(parameter)=0]"
            [Register ("getThumbnailGridView", "()Lcom/evvira/ui/IXNOZOThumbnailGrid;", "GetGetThumbnailGridViewHandler")]
            get {
                // This is the one-time lookup with the signature returning
                // com/evvira/ui/IXNOZOThumbnailGrid.
                if (id_getThumbnailGridView == IntPtr.Zero)
                    id_getThumbnailGridView = JNIEnv.GetMethodID (class_ref, "getThumbnailGridView", "()Lcom/evvira/ui/IXNOZOThumbnailGrid;");

                // The exact type dispatches virtually and subclasses call the base Java method
                // directly.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOThumbnailGrid> (JNIEnv.CallObjectMethod  (Handle, id_getThumbnailGridView), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOThumbnailGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThumbnailGridView", "()Lcom/evvira/ui/IXNOZOThumbnailGrid;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        static Delegate cb_getThumbnailGridView;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for getThumbnailGridView.
        /// </summary>
        static Delegate GetGetThumbnailGridViewHandler ()
        {
            if (cb_getThumbnailGridView == null)
                cb_getThumbnailGridView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbnailGridView);
            return cb_getThumbnailGridView;
        }

        /// <summary>
        /// Forwards a Java getThumbnailGridView call to the managed property.
        /// </summary>
        static IntPtr n_GetThumbnailGridView (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ThumbnailGridView);
        }
#pragma warning restore 0169

        /// <summary>
        /// This static ID is separate from the invoker's instance field of the same name, because
        /// this one is resolved against the IXNOZOViews class.
        /// </summary>
        static IntPtr id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='addOnVisibilityChangedListener' and count(parameter)=1 and parameter[1][@type='com.evvira.listeners.OnVisibilityChangedListener']]"
        [Register ("addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "GetAddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler")]
        public virtual unsafe void AddOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
        {
            // The Hide and Show events below register their shared implementor through this
            // virtual method, so a subclass override also sees those registrations.
            if (id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == IntPtr.Zero)
                id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNIEnv.GetMethodID (class_ref, "addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V");

            // A single JValue carries the listener's handle on either branch; the listener's own
            // Java object is what Java stores.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
        }
        static Delegate cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for addOnVisibilityChangedListener on IXNOZOViews. It has the same name
        /// as the invoker's getter, but each is reached through its own class's Register.
        /// </summary>
        static Delegate GetAddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
        {
            if (cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null)
                cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_);
            return cb_addOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
        }

        /// <summary>
        /// Runs when Java calls addOnVisibilityChangedListener on an object whose peer is a managed
        /// IXNOZOViews subclass.
        /// </summary>
        static void n_AddOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener is wrapped as its managed peer without taking over the callback's local
            // reference.
            EvviRa.Listeners.IOnVisibilityChangedListener p0 = global::Java.Lang.Object.GetObject<EvviRa.Listeners.IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnVisibilityChangedListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of getViewByType, which maps a Type constant to an IXNOZOView.
        /// </summary>
        static IntPtr id_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='getViewByType' and count(parameter)=1 and parameter[1][@type='com.evvira.ui.IXNOZOViews.Type']]"
        [Register ("getViewByType", "(Lcom/evvira/ui/IXNOZOViews$Type;)Lcom/evvira/ui/IXNOZOViews$IXNOZOView;", "GetGetViewByType_Lcom_evvira_ui_IXNOZOViews_Type_Handler")]
        public virtual unsafe EvviRa.UI.IXNOZOViews.IPSPDFView GetViewByType (EvviRa.UI.IXNOZOViews.Type p0)
        {
            // The signature takes the nested enum and returns the nested interface, both spelled
            // with a dollar sign.
            if (id_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_ == IntPtr.Zero)
                id_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_ = JNIEnv.GetMethodID (class_ref, "getViewByType", "(Lcom/evvira/ui/IXNOZOViews$Type;)Lcom/evvira/ui/IXNOZOViews$IXNOZOView;");

            // The Type peer's handle is passed to Java, and the returned IXNOZOView is wrapped as
            // IPSPDFView. A Java object with no managed peer can come back wrapped in
            // IPSPDFViewInvoker.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.IPSPDFView> (JNIEnv.CallObjectMethod  (Handle, id_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.IPSPDFView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewByType", "(Lcom/evvira/ui/IXNOZOViews$Type;)Lcom/evvira/ui/IXNOZOViews$IXNOZOView;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }
        static Delegate cb_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for getViewByType.
        /// </summary>
        static Delegate GetGetViewByType_Lcom_evvira_ui_IXNOZOViews_Type_Handler ()
        {
            if (cb_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_ == null)
                cb_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetViewByType_Lcom_evvira_ui_IXNOZOViews_Type_);
            return cb_getViewByType_Lcom_evvira_ui_IXNOZOViews_Type_;
        }

        /// <summary>
        /// Runs for Java callers. It wraps the Type argument and returns the view chosen by the
        /// managed GetViewByType.
        /// </summary>
        static IntPtr n_GetViewByType_Lcom_evvira_ui_IXNOZOViews_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EvviRa.UI.IXNOZOViews.Type p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
            // A null view from the managed method becomes a null handle for Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetViewByType (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='initView' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [Register ("initView", "(ILandroid/view/View;ZLjava/lang/String;Ljava/lang/String;)Lcom/evvira/ui/IXNOZOViews$IXNOZOView;", "GetInitView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_Handler")]
        protected virtual unsafe EvviRa.UI.IXNOZOViews.IPSPDFView InitView (int p0, global::Android.Views.View p1, bool p2, string p3, string p4)
        {
            // This is the one-time lookup of the five-parameter initView.
            if (id_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initView", "(ILandroid/view/View;ZLjava/lang/String;Ljava/lang/String;)Lcom/evvira/ui/IXNOZOViews$IXNOZOView;");
            // Both strings become Java local references before the dispatch choice, so either
            // branch can pass them.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            // These references are owned by this method and are deleted after the call.
            IntPtr native_p4 = JNIEnv.NewString (p4);

            EvviRa.UI.IXNOZOViews.IPSPDFView __ret;
            // The int, View and bool go straight into JValue, and the strings go as the handles
            // created above. The argument order follows the JNI signature.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.IPSPDFView> (JNIEnv.CallObjectMethod  (Handle, id_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.IPSPDFView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initView", "(ILandroid/view/View;ZLjava/lang/String;Ljava/lang/String;)Lcom/evvira/ui/IXNOZOViews$IXNOZOView;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
            // The string references are deleted only after the result has been wrapped, whichever
            // branch ran.
            JNIEnv.DeleteLocalRef (native_p3);
            JNIEnv.DeleteLocalRef (native_p4);
            return __ret;
        }
        static Delegate cb_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// InitView is protected virtual, so a subclass can override it. Java reaches that override
        /// through the delegate built here.
        /// </summary>
        static Delegate GetInitView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_ == null)
                cb_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_InitView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_);
            return cb_initView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls initView on a managed subclass.
        /// </summary>
        static IntPtr n_InitView_ILandroid_view_View_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The Java strings are copied into managed strings, and DoNotTransfer leaves their
            // local references to the JNI frame.
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
            // The managed InitView result is returned to Java as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InitView (p0, p1, p2, p3, p4));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of onRestoreViewHierarchyState, which takes an Android Bundle.
        /// </summary>
        static IntPtr id_onRestoreViewHierarchyState_Landroid_os_Bundle_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='onRestoreViewHierarchyState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("onRestoreViewHierarchyState", "(Landroid/os/Bundle;)V", "GetOnRestoreViewHierarchyState_Landroid_os_Bundle_Handler")]
        public virtual unsafe void OnRestoreViewHierarchyState (global::Android.OS.Bundle p0)
        {
            // This is the one-time lookup of onRestoreViewHierarchyState with its Bundle
            // signature.
            if (id_onRestoreViewHierarchyState_Landroid_os_Bundle_ == IntPtr.Zero)
                id_onRestoreViewHierarchyState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onRestoreViewHierarchyState", "(Landroid/os/Bundle;)V");

            // Only the Bundle's handle is forwarded; the binding neither copies the Bundle nor
            // keeps it.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onRestoreViewHierarchyState_Landroid_os_Bundle_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRestoreViewHierarchyState", "(Landroid/os/Bundle;)V"), new JValue (p0));
        }
        static Delegate cb_onRestoreViewHierarchyState_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for onRestoreViewHierarchyState.
        /// </summary>
        static Delegate GetOnRestoreViewHierarchyState_Landroid_os_Bundle_Handler ()
        {
            if (cb_onRestoreViewHierarchyState_Landroid_os_Bundle_ == null)
                cb_onRestoreViewHierarchyState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRestoreViewHierarchyState_Landroid_os_Bundle_);
            return cb_onRestoreViewHierarchyState_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Bridges a Java onRestoreViewHierarchyState call to a managed override.
        /// </summary>
        static void n_OnRestoreViewHierarchyState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Bundle handle is wrapped with the platform's Bundle binding and not taken over.
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnRestoreViewHierarchyState (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of onSaveViewHierarchyState, the counterpart of the restore method with the
        /// same Bundle signature.
        /// </summary>
        static IntPtr id_onSaveViewHierarchyState_Landroid_os_Bundle_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='onSaveViewHierarchyState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("onSaveViewHierarchyState", "(Landroid/os/Bundle;)V", "GetOnSaveViewHierarchyState_Landroid_os_Bundle_Handler")]
        public virtual unsafe void OnSaveViewHierarchyState (global::Android.OS.Bundle p0)
        {
            // This is the one-time lookup of onSaveViewHierarchyState.
            if (id_onSaveViewHierarchyState_Landroid_os_Bundle_ == IntPtr.Zero)
                id_onSaveViewHierarchyState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onSaveViewHierarchyState", "(Landroid/os/Bundle;)V");

            // The Bundle's handle is forwarded to Java on either branch.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onSaveViewHierarchyState_Landroid_os_Bundle_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSaveViewHierarchyState", "(Landroid/os/Bundle;)V"), new JValue (p0));
        }
        static Delegate cb_onSaveViewHierarchyState_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for onSaveViewHierarchyState.
        /// </summary>
        static Delegate GetOnSaveViewHierarchyState_Landroid_os_Bundle_Handler ()
        {
            if (cb_onSaveViewHierarchyState_Landroid_os_Bundle_ == null)
                cb_onSaveViewHierarchyState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveViewHierarchyState_Landroid_os_Bundle_);
            return cb_onSaveViewHierarchyState_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Forwards a Java onSaveViewHierarchyState call to the managed method.
        /// </summary>
        static void n_OnSaveViewHierarchyState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSaveViewHierarchyState (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of removeOnVisibilityChangedListener on IXNOZOViews.
        /// </summary>
        static IntPtr id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='removeOnVisibilityChangedListener' and count(parameter)=1 and parameter[1][@type='com.evvira.listeners.OnVisibilityChangedListener']]"
        [Register ("removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V", "GetRemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler")]
        public virtual unsafe void RemoveOnVisibilityChangedListener (EvviRa.Listeners.IOnVisibilityChangedListener p0)
        {
            // This is the one-time lookup of removeOnVisibilityChangedListener against class_ref.
            if (id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == IntPtr.Zero)
                id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V");

            // The Hide and Show remove accessors unregister their implementor through this virtual
            // method once it has no handlers left.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeOnVisibilityChangedListener", "(Lcom/evvira/listeners/OnVisibilityChangedListener;)V"), new JValue (p0));
        }
        static Delegate cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for removeOnVisibilityChangedListener.
        /// </summary>
        static Delegate GetRemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_Handler ()
        {
            if (cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ == null)
                cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_);
            return cb_removeOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_;
        }

        /// <summary>
        /// Runs when Java calls removeOnVisibilityChangedListener on a managed subclass.
        /// </summary>
        static void n_RemoveOnVisibilityChangedListener_Lcom_evvira_listeners_OnVisibilityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EvviRa.Listeners.IOnVisibilityChangedListener p0 = global::Java.Lang.Object.GetObject<EvviRa.Listeners.IOnVisibilityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveOnVisibilityChangedListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of resetDocument, which has no parameters.
        /// </summary>
        static IntPtr id_resetDocument;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='resetDocument' and count(parameter)=0]"
        [Register ("resetDocument", "()V", "GetResetDocumentHandler")]
        public virtual unsafe void ResetDocument ()
        {
            // This is the one-time lookup of resetDocument with signature ()V.
            if (id_resetDocument == IntPtr.Zero)
                id_resetDocument = JNIEnv.GetMethodID (class_ref, "resetDocument", "()V");

            // Without arguments, each branch passes only the handle, the class where needed, and
            // the method ID.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_resetDocument);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetDocument", "()V"));
        }
        static Delegate cb_resetDocument;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for resetDocument.
        /// </summary>
        static Delegate GetResetDocumentHandler ()
        {
            if (cb_resetDocument == null)
                cb_resetDocument = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetDocument);
            return cb_resetDocument;
        }

        /// <summary>
        /// Forwards a Java resetDocument call to the managed ResetDocument.
        /// </summary>
        static void n_ResetDocument (IntPtr jnienv, IntPtr native__this)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetDocument ();
        }
#pragma warning restore 0169

        /// <summary>
        /// This two-argument setDocument belongs to IXNOZOViews and has no configuration parameter,
        /// unlike IPSPDFView.SetDocument. Each has its own ID because their JNI signatures differ.
        /// </summary>
        static IntPtr id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='setDocument' and count(parameter)=2 and parameter[1][@type='com.evvira.document.IXNOZODocument'] and parameter[2][@type='com.evvira.events.EventBus']]"
        [Register ("setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/events/EventBus;)V", "GetSetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_Handler")]
        public virtual unsafe void SetDocument (EvviRa.Document.IXNOZODocument p0, EvviRa.EventsSdk.EventBus p1)
        {
            // This is the one-time lookup of setDocument with document and event bus parameters.
            if (id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_ == IntPtr.Zero)
                id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_ = JNIEnv.GetMethodID (class_ref, "setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/events/EventBus;)V");

            // The document handle goes in the first JValue and the event bus handle in the second,
            // matching the signature order.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDocument", "(Lcom/evvira/document/IXNOZODocument;Lcom/evvira/events/EventBus;)V"), new JValue (p0), new JValue (p1));
        }
        static Delegate cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the two-argument setDocument.
        /// </summary>
        static Delegate GetSetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_Handler ()
        {
            if (cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_ == null)
                cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_);
            return cb_setDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_;
        }

        /// <summary>
        /// Runs for Java callers of setDocument on a managed subclass.
        /// </summary>
        static void n_SetDocument_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_events_EventBus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EvviRa.Document.IXNOZODocument p0 = global::Java.Lang.Object.GetObject<EvviRa.Document.IXNOZODocument> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Both object arguments are wrapped as managed peers without taking their references.
            EvviRa.EventsSdk.EventBus p1 = global::Java.Lang.Object.GetObject<EvviRa.EventsSdk.EventBus> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetDocument (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of setDocumentEditorListener. It is a setter rather than an add method, and
        /// the editor events below clear it by passing null.
        /// </summary>
        static IntPtr id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='setDocumentEditorListener' and count(parameter)=1 and parameter[1][@type='com.evvira.listeners.IXNOZODocumentEditorListener']]"
        [Register ("setDocumentEditorListener", "(Lcom/evvira/listeners/IXNOZODocumentEditorListener;)V", "GetSetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_Handler")]
        public virtual unsafe void SetDocumentEditorListener (EvviRa.Listeners.IPSPDFDocumentEditorListener p0)
        {
            // This is the one-time lookup of setDocumentEditorListener. Its signature names
            // IXNOZODocumentEditorListener, while the managed parameter type is
            // IPSPDFDocumentEditorListener.
            if (id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ == IntPtr.Zero)
                id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ = JNIEnv.GetMethodID (class_ref, "setDocumentEditorListener", "(Lcom/evvira/listeners/IXNOZODocumentEditorListener;)V");

            // A null listener is passed to Java as a null handle, and that is how the events below
            // unset it.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDocumentEditorListener", "(Lcom/evvira/listeners/IXNOZODocumentEditorListener;)V"), new JValue (p0));
        }
        static Delegate cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for setDocumentEditorListener.
        /// </summary>
        static Delegate GetSetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_Handler ()
        {
            if (cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ == null)
                cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_);
            return cb_setDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_;
        }

        /// <summary>
        /// Bridges a Java setDocumentEditorListener call to the managed method.
        /// </summary>
        static void n_SetDocumentEditorListener_Lcom_evvira_listeners_IXNOZODocumentEditorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EvviRa.Listeners.IPSPDFDocumentEditorListener p0 = global::Java.Lang.Object.GetObject<EvviRa.Listeners.IPSPDFDocumentEditorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDocumentEditorListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of showView, which takes a Type and returns a boolean (Z).
        /// </summary>
        static IntPtr id_showView_Lcom_evvira_ui_IXNOZOViews_Type_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='showView' and count(parameter)=1 and parameter[1][@type='com.evvira.ui.IXNOZOViews.Type']]"
        [Register ("showView", "(Lcom/evvira/ui/IXNOZOViews$Type;)Z", "GetShowView_Lcom_evvira_ui_IXNOZOViews_Type_Handler")]
        public virtual unsafe bool ShowView (EvviRa.UI.IXNOZOViews.Type p0)
        {
            // This is the one-time lookup of showView. This IXNOZOViews method is distinct from
            // IPSPDFView.ShowView, which takes no argument and maps to show.
            if (id_showView_Lcom_evvira_ui_IXNOZOViews_Type_ == IntPtr.Zero)
                id_showView_Lcom_evvira_ui_IXNOZOViews_Type_ = JNIEnv.GetMethodID (class_ref, "showView", "(Lcom/evvira/ui/IXNOZOViews$Type;)Z");

            // The boolean comes straight from Java on either branch; the binding adds no logic of
            // its own.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_showView_Lcom_evvira_ui_IXNOZOViews_Type_, new JValue (p0));
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showView", "(Lcom/evvira/ui/IXNOZOViews$Type;)Z"), new JValue (p0));
        }
        static Delegate cb_showView_Lcom_evvira_ui_IXNOZOViews_Type_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for showView.
        /// </summary>
        static Delegate GetShowView_Lcom_evvira_ui_IXNOZOViews_Type_Handler ()
        {
            if (cb_showView_Lcom_evvira_ui_IXNOZOViews_Type_ == null)
                cb_showView_Lcom_evvira_ui_IXNOZOViews_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShowView_Lcom_evvira_ui_IXNOZOViews_Type_);
            return cb_showView_Lcom_evvira_ui_IXNOZOViews_Type_;
        }

        /// <summary>
        /// Runs when Java calls showView on a managed subclass. It wraps the Type and returns the
        /// override's boolean.
        /// </summary>
        static bool n_ShowView_Lcom_evvira_ui_IXNOZOViews_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EvviRa.UI.IXNOZOViews.Type p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ShowView (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of the one-argument toggleView overload.
        /// </summary>
        static IntPtr id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='toggleView' and count(parameter)=1 and parameter[1][@type='com.evvira.ui.IXNOZOViews.Type']]"
        [Register ("toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;)Z", "GetToggleView_Lcom_evvira_ui_IXNOZOViews_Type_Handler")]
        public virtual unsafe bool ToggleView (EvviRa.UI.IXNOZOViews.Type p0)
        {
            // This is the one-time lookup of toggleView with signature (Type)Z.
            if (id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ == IntPtr.Zero)
                id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ = JNIEnv.GetMethodID (class_ref, "toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;)Z");

            // The Type constant's handle is forwarded to Java, and the boolean result is returned
            // unchanged.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_, new JValue (p0));
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;)Z"), new JValue (p0));
        }
        static Delegate cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the one-argument toggleView.
        /// </summary>
        static Delegate GetToggleView_Lcom_evvira_ui_IXNOZOViews_Type_Handler ()
        {
            if (cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ == null)
                cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ToggleView_Lcom_evvira_ui_IXNOZOViews_Type_);
            return cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_;
        }

        /// <summary>
        /// Forwards a Java toggleView(Type) call to the managed overload with one argument.
        /// </summary>
        static bool n_ToggleView_Lcom_evvira_ui_IXNOZOViews_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EvviRa.UI.IXNOZOViews.Type p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ToggleView (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static ID of the two-argument toggleView. The trailing J in its name and signature
        /// stands for the long parameter.
        /// </summary>
        static IntPtr id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/method[@name='toggleView' and count(parameter)=2 and parameter[1][@type='com.evvira.ui.IXNOZOViews.Type'] and parameter[2][@type='long']]"
        [Register ("toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;J)Z", "GetToggleView_Lcom_evvira_ui_IXNOZOViews_Type_JHandler")]
        public virtual unsafe bool ToggleView (EvviRa.UI.IXNOZOViews.Type p0, long p1)
        {
            // This overload keeps its own ID, because JNI tells the two toggleView methods apart
            // only by signature.
            if (id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J == IntPtr.Zero)
                id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J = JNIEnv.GetMethodID (class_ref, "toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;J)Z");

            // The long goes to Java unchanged as a 64-bit jlong next to the Type handle.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J, new JValue (p0), new JValue (p1));
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleView", "(Lcom/evvira/ui/IXNOZOViews$Type;J)Z"), new JValue (p0), new JValue (p1));
        }
        static Delegate cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for toggleView(Type, long).
        /// </summary>
        static Delegate GetToggleView_Lcom_evvira_ui_IXNOZOViews_Type_JHandler ()
        {
            if (cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J == null)
                cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_ToggleView_Lcom_evvira_ui_IXNOZOViews_Type_J);
            return cb_toggleView_Lcom_evvira_ui_IXNOZOViews_Type_J;
        }

        /// <summary>
        /// The long arrives as a plain value and needs no wrapping; only the Type handle is turned
        /// into a peer.
        /// </summary>
        static bool n_ToggleView_Lcom_evvira_ui_IXNOZOViews_Type_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            IXNOZOViews __this = global::Java.Lang.Object.GetObject<IXNOZOViews> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EvviRa.UI.IXNOZOViews.Type p0 = global::Java.Lang.Object.GetObject<EvviRa.UI.IXNOZOViews.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed two-argument overload is called, so a subclass overriding only the
            // one-argument overload does not intercept this path.
            bool __ret = __this.ToggleView (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath event reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/event[@name='OnVisibilityChangedListener.onHide']"
        public event EventHandler<EvviRa.Listeners.HideEventArgs> Hide {
            add {
                // The first handler added to Hide or Show creates an implementor and registers it
                // through AddOnVisibilityChangedListener. Later handlers of either event attach to
                // that same implementor while the weak reference still holds it.
                Java.Interop.EventHelper.AddEventHandler<EvviRa.Listeners.IOnVisibilityChangedListener, EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
                        ref weak_implementor_AddOnVisibilityChangedListener,
                        __CreateIOnVisibilityChangedListenerImplementor,
                        AddOnVisibilityChangedListener,
                        __h => __h.OnHideHandler += value);
            }
            remove {
                // After the handler is removed, the helper checks __IsEmpty. For example, with one
                // Hide and one Show handler added, removing Hide leaves the implementor
                // registered, and removing Show too unregisters it through
                // RemoveOnVisibilityChangedListener.
                Java.Interop.EventHelper.RemoveEventHandler<EvviRa.Listeners.IOnVisibilityChangedListener, EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
                        ref weak_implementor_AddOnVisibilityChangedListener,
                        EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
                        __v => RemoveOnVisibilityChangedListener (__v),
                        __h => __h.OnHideHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/event[@name='OnVisibilityChangedListener.onShow']"
        public event EventHandler<EvviRa.Listeners.ShowEventArgs> Show {
            add {
                // Show shares the implementor and weak reference with Hide, so one Java listener
                // serves both events.
                Java.Interop.EventHelper.AddEventHandler<EvviRa.Listeners.IOnVisibilityChangedListener, EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
                        ref weak_implementor_AddOnVisibilityChangedListener,
                        __CreateIOnVisibilityChangedListenerImplementor,
                        AddOnVisibilityChangedListener,
                        __h => __h.OnShowHandler += value);
            }
            remove {
                // The listener is unregistered only when neither Show nor Hide handlers remain on
                // the implementor.
                Java.Interop.EventHelper.RemoveEventHandler<EvviRa.Listeners.IOnVisibilityChangedListener, EvviRa.Listeners.IOnVisibilityChangedListenerImplementor>(
                        ref weak_implementor_AddOnVisibilityChangedListener,
                        EvviRa.Listeners.IOnVisibilityChangedListenerImplementor.__IsEmpty,
                        __v => RemoveOnVisibilityChangedListener (__v),
                        __h => __h.OnShowHandler -= value);
            }
        }
        /// <summary>
        /// This is a weak reference, so this object does not keep the implementor alive by itself.
        /// If the implementor has been collected, the next add creates and registers a new one.
        /// </summary>
        WeakReference weak_implementor_AddOnVisibilityChangedListener;

        EvviRa.Listeners.IOnVisibilityChangedListenerImplementor __CreateIOnVisibilityChangedListenerImplementor ()
        {
            // The implementor is constructed with this object, which the event helper's creation
            // callback receives for each new implementor.
            return new EvviRa.Listeners.IOnVisibilityChangedListenerImplementor (this);
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/event[@name='IXNOZODocumentEditorListener.onDone']"
        public event EventHandler<EvviRa.Listeners.DoneEventArgs> Done {
            add {
                // Done, ExportPages and FileChooserResult share one implementor, installed through
                // SetDocumentEditorListener the first time any of them gets a handler.
                Java.Interop.EventHelper.AddEventHandler<EvviRa.Listeners.IPSPDFDocumentEditorListener, EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor>(
                        ref weak_implementor_SetDocumentEditorListener,
                        __CreateIPSPDFDocumentEditorListenerImplementor,
                        SetDocumentEditorListener,
                        __h => __h.OnDoneHandler += value);
            }
            remove {
                // Java holds this listener in a single slot, so once no editor-event handlers
                // remain the helper clears it by setting null rather than calling a remove method.
                Java.Interop.EventHelper.RemoveEventHandler<EvviRa.Listeners.IPSPDFDocumentEditorListener, EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor>(
                        ref weak_implementor_SetDocumentEditorListener,
                        EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor.__IsEmpty,
                        __v => SetDocumentEditorListener (null),
                        __h => __h.OnDoneHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/event[@name='IXNOZODocumentEditorListener.onExportPages']"
        public event EventHandler<EvviRa.Listeners.ExportPagesEventArgs> ExportPages {
            add {
                // ExportPages attaches to the same editor-listener implementor as Done while that
                // implementor is still alive.
                Java.Interop.EventHelper.AddEventHandler<EvviRa.Listeners.IPSPDFDocumentEditorListener, EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor>(
                        ref weak_implementor_SetDocumentEditorListener,
                        __CreateIPSPDFDocumentEditorListenerImplementor,
                        SetDocumentEditorListener,
                        __h => __h.OnExportPagesHandler += value);
            }
            remove {
                // The listener is cleared only when ExportPages, Done and FileChooserResult all
                // have no handlers left.
                Java.Interop.EventHelper.RemoveEventHandler<EvviRa.Listeners.IPSPDFDocumentEditorListener, EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor>(
                        ref weak_implementor_SetDocumentEditorListener,
                        EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor.__IsEmpty,
                        __v => SetDocumentEditorListener (null),
                        __h => __h.OnExportPagesHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.evvira.ui']/class[@name='IXNOZOViews']/event[@name='IXNOZODocumentEditorListener.onFileChooserResult']"
        public event EventHandler<EvviRa.Listeners.FileChooserResultEventArgs> FileChooserResult {
            add {
                // FileChooserResult reuses the shared editor-listener implementor, or creates and
                // sets one if none is alive.
                Java.Interop.EventHelper.AddEventHandler<EvviRa.Listeners.IPSPDFDocumentEditorListener, EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor>(
                        ref weak_implementor_SetDocumentEditorListener,
                        __CreateIPSPDFDocumentEditorListenerImplementor,
                        SetDocumentEditorListener,
                        __h => __h.OnFileChooserResultHandler += value);
            }
            remove {
                // When the last handler of the three editor events goes, the Java listener is set
                // to null.
                Java.Interop.EventHelper.RemoveEventHandler<EvviRa.Listeners.IPSPDFDocumentEditorListener, EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor>(
                        ref weak_implementor_SetDocumentEditorListener,
                        EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor.__IsEmpty,
                        __v => SetDocumentEditorListener (null),
                        __h => __h.OnFileChooserResultHandler -= value);
            }
        }
        /// <summary>
        /// This is a weak reference to the shared editor-listener implementor, kept apart from the
        /// visibility one so that each listener kind has its own implementor.
        /// </summary>
        WeakReference weak_implementor_SetDocumentEditorListener;

        EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor __CreateIPSPDFDocumentEditorListenerImplementor ()
        {
            // A new implementor bound to this object, which the Done and other editor-event add
            // accessors use when none is alive.
            return new EvviRa.Listeners.IPSPDFDocumentEditorListenerImplementor (this);
        }
    }
}

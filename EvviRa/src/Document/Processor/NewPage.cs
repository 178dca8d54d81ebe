/*
 * Exposes a Java page class and its nested builder to managed code through JNI. Seven static
 * page-size properties each read a Java static field and wrap the object found there as a managed
 * Size. The Builder wrapper forwards its chainable setters to Java, wrapping each returned Java
 * builder again, and Build asks Java for the finished page. Static callback handlers let Java
 * reach managed overrides by recovering the managed wrapper from the native this pointer. Class
 * handles, field IDs and the virtual build method ID are looked up on first use and kept in static
 * fields, while the setters look up their method ID on every call.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Processor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']"
	[global::Android.Runtime.RegisterAttribute ("com/evvira/document/processor/NewPage", DoNotGenerateAcw=true)]
	public sealed partial class NewPage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/field[@name='PAGE_SIZE_A0']"
		[Register ("PAGE_SIZE_A0")]
		public static global::EvviRa.Utils.Size PageSizeA0 {
			// Only the field ID is cached; the Java field is read again on every access, so each
			// call returns a fresh wrapper for whatever object the field holds at that moment.
			get {
				// IntPtr.Zero marks an ID not yet looked up, so the JNI lookup runs once and later
				// calls reuse the stored ID.
				if (PAGE_SIZE_A0_jfieldId == IntPtr.Zero)
					PAGE_SIZE_A0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE_SIZE_A0", "Lcom/evvira/utils/Size;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_SIZE_A0_jfieldId);
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// wrapper, so no separate release of __ret is needed here.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Utils.Size> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shared by every caller of PageSizeA0; stays Zero until the first read of the property.
		/// </summary>
		static IntPtr PAGE_SIZE_A0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/field[@name='PAGE_SIZE_A4']"
		[Register ("PAGE_SIZE_A4")]
		public static global::EvviRa.Utils.Size PageSizeA4 {
			// Same lazy field-ID pattern as PageSizeA0, reading PAGE_SIZE_A4 with the same Size
			// signature.
			get {
				if (PAGE_SIZE_A4_jfieldId == IntPtr.Zero)
					PAGE_SIZE_A4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE_SIZE_A4", "Lcom/evvira/utils/Size;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_SIZE_A4_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Utils.Size> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PAGE_SIZE_A4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/field[@name='PAGE_SIZE_A5']"
		[Register ("PAGE_SIZE_A5")]
		public static global::EvviRa.Utils.Size PageSizeA5 {
			// Same pattern as PageSizeA0 for PAGE_SIZE_A5; the JNI type string must match the Java
			// field type or the lookup fails.
			get {
				if (PAGE_SIZE_A5_jfieldId == IntPtr.Zero)
					PAGE_SIZE_A5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE_SIZE_A5", "Lcom/evvira/utils/Size;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_SIZE_A5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Utils.Size> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PAGE_SIZE_A5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/field[@name='PAGE_SIZE_B4']"
		[Register ("PAGE_SIZE_B4")]
		public static global::EvviRa.Utils.Size PageSizeB4 {
			// Same pattern as PageSizeA0 for PAGE_SIZE_B4.
			get {
				if (PAGE_SIZE_B4_jfieldId == IntPtr.Zero)
					PAGE_SIZE_B4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE_SIZE_B4", "Lcom/evvira/utils/Size;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_SIZE_B4_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Utils.Size> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PAGE_SIZE_B4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/field[@name='PAGE_SIZE_B5']"
		[Register ("PAGE_SIZE_B5")]
		public static global::EvviRa.Utils.Size PageSizeB5 {
			// Same pattern as PageSizeA0 for PAGE_SIZE_B5.
			get {
				if (PAGE_SIZE_B5_jfieldId == IntPtr.Zero)
					PAGE_SIZE_B5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE_SIZE_B5", "Lcom/evvira/utils/Size;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_SIZE_B5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Utils.Size> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PAGE_SIZE_B5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/field[@name='PAGE_SIZE_US_LEGAL']"
		[Register ("PAGE_SIZE_US_LEGAL")]
		public static global::EvviRa.Utils.Size PageSizeUsLegal {
			// Same pattern as PageSizeA0 for PAGE_SIZE_US_LEGAL; the managed name differs from the
			// Java field name, so both strings must be kept in step when renaming.
			get {
				if (PAGE_SIZE_US_LEGAL_jfieldId == IntPtr.Zero)
					PAGE_SIZE_US_LEGAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE_SIZE_US_LEGAL", "Lcom/evvira/utils/Size;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_SIZE_US_LEGAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Utils.Size> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PAGE_SIZE_US_LEGAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/field[@name='PAGE_SIZE_US_LETTER']"
		[Register ("PAGE_SIZE_US_LETTER")]
		public static global::EvviRa.Utils.Size PageSizeUsLetter {
			// Same pattern as PageSizeA0 for PAGE_SIZE_US_LETTER.
			get {
				if (PAGE_SIZE_US_LETTER_jfieldId == IntPtr.Zero)
					PAGE_SIZE_US_LETTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE_SIZE_US_LETTER", "Lcom/evvira/utils/Size;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_SIZE_US_LETTER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Utils.Size> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PAGE_SIZE_US_LETTER_jfieldId;

		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument on the first class_ref access, then
		/// reused so the class is not searched for again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in NewPage goes through this handle, so the Java class
		/// name here must match the registered name on the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/processor/NewPage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType; the base object uses this class handle when it needs the
		/// exact Java class this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports exactly NewPage, so a managed subclass can be told apart from this wrapper by
		/// comparing with GetType().
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NewPage); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership
		/// of it. No public constructor is shown, so managed code gets instances from Java, for
		/// example through Builder.Build.
		/// </summary>
		internal NewPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage']/class[@name='Builder']"
		[global::Android.Runtime.RegisterAttribute ("com/evvira/document/processor/NewPage$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate cache from the outer class's handle because the nested Java class is a
			/// distinct class with its own $-qualified name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/document/processor/NewPage$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Build compares against ThresholdType and calls non-virtually through this class when
			/// the runtime type is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Protected, so a managed subclass can wrap an existing Java builder; the wrapper
			/// takes ownership only as transfer says.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Holds the callback delegate once created, so repeated registration requests hand
			/// back the same delegate object.
			/// </summary>
			static Delegate cb_backgroundColor_I;
			static IntPtr id_backgroundColor_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate lazily on first request and then returns the stored one.
			/// </summary>
			static Delegate GetBackgroundColor_IHandler ()
			{
				if (cb_backgroundColor_I == null)
					cb_backgroundColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BackgroundColor_I);
				return cb_backgroundColor_I;
			}

			/// <summary>
			/// Called from Java with a borrowed this pointer, hence DoNotTransfer; the managed
			/// result is turned into a new local handle that Java receives as the return value.
			/// </summary>
			static IntPtr n_BackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::EvviRa.Document.Processor.NewPage.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BackgroundColor (p0));
			}
#pragma warning restore 0169

			static Delegate cb_build;
			static IntPtr id_build;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate named as the connector in Build's Register
			/// attribute, through which Java reaches a managed Build override.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Recovers the managed builder without taking ownership of native__this and returns
			/// Build's result to Java as a new local handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::EvviRa.Document.Processor.NewPage.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='NewPage.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/evvira/document/processor/NewPage;", "GetBuildHandler")]
			public virtual unsafe global::EvviRa.Document.Processor.NewPage Build ()
			{
				// Only the virtual-call branch uses this cached ID; the subclass branch below
				// looks the method up again on each call.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/evvira/document/processor/NewPage;");
				try {

					// When the runtime type is exactly Builder a normal virtual call is made; for
					// a managed subclass a non-virtual call on ThresholdClass is made, so Java
					// runs its own build instead of dispatching back into the managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/evvira/document/processor/NewPage;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for rotation, created on first request like the other handlers.
			/// </summary>
			static Delegate cb_rotation_I;
			static IntPtr id_rotation_I;
#pragma warning disable 0169
			static Delegate GetRotation_IHandler ()
			{
				if (cb_rotation_I == null)
					cb_rotation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Rotation_I);
				return cb_rotation_I;
			}

			/// <summary>
			/// Same shape as the backgroundColor callback: borrow this, call the managed Rotation,
			/// return a new local handle.
			/// </summary>
			static IntPtr n_Rotation_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::EvviRa.Document.Processor.NewPage.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Rotation (p0));
			}
#pragma warning restore 0169

			static Delegate cb_withMargins_Landroid_graphics_RectF_;
			static IntPtr id_withMargins_Landroid_graphics_RectF_;
#pragma warning disable 0169
			static Delegate GetWithMargins_Landroid_graphics_RectF_Handler ()
			{
				if (cb_withMargins_Landroid_graphics_RectF_ == null)
					cb_withMargins_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMargins_Landroid_graphics_RectF_);
				return cb_withMargins_Landroid_graphics_RectF_;
			}

			/// <summary>
			/// Both the builder and the RectF argument are borrowed from the Java caller, so
			/// neither wrapper takes ownership of its reference.
			/// </summary>
			static IntPtr n_WithMargins_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Document.Processor.NewPage.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.RectF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithMargins (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The PageImage and PagePDF overloads of withPageItem need separate caches because
			/// each JNI signature names a different parameter type.
			/// </summary>
			static Delegate cb_withPageItem_Lcom_evvira_document_processor_PageImage_;
			static IntPtr id_withPageItem_Lcom_evvira_document_processor_PageImage_;
#pragma warning disable 0169
			static Delegate GetWithPageItem_Lcom_evvira_document_processor_PageImage_Handler ()
			{
				if (cb_withPageItem_Lcom_evvira_document_processor_PageImage_ == null)
					cb_withPageItem_Lcom_evvira_document_processor_PageImage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPageItem_Lcom_evvira_document_processor_PageImage_);
				return cb_withPageItem_Lcom_evvira_document_processor_PageImage_;
			}

			/// <summary>
			/// Routes a Java call with a PageImage argument to the managed WithPageItem overload
			/// taking PageImage; the argument reference stays owned by Java.
			/// </summary>
			static IntPtr n_WithPageItem_Lcom_evvira_document_processor_PageImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Document.Processor.NewPage.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Document.Processor.PageImage p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PageImage> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPageItem (p0));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_withPageItem_Lcom_evvira_document_processor_PagePDF_;
			static IntPtr id_withPageItem_Lcom_evvira_document_processor_PagePDF_;
#pragma warning disable 0169
			static Delegate GetWithPageItem_Lcom_evvira_document_processor_PagePDF_Handler ()
			{
				if (cb_withPageItem_Lcom_evvira_document_processor_PagePDF_ == null)
					cb_withPageItem_Lcom_evvira_document_processor_PagePDF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPageItem_Lcom_evvira_document_processor_PagePDF_);
				return cb_withPageItem_Lcom_evvira_document_processor_PagePDF_;
			}

			/// <summary>
			/// Same as the PageImage callback, but the argument is wrapped as PagePDF so the
			/// PagePDF overload is chosen.
			/// </summary>
			static IntPtr n_WithPageItem_Lcom_evvira_document_processor_PagePDF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Document.Processor.NewPage.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.NewPage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::EvviRa.Document.Processor.PagePDF p0 = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePDF> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPageItem (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The empty connector string in the Register attribute means no handler is named here
			/// for Java to call a managed override of this method.
			/// </summary>
			[Register ("backgroundColor", "(I)Lcom/evvira/document/processor/NewPage$Builder;", "")]
			public virtual unsafe NewPage.Builder BackgroundColor (int p0)
			{
				// The method ID is looked up on every call rather than cached, and the call is
				// always virtual; JValue carries the int argument and the returned builder is
				// wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<NewPage.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "backgroundColor", "(I)Lcom/evvira/document/processor/NewPage$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same call pattern as BackgroundColor; the int is passed to Java's rotation
			/// unchanged, with no range check on the managed side.
			/// </summary>
			[Register ("rotation", "(I)Lcom/evvira/document/processor/NewPage$Builder;", "")]
			public virtual unsafe NewPage.Builder Rotation (int p0)
			{
				return global::Java.Lang.Object.GetObject<NewPage.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "rotation", "(I)Lcom/evvira/document/processor/NewPage$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The RectF wrapper's Java handle is what JValue passes, so the Java method receives
			/// the same object the caller holds.
			/// </summary>
			[Register ("withMargins", "(Landroid/graphics/RectF;)Lcom/evvira/document/processor/NewPage$Builder;", "")]
			public virtual unsafe NewPage.Builder WithMargins (global::Android.Graphics.RectF p0)
			{
				return global::Java.Lang.Object.GetObject<NewPage.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "withMargins", "(Landroid/graphics/RectF;)Lcom/evvira/document/processor/NewPage$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The JNI signature string picks the PageImage overload on the Java side; it must stay
			/// distinct from the PagePDF one below.
			/// </summary>
			[Register ("withPageItem", "(Lcom/evvira/document/processor/PageImage;)Lcom/evvira/document/processor/NewPage$Builder;", "")]
			public virtual unsafe NewPage.Builder WithPageItem (global::EvviRa.Document.Processor.PageImage p0)
			{
				return global::Java.Lang.Object.GetObject<NewPage.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "withPageItem", "(Lcom/evvira/document/processor/PageImage;)Lcom/evvira/document/processor/NewPage$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same as the PageImage overload except for the parameter type in the signature, which
			/// selects Java's PagePDF overload.
			/// </summary>
			[Register ("withPageItem", "(Lcom/evvira/document/processor/PagePDF;)Lcom/evvira/document/processor/NewPage$Builder;", "")]
			public virtual unsafe NewPage.Builder WithPageItem (global::EvviRa.Document.Processor.PagePDF p0)
			{
				return global::Java.Lang.Object.GetObject<NewPage.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "withPageItem", "(Lcom/evvira/document/processor/PagePDF;)Lcom/evvira/document/processor/NewPage$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_emptyPage_Lcom_evvira_utils_Size_;
		static IntPtr id_fromPage_Lcom_evvira_document_IXNOZODocument_I;
		static IntPtr id_patternPage_Lcom_evvira_utils_Size_Lcom_evvira_document_processor_PagePattern_;
	}
}

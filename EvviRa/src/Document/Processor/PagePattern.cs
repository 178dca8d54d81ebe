/*
 * Managed view of a Java enum whose constants are BLANK, DOTS_5MM, GRID_5MM, LINES_5MM and
 * LINES_7MM. Each static property reads the matching Java constant through JNI and wraps it, and
 * Values returns every constant as a managed array. Instances come only from wrapping existing
 * Java handles. The class reference and the field and method IDs are each looked up once and then
 * cached in static fields.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Processor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']"
	[global::Android.Runtime.Register ("com/evvira/document/processor/PagePattern", DoNotGenerateAcw=true)]
	public sealed class PagePattern : global::Java.Lang.Enum {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evvira/document/processor/PagePattern;", "")]
		public static unsafe global::EvviRa.Document.Processor.PagePattern[] Values ()
		{
			// values() is a static Java method, so a static method ID is looked up against
			// class_ref, only while id_values is zero.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evvira/document/processor/PagePattern;");
			try {
				// Java's values() returns a new array in declaration order. GetArray takes over
				// that local reference and builds a PagePattern[] in which each element wraps one
				// enum constant.
				return (global::EvviRa.Document.Processor.PagePattern[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::EvviRa.Document.Processor.PagePattern));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']/field[@name='NO_ICON_RES_ID']"
		[Register ("NO_ICON_RES_ID")]
		public const int NoIconResId = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']/field[@name='BLANK']"
		[Register ("BLANK")]
		public static global::EvviRa.Document.Processor.PagePattern Blank {
			// Each read resolves the field ID if needed, then fetches the Java BLANK constant
			// again rather than caching the wrapper.
			get {
				if (BLANK_jfieldId == IntPtr.Zero)
					BLANK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLANK", "Lcom/evvira/document/processor/PagePattern;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLANK_jfieldId);
				// TransferLocalRef gives the wrapper ownership of the local reference that
				// GetStaticObjectField returned.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePattern> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']/field[@name='DOTS_5MM']"
		[Register ("DOTS_5MM")]
		public static global::EvviRa.Document.Processor.PagePattern Dots5mm {
			get {
				// The field ID for DOTS_5MM is resolved once and reused on later reads.
				if (DOTS_5MM_jfieldId == IntPtr.Zero)
					DOTS_5MM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOTS_5MM", "Lcom/evvira/document/processor/PagePattern;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOTS_5MM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePattern> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']/field[@name='GRID_5MM']"
		[Register ("GRID_5MM")]
		public static global::EvviRa.Document.Processor.PagePattern Grid5mm {
			get {
				// Same lookup-once pattern for GRID_5MM.
				if (GRID_5MM_jfieldId == IntPtr.Zero)
					GRID_5MM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRID_5MM", "Lcom/evvira/document/processor/PagePattern;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GRID_5MM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePattern> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']/field[@name='LINES_5MM']"
		[Register ("LINES_5MM")]
		public static global::EvviRa.Document.Processor.PagePattern Lines5mm {
			get {
				// Same lookup-once pattern for LINES_5MM.
				if (LINES_5MM_jfieldId == IntPtr.Zero)
					LINES_5MM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LINES_5MM", "Lcom/evvira/document/processor/PagePattern;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LINES_5MM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePattern> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.processor']/class[@name='PagePattern']/field[@name='LINES_7MM']"
		[Register ("LINES_7MM")]
		public static global::EvviRa.Document.Processor.PagePattern Lines7mm {
			get {
				// Same lookup-once pattern for LINES_7MM.
				if (LINES_7MM_jfieldId == IntPtr.Zero)
					LINES_7MM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LINES_7MM", "Lcom/evvira/document/processor/PagePattern;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LINES_7MM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Processor.PagePattern> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field IDs for the five constants; each stays zero until its property is first
		/// read.
		/// </summary>
		static IntPtr BLANK_jfieldId;

		static IntPtr DOTS_5MM_jfieldId;

		static IntPtr GRID_5MM_jfieldId;

		static IntPtr LINES_5MM_jfieldId;

		static IntPtr LINES_7MM_jfieldId;
		internal   static       IntPtr      java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first read and returns the cached handle
		/// afterwards.
		/// </summary>
		internal   static       IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/processor/PagePattern", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class is sealed, so GetType() always equals ThresholdType and calls never need the
		/// nonvirtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PagePattern); }
		}

		/// <summary>
		/// Internal and the only constructor, so code outside this assembly cannot create constants
		/// and only receives wrappers for existing Java ones.
		/// </summary>
		internal PagePattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Cache for the values() method ID used by Values.
		/// </summary>
		static IntPtr id_values;
	}
}

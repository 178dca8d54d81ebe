/*
 * Exposes the constants of the Java enum com/evvira/annotations/LineEndType to C# as static
 * properties of a sealed wrapper class. Each property looks up its JNI field ID on first use,
 * caches it, reads the static field through class_ref, and wraps the returned reference as a
 * LineEndType. Every field and method lookup goes through class_ref, which resolves the Java class
 * once into java_class_handle. Values calls the enum's static values() method and converts the
 * Java array it returns into a C# array.
 */
using System;
using Android.Runtime;

namespace EvviRa.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.annotations']/class[@name='LineEndType']"
	[global::Android.Runtime.Register ("com/evvira/annotations/LineEndType", DoNotGenerateAcw=true)]
	public sealed class LineEndType : global::Java.Lang.Enum {

		/// <summary>
		/// One cached field ID per constant; IntPtr.Zero means the field has not been looked up
		/// yet, so each getter tests for zero before calling GetStaticFieldID and never repeats the
		/// lookup once it succeeds.
		/// </summary>
		static IntPtr BUTT_jfieldId;
		static IntPtr CIRCLE_jfieldId;
		static IntPtr CLOSED_ARROW_jfieldId;
		static IntPtr DIAMOND_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr OPEN_ARROW_jfieldId;
		static IntPtr REVERSE_CLOSED_ARROW_jfieldId;
		static IntPtr REVERSE_OPEN_ARROW_jfieldId;
		static IntPtr SLASH_jfieldId;
		static IntPtr SQUARE_jfieldId;

		/// <summary>
		/// Passed by ref to FindClass so the class handle found on the first access of class_ref is
		/// stored here and reused by later accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every getter and Values resolves IDs against this class, so the Java class must be
		/// loadable before any constant is read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/annotations/LineEndType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds to; paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LineEndType); }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does for the values returned below;
		/// transfer states whether the wrapper takes over that reference.
		/// </summary>
		internal LineEndType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[global::Android.Runtime.Register ("BUTT")]
		unsafe public static EvviRa.Annotations.LineEndType Butt {
			get {
				// On the first read of Butt the ID is zero, so it is fetched with the field's type
				// signature, which names this enum class itself; a second read skips straight to
				// reading the field.
				if (BUTT_jfieldId == IntPtr.Zero)
					BUTT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUTT", "Lcom/evvira/annotations/LineEndType;");
				// GetStaticObjectField returns a new local reference to the Java constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BUTT_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, so the caller does
				// not release it.
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CIRCLE")]
		unsafe public static EvviRa.Annotations.LineEndType Circle {
			get {
				// Same lazy lookup as Butt; only the Java field name and the cache field differ.
				if (CIRCLE_jfieldId == IntPtr.Zero)
					CIRCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CIRCLE", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CIRCLE_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CLOSED_ARROW")]
		unsafe public static EvviRa.Annotations.LineEndType ClosedArrow {
			get {
				// Java field names keep their underscores, such as CLOSED_ARROW, while the C#
				// property uses PascalCase.
				if (CLOSED_ARROW_jfieldId == IntPtr.Zero)
					CLOSED_ARROW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED_ARROW", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSED_ARROW_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DIAMOND")]
		unsafe public static EvviRa.Annotations.LineEndType Diamond {
			get {
				if (DIAMOND_jfieldId == IntPtr.Zero)
					DIAMOND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIAMOND", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIAMOND_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NONE")]
		unsafe public static EvviRa.Annotations.LineEndType None {
			get {
				// None maps to the Java NONE constant.
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OPEN_ARROW")]
		unsafe public static EvviRa.Annotations.LineEndType OpenArrow {
			get {
				if (OPEN_ARROW_jfieldId == IntPtr.Zero)
					OPEN_ARROW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN_ARROW", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPEN_ARROW_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REVERSE_CLOSED_ARROW")]
		unsafe public static EvviRa.Annotations.LineEndType ReverseClosedArrow {
			get {
				// Same pattern again; a typo in any field-name string would make the lookup fail
				// at run time, not at compile time.
				if (REVERSE_CLOSED_ARROW_jfieldId == IntPtr.Zero)
					REVERSE_CLOSED_ARROW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSE_CLOSED_ARROW", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REVERSE_CLOSED_ARROW_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REVERSE_OPEN_ARROW")]
		unsafe public static EvviRa.Annotations.LineEndType ReverseOpenArrow {
			get {
				if (REVERSE_OPEN_ARROW_jfieldId == IntPtr.Zero)
					REVERSE_OPEN_ARROW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSE_OPEN_ARROW", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REVERSE_OPEN_ARROW_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SLASH")]
		unsafe public static EvviRa.Annotations.LineEndType Slash {
			get {
				// Same lazy lookup, keyed on the SLASH field.
				if (SLASH_jfieldId == IntPtr.Zero)
					SLASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SLASH", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SLASH_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SQUARE")]
		unsafe public static EvviRa.Annotations.LineEndType Square {
			get {
				// SQUARE is the last constant bound here; a constant added on the Java side needs
				// its own cache field and property to be reachable.
				if (SQUARE_jfieldId == IntPtr.Zero)
					SQUARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SQUARE", "Lcom/evvira/annotations/LineEndType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SQUARE_jfieldId);
				return global::Java.Lang.Object.GetObject<EvviRa.Annotations.LineEndType>( __ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		/// <summary>
		/// Cached method ID for the static values() method, filled on the first call to Values.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/evvira/annotations/LineEndType;", "")]
		public unsafe static EvviRa.Annotations.LineEndType[] Values ()
		{
			// The signature "()[L...;" means no parameters and an array of LineEndType as the
			// result.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evvira/annotations/LineEndType;");
			try {
				// CallStaticObjectMethod returns a local reference to a Java array; GetArray turns
				// each element into a LineEndType wrapper and takes over the array reference, and
				// the cast is required because GetArray's declared return type is Array.
				return (EvviRa.Annotations.LineEndType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (EvviRa.Annotations.LineEndType));
			} finally {
			}
		}
	}
}

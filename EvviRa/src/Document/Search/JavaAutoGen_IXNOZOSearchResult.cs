/*
 * Exposes the fields and toString of a Java search-result object, and of its nested snippet
 * object, to C# through JNI. Each property resolves its Java field ID on first use and caches it
 * in a static shared by all instances, then reads or writes that field on the Java object behind
 * Handle. Field and method lookups go through class_ref, which resolves the Java class by name and
 * caches the handle. Object-valued reads take ownership of the returned local reference.
 * Object-valued writes create a temporary local reference and always delete it, even if SetField
 * throws.
 */
using System;
using System.Text;
using Android.Runtime;

namespace EvviRa.Document.Search
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult']"
	[global::Android.Runtime.Register ("com/evvira/document/search/IXNOZOSearchResult", DoNotGenerateAcw=true)]
	public sealed class IXNOZOSearchResult : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult']/field[@name='annotation']"
		[Register ("annotation")]
		public global::EvviRa.Annotations.Annotation Annotation {
			get {
				// A zero ID means the field has not been looked up yet, so the lookup runs once
				// and later calls reuse the cached ID. The signature string must match the Java
				// field's declared type exactly, or GetFieldID cannot find the field.
				if (annotation_jfieldId == IntPtr.Zero)
					annotation_jfieldId = JNIEnv.GetFieldID (class_ref, "annotation", "Lcom/evvira/annotations/Annotation;");
				// GetObjectField returns a fresh local reference. The next line passes it with
				// TransferLocalRef, which hands ownership to GetObject so that reference is not
				// leaked.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, annotation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Annotation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (annotation_jfieldId == IntPtr.Zero)
					annotation_jfieldId = JNIEnv.GetFieldID (class_ref, "annotation", "Lcom/evvira/annotations/Annotation;");
				// The local reference made here exists only for the SetField call. The Java field
				// holds its own reference to the object, so deleting this one in finally loses
				// nothing and keeps repeated sets from piling up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, annotation_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static, so one lookup serves every IXNOZOSearchResult instance.
		/// </summary>
		static IntPtr annotation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult']/field[@name='pageIndex']"
		[Register ("pageIndex")]
		public int PageIndex {
			get {
				if (pageIndex_jfieldId == IntPtr.Zero)
					pageIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "pageIndex", "I");
				// A primitive int is read directly, so there is no JNI reference to wrap or
				// release.
				return JNIEnv.GetIntField (Handle, pageIndex_jfieldId);
			}
			set {
				if (pageIndex_jfieldId == IntPtr.Zero)
					pageIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "pageIndex", "I");
				try {
					// The int is passed by value, so unlike the object setters there is no local
					// reference to delete.
					JNIEnv.SetField (Handle, pageIndex_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr pageIndex_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult']/field[@name='snippet']"
		[Register ("snippet")]
		public global::EvviRa.Document.Search.IXNOZOSearchResult.IXNOZOSnippet Snippet {
			get {
				if (snippet_jfieldId == IntPtr.Zero)
					snippet_jfieldId = JNIEnv.GetFieldID (class_ref, "snippet", "Lcom/evvira/document/search/IXNOZOSearchResult$IXNOZOSnippet;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, snippet_jfieldId);
				// Same ownership rule as the Annotation getter: TransferLocalRef gives the
				// returned local reference to GetObject, which wraps it as an IXNOZOSnippet.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Search.IXNOZOSearchResult.IXNOZOSnippet> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (snippet_jfieldId == IntPtr.Zero)
					snippet_jfieldId = JNIEnv.GetFieldID (class_ref, "snippet", "Lcom/evvira/document/search/IXNOZOSearchResult$IXNOZOSnippet;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, snippet_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr snippet_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult']/field[@name='textBlock']"
		[Register ("textBlock")]
		public global::EvviRa.Datastructures.IXNOZOTextBlock TextBlock {
			get {
				if (textBlock_jfieldId == IntPtr.Zero)
					textBlock_jfieldId = JNIEnv.GetFieldID (class_ref, "textBlock", "Lcom/evvira/datastructures/IXNOZOTextBlock;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, textBlock_jfieldId);
				// The Java field is typed IXNOZOTextBlock, so GetObject wraps the reference as
				// that type.
				return global::Java.Lang.Object.GetObject<global::EvviRa.Datastructures.IXNOZOTextBlock> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (textBlock_jfieldId == IntPtr.Zero)
					textBlock_jfieldId = JNIEnv.GetFieldID (class_ref, "textBlock", "Lcom/evvira/datastructures/IXNOZOTextBlock;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, textBlock_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr textBlock_jfieldId;
		/// <summary>
		/// Holds the cached Java class handle that class_ref fills in.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The handle is passed by ref, so FindClass can store the class there on the first
				// call and reuse it afterwards instead of searching by name each time.
				return JNIEnv.FindClass ("com/evvira/document/search/IXNOZOSearchResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding base class uses this pair to learn which Java class and which .NET type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOSearchResult); }
		}

		/// <summary>
		/// Internal, so callers outside the assembly get instances by wrapping existing Java
		/// objects. The transfer value tells the base class who owns javaReference.
		/// </summary>
		internal IXNOZOSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_ILcom_evvira_datastructures_IXNOZOTextBlock_Lcom_evvira_document_search_IXNOZOSearchResult_IXNOZOSnippet_Lcom_evvira_annotations_Annotation_;

		static IntPtr id_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override string ToString ()
		{
			// The method ID is cached like the field IDs, against this class's class_ref.
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			try {
				// The string returned by the Java toString comes back as a local reference.
				// GetString converts it to a .NET string and, because of TransferLocalRef, takes
				// ownership of that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_compareTo_Lcom_evvira_document_search_IXNOZOSearchResult_;
		static IntPtr id_create_Lcom_evvira_document_IXNOZODocument_Lcom_evvira_annotations_Annotation_Lcom_evvira_datastructures_Range_I;
		static IntPtr id_create_Lcom_evvira_document_IXNOZODocument_ILcom_evvira_datastructures_Range_I;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult.IXNOZOSnippet']"
		[global::Android.Runtime.Register ("com/evvira/document/search/IXNOZOSearchResult$IXNOZOSnippet", DoNotGenerateAcw=true)]
		public sealed class IXNOZOSnippet : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult.IXNOZOSnippet']/field[@name='rangeInSnippet']"
			[Register ("rangeInSnippet")]
			public global::EvviRa.Datastructures.Range RangeInSnippet {
				get {
					if (rangeInSnippet_jfieldId == IntPtr.Zero)
						rangeInSnippet_jfieldId = JNIEnv.GetFieldID (class_ref, "rangeInSnippet", "Lcom/evvira/datastructures/Range;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, rangeInSnippet_jfieldId);
					// Wraps the returned reference as a Range and takes ownership of it, as the
					// outer class's object getters do.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Datastructures.Range> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (rangeInSnippet_jfieldId == IntPtr.Zero)
						rangeInSnippet_jfieldId = JNIEnv.GetFieldID (class_ref, "rangeInSnippet", "Lcom/evvira/datastructures/Range;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, rangeInSnippet_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr rangeInSnippet_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult.IXNOZOSnippet']/field[@name='text']"
			[Register ("text")]
			public string Text {
				get {
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, text_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
					// The .NET string is copied into a new Java string. That local reference is
					// deleted in finally once the field has taken its own reference.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, text_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr text_jfieldId;
			/// <summary>
			/// The nested class declares its own java_class_handle and class_ref, which hide the
			/// outer ones. Every lookup inside IXNOZOSnippet therefore resolves against the
			/// $IXNOZOSnippet Java class, not the outer class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/document/search/IXNOZOSearchResult$IXNOZOSnippet", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IXNOZOSearchResult.IXNOZOSnippet); }
			}

			/// <summary>
			/// Wraps an existing Java snippet reference, as the outer class's constructor does.
			/// </summary>
			internal IXNOZOSnippet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_lang_String_Lcom_evvira_datastructures_Range_;

			static IntPtr id_toString;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.document.search']/class[@name='IXNOZOSearchResult.IXNOZOSnippet']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override string ToString ()
			{
				// Resolved against the snippet class's class_ref, so this toString is the
				// snippet's own method and not the outer result's.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}
}

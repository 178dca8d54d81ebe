/*
 * Exposes the Java processor types to managed code: the processor and its task as plain object
 * wrappers, each with a nested Java type, plus two top-level Java enums. Nested C# classes mirror
 * Java's outer$inner naming, so ProcessorProgress and AnnotationProcessingMode each resolve their
 * own class string and keep their own class handle, apart from the outer type's. No wrapper here
 * adds managed state; all behaviour stays on the Java side.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Processor
{
	[Register ("com/evvira/document/processor/IXNOZOProcessor", DoNotGenerateAcw=true)]
	public partial class IXNOZOProcessor : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/document/processor/IXNOZOProcessor", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOProcessor); }
		}

		protected IXNOZOProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/evvira/document/processor/IXNOZOProcessor$ProcessorProgress", DoNotGenerateAcw=true)]
		public partial class ProcessorProgress : global::Java.Lang.Object
		{
			/// <summary>
			/// This static cache is separate from IXNOZOProcessor.java_class_handle. Inside this
			/// class the name resolves to this field, so the nested type never reuses the outer
			/// class reference.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				// The $ is the JNI spelling of a Java nested class. Writing a dot or slash in its
				// place would make FindClass fail to locate the class.
				get { return JNIEnv.FindClass ("com/evvira/document/processor/IXNOZOProcessor$ProcessorProgress", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ProcessorProgress); }
			}

			protected ProcessorProgress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	[Register ("com/evvira/document/processor/IXNOZOProcessorTask", DoNotGenerateAcw=true)]
	public partial class IXNOZOProcessorTask : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/document/processor/IXNOZOProcessorTask", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXNOZOProcessorTask); }
		}

		protected IXNOZOProcessorTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode", DoNotGenerateAcw=true)]
		public sealed partial class AnnotationProcessingMode : global::Java.Lang.Enum
		{
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AnnotationProcessingMode); }
			}

			/// <summary>
			/// The class is sealed, so no subclass could call a protected constructor; it is
			/// internal instead, letting this assembly and the runtime's activation wrap Java enum
			/// constants.
			/// </summary>
			internal AnnotationProcessingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	[Register ("com/evvira/document/processor/PagePosition", DoNotGenerateAcw=true)]
	public sealed partial class PagePosition : global::Java.Lang.Enum
	{
		/// <summary>
		/// A top-level Java enum with its own class string. Like AnnotationProcessingMode, it
		/// derives from Java.Lang.Enum, so name and ordinal come from the Java enum methods.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/document/processor/PagePosition", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PagePosition); }
		}

		internal PagePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/evvira/document/processor/PageZOrder", DoNotGenerateAcw=true)]
	public sealed partial class PageZOrder : global::Java.Lang.Enum
	{
		/// <summary>
		/// Same caching rule as PagePosition: the first class_ref read fills java_class_handle, and
		/// while the handle is still zero the lookup runs again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/document/processor/PageZOrder", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PageZOrder); }
		}

		internal PageZOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

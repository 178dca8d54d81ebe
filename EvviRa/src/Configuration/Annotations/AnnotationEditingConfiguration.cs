/*
 * Binds an abstract Java class of annotation editing settings: the default creator name and the
 * list of editable annotation types. It also covers guide line color, width, increase, intervals
 * and snap allowance, whether editing and the inspector are on, and the selection border, padding,
 * resize and scale handle settings. Every member is abstract and mapped by Register to a Java
 * getter whose JNI return code fixes the C# type.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Annotations
{
	[Register ("com/evvira/configuration/annotations/AnnotationEditingConfiguration", DoNotGenerateAcw=true)]
	public abstract partial class AnnotationEditingConfiguration : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/configuration/annotations/AnnotationEditingConfiguration", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnotationEditingConfiguration); }
		}

		protected AnnotationEditingConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getDefaultCreatorName", "()Ljava/lang/String;", "")]
		public abstract string DefaultCreatorName { get; }

		/// <summary>
		/// java/util/List arrives as IList&lt;AnnotationType&gt;, each element wrapping a Java enum
		/// constant.
		/// </summary>
		[Register ("getEditableAnnotationTypes", "()Ljava/util/List;", "")]
		public abstract global::System.Collections.Generic.IList<EvviRa.Annotations.AnnotationType> EditableAnnotationTypes { get; }

		[Register ("getGuideLineColor", "()I", "")]
		public abstract int GuideLineColor { get; }

		[Register ("getGuideLineIncrease", "()I", "")]
		public abstract int GuideLineIncrease { get; }

		[Register ("getGuideLineWidth", "()I", "")]
		public abstract int GuideLineWidth { get; }

		/// <summary>
		/// The Java name keeps its get prefix but returns Z, so the C# property is a bool without
		/// an Is prefix.
		/// </summary>
		[Register ("getGuideLinesEnabled", "()Z", "")]
		public abstract bool GuideLinesEnabled { get; }

		/// <summary>
		/// The only float getter among these settings, read through an F return.
		/// </summary>
		[Register ("getGuideSnapAllowance", "()F", "")]
		public abstract float GuideSnapAllowance { get; }

		[Register ("isAnnotationEditingEnabled", "()Z", "")]
		public abstract bool IsAnnotationEditingEnabled { get; }

		[Register ("isAnnotationInspectorEnabled", "()Z", "")]
		public abstract bool IsAnnotationInspectorEnabled { get; }

		[Register ("getSelectionBorderColor", "()I", "")]
		public abstract int SelectionBorderColor { get; }

		[Register ("getSelectionBorderWidth", "()I", "")]
		public abstract int SelectionBorderWidth { get; }

		[Register ("getSelectionPadding", "()I", "")]
		public abstract int SelectionPadding { get; }

		[Register ("getSelectionResizeEnabled", "()Z", "")]
		public abstract bool SelectionResizeEnabled { get; }

		[Register ("getSelectionScaleHandleColor", "()I", "")]
		public abstract int SelectionScaleHandleColor { get; }

		/// <summary>
		/// ()[F returns a Java float array as float[]; a Java array reference can be null.
		/// </summary>
		[Register ("getGuideLineIntervals", "()[F", "")]
		public abstract float[] GetGuideLineIntervals ();

		[Register ("describeContents", "()I", "")]
		public abstract int DescribeContents ();
	}
}

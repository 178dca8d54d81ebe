/*
 * Lets managed code read the annotation-editing settings held by an existing Java object
 * registered under the Java class name on the attribute below. Every property or method override
 * follows the same path. On first use it looks up the Java method ID by name and JNI signature and
 * stores it in a static field. It then calls that method on the wrapped Handle and converts the
 * result to a managed string, list, array or primitive. The method IDs are static, so every
 * instance reuses an ID once any of them has looked it up.
 */
using Android.Runtime;
using Android.Graphics;
using System;
using System.Collections.Generic;

namespace EvviRa.Configuration.Annotations {
	/// <summary>
	/// DoNotGenerateAcw=true binds this class to the already existing Java type instead of
	/// producing a new Java peer for it, so calls go to that type's own implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvira/configuration/annotations/AnnotationEditingConfiguration", DoNotGenerateAcw=true)]
	internal class AnnotationEditingConfigurationInvoker : EvviRa.Configuration.Annotations.AnnotationEditingConfiguration {
		/// <summary>
		/// Zero means the ID has not been looked up yet; the getter below fills it on first read
		/// and reuses it afterwards.
		/// </summary>
		static IntPtr id_getDefaultCreatorName;
		public override unsafe string DefaultCreatorName {
			[Register ("getDefaultCreatorName", "()Ljava/lang/String;", "GetGetDefaultCreatorNameHandler")]
			get {
				// The signature string must match the Java declaration exactly, here no arguments
				// and a java.lang.String result, or the ID lookup fails.
				if (id_getDefaultCreatorName == IntPtr.Zero)
					id_getDefaultCreatorName = JNIEnv.GetMethodID (class_ref, "getDefaultCreatorName", "()Ljava/lang/String;");
				try {
					// TransferLocalRef hands the local reference returned by the call to
					// GetString, which takes ownership of it while building the managed string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultCreatorName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getEditableAnnotationTypes;
		public override unsafe global::System.Collections.Generic.IList<EvviRa.Annotations.AnnotationType> EditableAnnotationTypes {
			[Register ("getEditableAnnotationTypes", "()Ljava/util/List;", "GetGetEditableAnnotationTypesHandler")]
			get {
				// Same lazy lookup as above, with a java.util.List return signature.
				if (id_getEditableAnnotationTypes == IntPtr.Zero)
					id_getEditableAnnotationTypes = JNIEnv.GetMethodID (class_ref, "getEditableAnnotationTypes", "()Ljava/util/List;");
				try {
					// The returned Java list is wrapped as a list of AnnotationType, and
					// TransferLocalRef gives the wrapper ownership of the local reference.
					return global::Android.Runtime.JavaList<EvviRa.Annotations.AnnotationType>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEditableAnnotationTypes), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getGuideLineColor;
		public override unsafe int GuideLineColor {
			[Register ("getGuideLineColor", "()I", "GetGetGuideLineColorHandler")]
			get {
				if (id_getGuideLineColor == IntPtr.Zero)
					id_getGuideLineColor = JNIEnv.GetMethodID (class_ref, "getGuideLineColor", "()I");
				try {
					// A primitive int comes back by value, so unlike the string and list getters
					// there is no reference handle to take ownership of.
					return JNIEnv.CallIntMethod  (Handle, id_getGuideLineColor);
				} finally {
				}
			}
		}

		static IntPtr id_getGuideLineIncrease;
		public override unsafe int GuideLineIncrease {
			[Register ("getGuideLineIncrease", "()I", "GetGetGuideLineIncreaseHandler")]
			get {
				if (id_getGuideLineIncrease == IntPtr.Zero)
					id_getGuideLineIncrease = JNIEnv.GetMethodID (class_ref, "getGuideLineIncrease", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getGuideLineIncrease);
				} finally {
				}
			}
		}

		static IntPtr id_getGuideLineWidth;
		public override unsafe int GuideLineWidth {
			[Register ("getGuideLineWidth", "()I", "GetGetGuideLineWidthHandler")]
			get {
				if (id_getGuideLineWidth == IntPtr.Zero)
					id_getGuideLineWidth = JNIEnv.GetMethodID (class_ref, "getGuideLineWidth", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getGuideLineWidth);
				} finally {
				}
			}
		}

		static IntPtr id_getGuideLinesEnabled;
		public override unsafe bool GuideLinesEnabled {
			[Register ("getGuideLinesEnabled", "()Z", "GetGetGuideLinesEnabledHandler")]
			get {
				if (id_getGuideLinesEnabled == IntPtr.Zero)
					id_getGuideLinesEnabled = JNIEnv.GetMethodID (class_ref, "getGuideLinesEnabled", "()Z");
				try {
					// "Z" in the signature is the JNI code for a Java boolean, read back with
					// CallBooleanMethod.
					return JNIEnv.CallBooleanMethod  (Handle, id_getGuideLinesEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_getGuideSnapAllowance;
		public override unsafe float GuideSnapAllowance {
			[Register ("getGuideSnapAllowance", "()F", "GetGetGuideSnapAllowanceHandler")]
			get {
				if (id_getGuideSnapAllowance == IntPtr.Zero)
					id_getGuideSnapAllowance = JNIEnv.GetMethodID (class_ref, "getGuideSnapAllowance", "()F");
				try {
					// "F" in the signature marks a Java float, so CallFloatMethod is used to match
					// it.
					return JNIEnv.CallFloatMethod  (Handle, id_getGuideSnapAllowance);
				} finally {
				}
			}
		}

		static IntPtr id_isAnnotationEditingEnabled;
		public override unsafe bool IsAnnotationEditingEnabled {
			[Register ("isAnnotationEditingEnabled", "()Z", "GetIsAnnotationEditingEnabledHandler")]
			get {
				if (id_isAnnotationEditingEnabled == IntPtr.Zero)
					id_isAnnotationEditingEnabled = JNIEnv.GetMethodID (class_ref, "isAnnotationEditingEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isAnnotationEditingEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_isAnnotationInspectorEnabled;
		public override unsafe bool IsAnnotationInspectorEnabled {
			[Register ("isAnnotationInspectorEnabled", "()Z", "GetIsAnnotationInspectorEnabledHandler")]
			get {
				if (id_isAnnotationInspectorEnabled == IntPtr.Zero)
					id_isAnnotationInspectorEnabled = JNIEnv.GetMethodID (class_ref, "isAnnotationInspectorEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isAnnotationInspectorEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionBorderColor;
		public override unsafe int SelectionBorderColor {
			[Register ("getSelectionBorderColor", "()I", "GetGetSelectionBorderColorHandler")]
			get {
				if (id_getSelectionBorderColor == IntPtr.Zero)
					id_getSelectionBorderColor = JNIEnv.GetMethodID (class_ref, "getSelectionBorderColor", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectionBorderColor);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionBorderWidth;
		public override unsafe int SelectionBorderWidth {
			[Register ("getSelectionBorderWidth", "()I", "GetGetSelectionBorderWidthHandler")]
			get {
				if (id_getSelectionBorderWidth == IntPtr.Zero)
					id_getSelectionBorderWidth = JNIEnv.GetMethodID (class_ref, "getSelectionBorderWidth", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectionBorderWidth);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionPadding;
		public override unsafe int SelectionPadding {
			[Register ("getSelectionPadding", "()I", "GetGetSelectionPaddingHandler")]
			get {
				if (id_getSelectionPadding == IntPtr.Zero)
					id_getSelectionPadding = JNIEnv.GetMethodID (class_ref, "getSelectionPadding", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectionPadding);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionResizeEnabled;
		public override unsafe bool SelectionResizeEnabled {
			[Register ("getSelectionResizeEnabled", "()Z", "GetGetSelectionResizeEnabledHandler")]
			get {
				if (id_getSelectionResizeEnabled == IntPtr.Zero)
					id_getSelectionResizeEnabled = JNIEnv.GetMethodID (class_ref, "getSelectionResizeEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_getSelectionResizeEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionScaleHandleColor;
		public override unsafe int SelectionScaleHandleColor {
			[Register ("getSelectionScaleHandleColor", "()I", "GetGetSelectionScaleHandleColorHandler")]
			get {
				if (id_getSelectionScaleHandleColor == IntPtr.Zero)
					id_getSelectionScaleHandleColor = JNIEnv.GetMethodID (class_ref, "getSelectionScaleHandleColor", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectionScaleHandleColor);
				} finally {
				}
			}
		}

		static IntPtr id_getGuideLineIntervals;
		/// <summary>
		/// Bound as a method rather than a property, but it uses the same static ID caching as the
		/// getters.
		/// </summary>
		[Register ("getGuideLineIntervals", "()[F", "GetGetGuideLineIntervalsHandler")]
		public override unsafe float[] GetGuideLineIntervals ()
		{
			if (id_getGuideLineIntervals == IntPtr.Zero)
				id_getGuideLineIntervals = JNIEnv.GetMethodID (class_ref, "getGuideLineIntervals", "()[F");
			try {
				// GetArray is given the element type float and returns a general Array, so the
				// cast to float[] is needed; TransferLocalRef passes it the local array reference.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getGuideLineIntervals), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		static IntPtr id_describeContents;
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			// Uses the same lazy lookup for the describeContents method of the Java object.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// The int result is returned exactly as the Java object reports it.
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			} finally {
			}
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Used to wrap an existing Java instance; the handle and its ownership mode go unchanged
		/// to the base class, which sets Handle, the target of every call above.
		/// </summary>
		public AnnotationEditingConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this invoker's own type so the base binding can compare it against the runtime
		/// type when choosing how to dispatch calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AnnotationEditingConfigurationInvoker); }
		}
	}
}

/*
 * Declares the Java interfaces behind annotation defaults. A base provider reports its supported
 * properties and whether defaults are forced, and five sub-interfaces add thickness, preview, text
 * size, color or note icon values. A manager maps an AnnotationType to a provider, and a
 * preferences manager gets and sets per-type color, icon, text size and thickness plus a creator
 * name. Each Register gives a Java name, its JNI signature and a handler on an invoker type in
 * EvviRa.Android. Java reaches a managed implementation through that handler, and managed code
 * reaches a Java implementation through the invoker.
 */
using System;
using Android.Runtime;

namespace EvviRa.Annotations.Defaults
{
	[Register ("com/evvira/annotations/defaults/AnnotationDefaultsProvider", "", "EvviRa.Annotations.Defaults.IAnnotationDefaultsProviderInvoker")]
	public partial interface IAnnotationDefaultsProvider : IJavaObject
	{
		/// <summary>
		/// The Register sits on the get accessor, not on the property, so the handler is bound to
		/// the no-argument Java getter getSupportedProperties; the result is the raw
		/// java.util.EnumSet wrapper, not a typed managed set.
		/// </summary>
		global::Java.Util.EnumSet SupportedProperties { [Register ("getSupportedProperties", "()Ljava/util/EnumSet;", "GetGetSupportedPropertiesHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsProviderInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// Z in ()Z is the JNI boolean, marshaled as a C# bool; it stays a method because its Java
		/// name has no get or is prefix.
		/// </summary>
		[Register ("forceDefaults", "()Z", "GetForceDefaultsHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsProviderInvoker, EvviRa.Android")]
		bool ForceDefaults ();
	}

	[Register ("com/evvira/annotations/defaults/AnnotationDefaultsThicknessProvider", "", "EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProviderInvoker")]
	public partial interface IAnnotationDefaultsThicknessProvider : IAnnotationDefaultsProvider
	{
		/// <summary>
		/// Each of these three values is a separate call returning F, the JNI float, so reading all
		/// three takes three interface calls; nothing here ties the default to the minimum and
		/// maximum.
		/// </summary>
		float DefaultThickness { [Register ("getDefaultThickness", "()F", "GetGetDefaultThicknessHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProviderInvoker, EvviRa.Android")] get; }
		float MaxThickness { [Register ("getMaxThickness", "()F", "GetGetMaxThicknessHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProviderInvoker, EvviRa.Android")] get; }
		float MinThickness { [Register ("getMinThickness", "()F", "GetGetMinThicknessHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsThicknessProviderInvoker, EvviRa.Android")] get; }
	}

	[Register ("com/evvira/annotations/defaults/AnnotationDefaultsPreviewProvider", "", "EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProviderInvoker")]
	public partial interface IAnnotationDefaultsPreviewProvider : IAnnotationDefaultsProvider
	{
		/// <summary>
		/// A Java getter named with an is prefix keeps that prefix in C#, so isPreviewEnabled
		/// becomes IsPreviewEnabled.
		/// </summary>
		bool IsPreviewEnabled { [Register ("isPreviewEnabled", "()Z", "GetIsPreviewEnabledHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsPreviewProviderInvoker, EvviRa.Android")] get; }
	}

	[Register ("com/evvira/annotations/defaults/AnnotationDefaultsTextSizeProvider", "", "EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProviderInvoker")]
	public partial interface IAnnotationDefaultsTextSizeProvider : IAnnotationDefaultsProvider
	{
		/// <summary>
		/// Same shape as the thickness trio: default, maximum and minimum text size as three
		/// separate float getters.
		/// </summary>
		float DefaultTextSize { [Register ("getDefaultTextSize", "()F", "GetGetDefaultTextSizeHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProviderInvoker, EvviRa.Android")] get; }
		float MaxTextSize { [Register ("getMaxTextSize", "()F", "GetGetMaxTextSizeHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProviderInvoker, EvviRa.Android")] get; }
		float MinTextSize { [Register ("getMinTextSize", "()F", "GetGetMinTextSizeHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsTextSizeProviderInvoker, EvviRa.Android")] get; }
	}

	[Register ("com/evvira/annotations/defaults/AnnotationDefaultsColorProvider", "", "EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProviderInvoker")]
	public partial interface IAnnotationDefaultsColorProvider : IAnnotationDefaultsProvider
	{
		int DefaultColor { [Register ("getDefaultColor", "()I", "GetGetDefaultColorHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProviderInvoker, EvviRa.Android")] get; }
		[Register ("getAvailableColors", "()[I", "GetGetAvailableColorsHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsColorProviderInvoker, EvviRa.Android")]
		int[] GetAvailableColors ();
	}

	[Register ("com/evvira/annotations/defaults/AnnotationDefaultsManager", "", "EvviRa.Annotations.Defaults.IAnnotationDefaultsManagerInvoker")]
	public partial interface IAnnotationDefaultsManager : IJavaObject
	{
		/// <summary>
		/// Two Java overloads share the name getAnnotationDefaultsProvider and are told apart only
		/// by their JNI signatures; this one takes just the AnnotationType.
		/// </summary>
		[Register ("getAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;)Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;", "GetGetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Handler:EvviRa.Annotations.Defaults.IAnnotationDefaultsManagerInvoker, EvviRa.Android")]
		IAnnotationDefaultsProvider GetAnnotationDefaultsProvider (EvviRa.Annotations.AnnotationType p0);
		/// <summary>
		/// This overload adds a java.lang.Class argument. Both overloads return the base provider
		/// type, so narrowing a Java-side result to a sub-interface such as
		/// IAnnotationDefaultsColorProvider needs JavaCast rather than a plain C# cast.
		/// </summary>
		[Register ("getAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;Ljava/lang/Class;)Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;", "GetGetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Ljava_lang_Class_Handler:EvviRa.Annotations.Defaults.IAnnotationDefaultsManagerInvoker, EvviRa.Android")]
		IAnnotationDefaultsProvider GetAnnotationDefaultsProvider (EvviRa.Annotations.AnnotationType p0, global::Java.Lang.Class p1);
		/// <summary>
		/// Takes a type and a provider; the provider may be a managed implementation, which Java
		/// then calls through the handlers named on IAnnotationDefaultsProvider.
		/// </summary>
		[Register ("setAnnotationDefaultsProvider", "(Lcom/evvira/annotations/AnnotationType;Lcom/evvira/annotations/defaults/AnnotationDefaultsProvider;)V", "GetSetAnnotationDefaultsProvider_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationDefaultsProvider_Handler:EvviRa.Annotations.Defaults.IAnnotationDefaultsManagerInvoker, EvviRa.Android")]
		void SetAnnotationDefaultsProvider (EvviRa.Annotations.AnnotationType p0, EvviRa.Annotations.Defaults.IAnnotationDefaultsProvider p1);
		/// <summary>
		/// Answers a yes or no question for one AnnotationType and one AnnotationProperty, both
		/// wrappers of Java enum constants.
		/// </summary>
		[Register ("supportsAnnotationProperty", "(Lcom/evvira/annotations/AnnotationType;Lcom/evvira/annotations/defaults/AnnotationProperty;)Z", "GetSupportsAnnotationProperty_Lcom_evvira_annotations_AnnotationType_Lcom_evvira_annotations_defaults_AnnotationProperty_Handler:EvviRa.Annotations.Defaults.IAnnotationDefaultsManagerInvoker, EvviRa.Android")]
		bool SupportsAnnotationProperty (EvviRa.Annotations.AnnotationType p0, EvviRa.Annotations.Defaults.AnnotationProperty p1);
	}

	[Register ("com/evvira/annotations/defaults/AnnotationDefaultsNoteIconProvider", "", "EvviRa.Annotations.Defaults.IAnnotationDefaultsNoteIconProviderInvoker")]
	public partial interface IAnnotationDefaultsNoteIconProvider : IAnnotationDefaultsProvider
	{
		string DefaultIconName { [Register ("getDefaultIconName", "()Ljava/lang/String;", "GetGetDefaultIconNameHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsNoteIconProviderInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// [Ljava/lang/String; is a Java String array, returned as string[] next to the single
		/// DefaultIconName.
		/// </summary>
		[Register ("getAvailableIconNames", "()[Ljava/lang/String;", "GetGetAvailableIconNamesHandler:EvviRa.Annotations.Defaults.IAnnotationDefaultsNoteIconProviderInvoker, EvviRa.Android")]
		string[] GetAvailableIconNames ();
	}

	[Register ("com/evvira/annotations/defaults/AnnotationPreferencesManager", "", "EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker")]
	public partial interface IAnnotationPreferencesManager : IJavaObject
	{
		string AnnotationCreator { [Register ("getAnnotationCreator", "()Ljava/lang/String;", "GetGetAnnotationCreatorHandler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// IsAnnotationCreatorSet is a separate Java call from AnnotationCreator, so reading both
		/// takes two calls.
		/// </summary>
		bool IsAnnotationCreatorSet { [Register ("isAnnotationCreatorSet", "()Z", "GetIsAnnotationCreatorSetHandler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")] get; }
		/// <summary>
		/// Each getter here is keyed by an AnnotationType and has a matching setter below with the
		/// type first; the I, String and F return codes fix the value kinds.
		/// </summary>
		[Register ("getColor", "(Lcom/evvira/annotations/AnnotationType;)I", "GetGetColor_Lcom_evvira_annotations_AnnotationType_Handler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		int GetColor (global::EvviRa.Annotations.AnnotationType p0);
		[Register ("getNoteAnnotationIcon", "(Lcom/evvira/annotations/AnnotationType;)Ljava/lang/String;", "GetGetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Handler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		string GetNoteAnnotationIcon (global::EvviRa.Annotations.AnnotationType p0);
		[Register ("getTextSize", "(Lcom/evvira/annotations/AnnotationType;)F", "GetGetTextSize_Lcom_evvira_annotations_AnnotationType_Handler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		float GetTextSize (global::EvviRa.Annotations.AnnotationType p0);
		[Register ("getThickness", "(Lcom/evvira/annotations/AnnotationType;)F", "GetGetThickness_Lcom_evvira_annotations_AnnotationType_Handler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		float GetThickness (global::EvviRa.Annotations.AnnotationType p0);
		/// <summary>
		/// Setter signatures end in V, the JNI void, so no setter reports a result; their argument
		/// codes I, String and F mirror the getters above.
		/// </summary>
		[Register ("setColor", "(Lcom/evvira/annotations/AnnotationType;I)V", "GetSetColor_Lcom_evvira_annotations_AnnotationType_IHandler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		void SetColor (global::EvviRa.Annotations.AnnotationType p0, int p1);
		[Register ("setNoteAnnotationIcon", "(Lcom/evvira/annotations/AnnotationType;Ljava/lang/String;)V", "GetSetNoteAnnotationIcon_Lcom_evvira_annotations_AnnotationType_Ljava_lang_String_Handler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		void SetNoteAnnotationIcon (global::EvviRa.Annotations.AnnotationType p0, string p1);
		[Register ("setTextSize", "(Lcom/evvira/annotations/AnnotationType;F)V", "GetSetTextSize_Lcom_evvira_annotations_AnnotationType_FHandler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		void SetTextSize (global::EvviRa.Annotations.AnnotationType p0, float p1);
		[Register ("setThickness", "(Lcom/evvira/annotations/AnnotationType;F)V", "GetSetThickness_Lcom_evvira_annotations_AnnotationType_FHandler:EvviRa.Annotations.Defaults.IAnnotationPreferencesManagerInvoker, EvviRa.Android")]
		void SetThickness (global::EvviRa.Annotations.AnnotationType p0, float p1);
	}
}

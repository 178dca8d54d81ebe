/*
 * Lets the Android runtime turn a Java class name into a managed type, one Java package at a time.
 * RegisterPackages gives TypeManager a list of Java package paths and, in the same order, one
 * lookup delegate for each path. When the runtime calls a delegate, the delegate fills its own
 * static string table on first use. It then passes that table and the requested class name to
 * Lookup, which asks TypeManager.LookupTypeMapping for the managed type name and loads that type
 * with Type.GetType. The lookup methods are private, so the runtime reaches them only through the
 * delegates passed in RegisterPackages.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// Every member is static and the class keeps no instance state; the tables live in static
	/// fields for as long as the class is loaded. Each table entry is one string: the Java class
	/// name, a colon, then the managed type name. The Java half uses slashes and '$' for nesting,
	/// and the managed half uses dots and '/' for nesting.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Each of these arrays starts as null and belongs to exactly one lookup method below. That
		/// method fills the array on its first call and reuses it on every later call, and no other
		/// member touches it. A package whose classes are never asked for keeps its field null, so
		/// it never builds its table.
		/// </summary>
		static string [] package_com_google_android_youtube_player_mappings;
		static string [] package_com_evvira_mappings;
		static string [] package_com_evvira_analytics_mappings;
		static string [] package_com_evvira_annotations_mappings;
		static string [] package_com_evvira_annotations_actions_mappings;
		static string [] package_com_evvira_annotations_defaults_mappings;
		static string [] package_com_evvira_bookmarks_mappings;
		static string [] package_com_evvira_configuration_mappings;
		static string [] package_com_evvira_configuration_activity_mappings;
		static string [] package_com_evvira_configuration_annotations_mappings;
		static string [] package_com_evvira_configuration_page_mappings;
		static string [] package_com_evvira_configuration_rendering_mappings;
		static string [] package_com_evvira_configuration_search_mappings;
		static string [] package_com_evvira_configuration_theming_mappings;
		static string [] package_com_evvira_datastructures_mappings;
		static string [] package_com_evvira_document_mappings;
		static string [] package_com_evvira_document_download_mappings;
		static string [] package_com_evvira_document_download_source_mappings;
		static string [] package_com_evvira_document_library_mappings;
		static string [] package_com_evvira_document_printing_mappings;
		static string [] package_com_evvira_document_processor_mappings;
		static string [] package_com_evvira_document_providers_mappings;
		static string [] package_com_evvira_document_search_mappings;
		static string [] package_com_evvira_document_sharing_mappings;
		static string [] package_com_evvira_events_mappings;
		static string [] package_com_evvira_exceptions_mappings;
		static string [] package_com_evvira_listeners_mappings;
		static string [] package_com_evvira_media_mappings;
		static string [] package_com_evvira_ui_mappings;
		static string [] package_com_evvira_ui_actionmenu_mappings;
		static string [] package_com_evvira_ui_dialog_mappings;
		static string [] package_com_evvira_ui_drawable_mappings;
		static string [] package_com_evvira_ui_editors_mappings;
		static string [] package_com_evvira_ui_inspector_mappings;
		static string [] package_com_evvira_ui_inspector_annotation_mappings;
		static string [] package_com_evvira_ui_inspector_views_mappings;
		static string [] package_com_evvira_ui_search_mappings;
		static string [] package_com_evvira_ui_special_mode_controller_mappings;
		static string [] package_com_evvira_ui_toolbar_mappings;
		static string [] package_com_evvira_ui_toolbar_rx_mappings;
		static string [] package_com_evvira_utils_mappings;

		static Converter<string, Type> package_com_google_android_youtube_player_converter;
		static Converter<string, Type> package_com_evvira_converter;
		static Converter<string, Type> package_com_evvira_analytics_converter;
		static Converter<string, Type> package_com_evvira_annotations_converter;
		static Converter<string, Type> package_com_evvira_annotations_actions_converter;
		static Converter<string, Type> package_com_evvira_annotations_defaults_converter;
		static Converter<string, Type> package_com_evvira_bookmarks_converter;
		static Converter<string, Type> package_com_evvira_configuration_converter;
		static Converter<string, Type> package_com_evvira_configuration_activity_converter;
		static Converter<string, Type> package_com_evvira_configuration_annotations_converter;
		static Converter<string, Type> package_com_evvira_configuration_page_converter;
		static Converter<string, Type> package_com_evvira_configuration_rendering_converter;
		static Converter<string, Type> package_com_evvira_configuration_search_converter;
		static Converter<string, Type> package_com_evvira_configuration_theming_converter;
		static Converter<string, Type> package_com_evvira_datastructures_converter;
		static Converter<string, Type> package_com_evvira_document_converter;
		static Converter<string, Type> package_com_evvira_document_download_converter;
		static Converter<string, Type> package_com_evvira_document_download_source_converter;
		static Converter<string, Type> package_com_evvira_document_library_converter;
		static Converter<string, Type> package_com_evvira_document_printing_converter;
		static Converter<string, Type> package_com_evvira_document_processor_converter;
		static Converter<string, Type> package_com_evvira_document_providers_converter;
		static Converter<string, Type> package_com_evvira_document_search_converter;
		static Converter<string, Type> package_com_evvira_document_sharing_converter;
		static Converter<string, Type> package_com_evvira_events_converter;
		static Converter<string, Type> package_com_evvira_exceptions_converter;
		static Converter<string, Type> package_com_evvira_listeners_converter;
		static Converter<string, Type> package_com_evvira_media_converter;
		static Converter<string, Type> package_com_evvira_ui_converter;
		static Converter<string, Type> package_com_evvira_ui_actionmenu_converter;
		static Converter<string, Type> package_com_evvira_ui_dialog_converter;
		static Converter<string, Type> package_com_evvira_ui_drawable_converter;
		static Converter<string, Type> package_com_evvira_ui_editors_converter;
		static Converter<string, Type> package_com_evvira_ui_inspector_converter;
		static Converter<string, Type> package_com_evvira_ui_inspector_annotation_converter;
		static Converter<string, Type> package_com_evvira_ui_inspector_views_converter;
		static Converter<string, Type> package_com_evvira_ui_search_converter;
		static Converter<string, Type> package_com_evvira_ui_special_mode_controller_converter;
		static Converter<string, Type> package_com_evvira_ui_toolbar_converter;
		static Converter<string, Type> package_com_evvira_ui_toolbar_rx_converter;
		static Converter<string, Type> package_com_evvira_utils_converter;

		/// <summary>
		/// Only the delegates are registered here, and no table is built, so this call does little
		/// work. A table is filled later, one package at a time, when the runtime first asks that
		/// package's delegate for a class.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: the i-th package path goes with the i-th
			// delegate. For example, "com/evvira/bookmarks" is seventh in both lists and is paired
			// with lookup_com_evvira_bookmarks_package. A path added to one list must get its
			// delegate at the same index in the other, or every later path is paired with the
			// wrong table. Paths have no trailing slash. A deeper package such as
			// com/evvira/ui/toolbar/rx has its own entry, separate from com/evvira/ui/toolbar,
			// because each table holds only classes that sit directly in its own package.
			TypeManager.RegisterPackages (
					new string[] {
							"com/google/android/youtube/player",
							"com/evvira",
							"com/evvira/analytics",
							"com/evvira/annotations",
							"com/evvira/annotations/actions",
							"com/evvira/annotations/defaults",
							"com/evvira/bookmarks",
							"com/evvira/configuration",
							"com/evvira/configuration/activity",
							"com/evvira/configuration/annotations",
							"com/evvira/configuration/page",
							"com/evvira/configuration/rendering",
							"com/evvira/configuration/search",
							"com/evvira/configuration/theming",
							"com/evvira/datastructures",
							"com/evvira/document",
							"com/evvira/document/download",
							"com/evvira/document/download/source",
							"com/evvira/document/library",
							"com/evvira/document/printing",
							"com/evvira/document/processor",
							"com/evvira/document/providers",
							"com/evvira/document/search",
							"com/evvira/document/sharing",
							"com/evvira/events",
							"com/evvira/exceptions",
							"com/evvira/listeners",
							"com/evvira/media",
							"com/evvira/ui",
							"com/evvira/ui/actionmenu",
							"com/evvira/ui/dialog",
							"com/evvira/ui/drawable",
							"com/evvira/ui/editors",
							"com/evvira/ui/inspector",
							"com/evvira/ui/inspector/annotation",
							"com/evvira/ui/inspector/views",
							"com/evvira/ui/search",
							"com/evvira/ui/special_mode/controller",
							"com/evvira/ui/toolbar",
							"com/evvira/ui/toolbar/rx",
							"com/evvira/utils"
					},
					new Converter<string, Type>[] {
							lookup_com_google_android_youtube_player_package,
							lookup_com_evvira_package,
							lookup_com_evvira_analytics_package,
							lookup_com_evvira_annotations_package,
							lookup_com_evvira_annotations_actions_package,
							lookup_com_evvira_annotations_defaults_package,
							lookup_com_evvira_bookmarks_package,
							lookup_com_evvira_configuration_package,
							lookup_com_evvira_configuration_activity_package,
							lookup_com_evvira_configuration_annotations_package,
							lookup_com_evvira_configuration_page_package,
							lookup_com_evvira_configuration_rendering_package,
							lookup_com_evvira_configuration_search_package,
							lookup_com_evvira_configuration_theming_package,
							lookup_com_evvira_datastructures_package,
							lookup_com_evvira_document_package,
							lookup_com_evvira_document_download_package,
							lookup_com_evvira_document_download_source_package,
							lookup_com_evvira_document_library_package,
							lookup_com_evvira_document_printing_package,
							lookup_com_evvira_document_processor_package,
							lookup_com_evvira_document_providers_package,
							lookup_com_evvira_document_search_package,
							lookup_com_evvira_document_sharing_package,
							lookup_com_evvira_events_package,
							lookup_com_evvira_exceptions_package,
							lookup_com_evvira_listeners_package,
							lookup_com_evvira_media_package,
							lookup_com_evvira_ui_package,
							lookup_com_evvira_ui_actionmenu_package,
							lookup_com_evvira_ui_dialog_package,
							lookup_com_evvira_ui_drawable_package,
							lookup_com_evvira_ui_editors_package,
							lookup_com_evvira_ui_inspector_package,
							lookup_com_evvira_ui_inspector_annotation_package,
							lookup_com_evvira_ui_inspector_views_package,
							lookup_com_evvira_ui_search_package,
							lookup_com_evvira_ui_special_mode_controller_package,
							lookup_com_evvira_ui_toolbar_package,
							lookup_com_evvira_ui_toolbar_rx_package,
							lookup_com_evvira_utils_package
					}
			);
		}

		/// <summary>
		/// Resolves one Java class name against one package's table. It returns null in two cases:
		/// the table has no entry for the name, or the recorded managed name does not load.
		/// javaType has to be in the same form as the entries, slash-separated with '$' for nested
		/// classes, for example "com/evvira/analytics/Analytics$Data", or no entry will match.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// The value handed on to Type.GetType is the managed half of the matching entry. For
			// example, com/evvira/bookmarks/Bookmark yields EvviRa.Bookmarks.Bookmark, and a name
			// with no matching Java half yields null.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Null is checked first because Type.GetType throws ArgumentNullException when given a
			// null name. The names carry no assembly part, so Type.GetType searches only the
			// calling assembly and the core library. When the type is not found there, this
			// overload returns null and does not throw.
			return t == null ? null : Type.GetType (t);
		}

		/// <summary>
		/// Classes of the Java package com/google/android/youtube/player map to the managed
		/// namespace Google.YouTube.Player. Two nested Java classes are flattened into single
		/// managed names instead of using '/': YouTubePlayer$ErrorReason becomes
		/// YouTubePlayerErrorReason, and YouTubeThumbnailLoader$ErrorReason becomes
		/// YouTubeThumbnailLoaderErrorReason. That keeps the two ErrorReason classes apart.
		/// </summary>
		static Type lookup_com_google_android_youtube_player_package (string klass)
		{
			// The table is built only while the field is still null. From then on the same array
			// is reused, so the string literals below are allocated once and not on every lookup.
			if (package_com_google_android_youtube_player_mappings == null) {
				package_com_google_android_youtube_player_mappings = new string[] {
					"com/google/android/youtube/player/YouTubeApiServiceUtil:Google.YouTube.Player.YouTubeApiServiceUtil",
					"com/google/android/youtube/player/YouTubeBaseActivity:Google.YouTube.Player.YouTubeBaseActivity",
					"com/google/android/youtube/player/YouTubeInitializationResult:Google.YouTube.Player.YouTubeInitializationResult",
					"com/google/android/youtube/player/YouTubeIntents:Google.YouTube.Player.YouTubeIntents",
					"com/google/android/youtube/player/YouTubePlayer$ErrorReason:Google.YouTube.Player.YouTubePlayerErrorReason",
					"com/google/android/youtube/player/YouTubePlayer$PlayerStyle:Google.YouTube.Player.YouTubePlayerPlayerStyle",
					"com/google/android/youtube/player/YouTubePlayerFragment:Google.YouTube.Player.YouTubePlayerFragment",
					"com/google/android/youtube/player/YouTubePlayerSupportFragment:Google.YouTube.Player.YouTubePlayerSupportFragment",
					"com/google/android/youtube/player/YouTubePlayerView:Google.YouTube.Player.YouTubePlayerView",
					"com/google/android/youtube/player/YouTubeStandalonePlayer:Google.YouTube.Player.YouTubeStandalonePlayer",
					"com/google/android/youtube/player/YouTubeThumbnailLoader$ErrorReason:Google.YouTube.Player.YouTubeThumbnailLoaderErrorReason",
					"com/google/android/youtube/player/YouTubeThumbnailView:Google.YouTube.Player.YouTubeThumbnailView",
				};
			}
			// The table has no entry for YouTubePlayer or YouTubeThumbnailLoader themselves, only
			// for their nested ErrorReason classes. A lookup of
			// "com/google/android/youtube/player/YouTubePlayer" therefore returns null here.
			return Lookup (package_com_google_android_youtube_player_mappings, klass);
		}

		/// <summary>
		/// This table holds only the class that sits directly in com/evvira. Classes of its
		/// subpackages are listed under their own delegates, not here. The Java class EvviRa maps
		/// to EvviRaGlobal, so the simple names differ even at this level.
		/// </summary>
		static Type lookup_com_evvira_package (string klass)
		{
			// This one-entry table follows the same pattern as the others: it is built on the
			// first call and kept in its field.
			if (package_com_evvira_mappings == null) {
				package_com_evvira_mappings = new string[] {
					"com/evvira/EvviRa:EvviRa.EvviRaGlobal",
				};
			}
			// A lookup of "com/evvira/EvviRa" returns the type found for EvviRa.EvviRaGlobal. Any
			// other name, including a class in a subpackage such as com/evvira/ui, returns null
			// from this table.
			return Lookup (package_com_evvira_mappings, klass);
		}

		/// <summary>
		/// The Java package analytics maps to the managed namespace EvviRa.AnalyticsSdk, not
		/// EvviRa.Analytics. New entries here must keep the Sdk suffix, or Type.GetType finds no
		/// type.
		/// </summary>
		static Type lookup_com_evvira_analytics_package (string klass)
		{
			// Each entry's managed half must repeat the AnalyticsSdk namespace in full.
			// Analytics$Data and Analytics$Event become Analytics/Data and Analytics/Event, which
			// name types nested in Analytics.
			if (package_com_evvira_analytics_mappings == null) {
				package_com_evvira_analytics_mappings = new string[] {
					"com/evvira/analytics/Analytics:EvviRa.AnalyticsSdk.Analytics",
					"com/evvira/analytics/Analytics$Data:EvviRa.AnalyticsSdk.Analytics/Data",
					"com/evvira/analytics/Analytics$Event:EvviRa.AnalyticsSdk.Analytics/Event",
				};
			}
			// Example: "com/evvira/analytics/Analytics$Event" matches the third entry, so
			// Type.GetType receives "EvviRa.AnalyticsSdk.Analytics/Event". A name like
			// "com/evvira/analytics/Event", without the outer class, matches nothing and gives
			// null.
			return Lookup (package_com_evvira_analytics_mappings, klass);
		}

		/// <summary>
		/// Holds the annotation classes of com/evvira/annotations and maps them one to one into
		/// EvviRa.Annotations. The entry for a nested class keeps its outer class, so
		/// FreeTextAnnotation$FreeTextAnnotationIntent and StampAnnotation$StampType map to
		/// FreeTextAnnotation/FreeTextAnnotationIntent and StampAnnotation/StampType.
		/// </summary>
		static Type lookup_com_evvira_annotations_package (string klass)
		{
			if (package_com_evvira_annotations_mappings == null) {
				package_com_evvira_annotations_mappings = new string[] {
					"com/evvira/annotations/Annotation:EvviRa.Annotations.Annotation",
					"com/evvira/annotations/AnnotationProvider:EvviRa.Annotations.AnnotationProvider",
					"com/evvira/annotations/AnnotationType:EvviRa.Annotations.AnnotationType",
					"com/evvira/annotations/CircleAnnotation:EvviRa.Annotations.CircleAnnotation",
					"com/evvira/annotations/FreeTextAnnotation:EvviRa.Annotations.FreeTextAnnotation",
					"com/evvira/annotations/FreeTextAnnotation$FreeTextAnnotationIntent:EvviRa.Annotations.FreeTextAnnotation/FreeTextAnnotationIntent",
					"com/evvira/annotations/HighlightAnnotation:EvviRa.Annotations.HighlightAnnotation",
					"com/evvira/annotations/InkAnnotation:EvviRa.Annotations.InkAnnotation",
					"com/evvira/annotations/LineAnnotation:EvviRa.Annotations.LineAnnotation",
					"com/evvira/annotations/LineEndType:EvviRa.Annotations.LineEndType",
					"com/evvira/annotations/LinkAnnotation:EvviRa.Annotations.LinkAnnotation",
					"com/evvira/annotations/NoteAnnotation:EvviRa.Annotations.NoteAnnotation",
					"com/evvira/annotations/ShapeAnnotation:EvviRa.Annotations.ShapeAnnotation",
					"com/evvira/annotations/SquareAnnotation:EvviRa.Annotations.SquareAnnotation",
					"com/evvira/annotations/SquigglyAnnotation:EvviRa.Annotations.SquigglyAnnotation",
					"com/evvira/annotations/StampAnnotation:EvviRa.Annotations.StampAnnotation",
					"com/evvira/annotations/StampAnnotation$StampType:EvviRa.Annotations.StampAnnotation/StampType",
					"com/evvira/annotations/StrikeOutAnnotation:EvviRa.Annotations.StrikeOutAnnotation",
					"com/evvira/annotations/TextMarkupAnnotation:EvviRa.Annotations.TextMarkupAnnotation",
					"com/evvira/annotations/UnderlineAnnotation:EvviRa.Annotations.UnderlineAnnotation",
					"com/evvira/annotations/UnknownAnnotation:EvviRa.Annotations.UnknownAnnotation",
				};
			}
			// Only classes sitting directly in com/evvira/annotations are listed. So
			// "com/evvira/annotations/actions/GoToAction" returns null here and is resolved by the
			// actions delegate instead. Example:
			// "com/evvira/annotations/StampAnnotation$StampType" yields
			// "EvviRa.Annotations.StampAnnotation/StampType".
			return Lookup (package_com_evvira_annotations_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/annotations/actions into EvviRa.Annotations.Actions, keeping the Java
		/// simple names, including the capitals in URIAction. NamedAction$NamedActionType is the
		/// only nested entry and maps to NamedAction/NamedActionType.
		/// </summary>
		static Type lookup_com_evvira_annotations_actions_package (string klass)
		{
			if (package_com_evvira_annotations_actions_mappings == null) {
				package_com_evvira_annotations_actions_mappings = new string[] {
					"com/evvira/annotations/actions/Action:EvviRa.Annotations.Actions.Action",
					"com/evvira/annotations/actions/ActionType:EvviRa.Annotations.Actions.ActionType",
					"com/evvira/annotations/actions/GoToAction:EvviRa.Annotations.Actions.GoToAction",
					"com/evvira/annotations/actions/NamedAction:EvviRa.Annotations.Actions.NamedAction",
					"com/evvira/annotations/actions/NamedAction$NamedActionType:EvviRa.Annotations.Actions.NamedAction/NamedActionType",
					"com/evvira/annotations/actions/URIAction:EvviRa.Annotations.Actions.URIAction",
				};
			}
			// A Java name must match an entry's Java half exactly, case included.
			// "com/evvira/annotations/actions/UriAction" would not match URIAction and would
			// return null.
			return Lookup (package_com_evvira_annotations_actions_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/annotations/defaults into EvviRa.Annotations.Defaults. Every entry is a
		/// top-level class, so no managed name here contains '/'.
		/// </summary>
		static Type lookup_com_evvira_annotations_defaults_package (string klass)
		{
			if (package_com_evvira_annotations_defaults_mappings == null) {
				package_com_evvira_annotations_defaults_mappings = new string[] {
					"com/evvira/annotations/defaults/AnnotationProperty:EvviRa.Annotations.Defaults.AnnotationProperty",
					"com/evvira/annotations/defaults/FreeTextAnnotationDefaultsProvider:EvviRa.Annotations.Defaults.FreeTextAnnotationDefaultsProvider",
					"com/evvira/annotations/defaults/InkAnnotationDefaultsProvider:EvviRa.Annotations.Defaults.InkAnnotationDefaultsProvider",
					"com/evvira/annotations/defaults/MarkupAnnotationDefaultsProvider:EvviRa.Annotations.Defaults.MarkupAnnotationDefaultsProvider",
					"com/evvira/annotations/defaults/NoteAnnotationDefaultsProvider:EvviRa.Annotations.Defaults.NoteAnnotationDefaultsProvider",
				};
			}
			return Lookup (package_com_evvira_annotations_defaults_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/bookmarks into EvviRa.Bookmarks. Example:
		/// "com/evvira/bookmarks/BookmarkProvider$BookmarkCache" matches the third entry, and
		/// Type.GetType receives "EvviRa.Bookmarks.BookmarkProvider/BookmarkCache".
		/// </summary>
		static Type lookup_com_evvira_bookmarks_package (string klass)
		{
			if (package_com_evvira_bookmarks_mappings == null) {
				package_com_evvira_bookmarks_mappings = new string[] {
					"com/evvira/bookmarks/Bookmark:EvviRa.Bookmarks.Bookmark",
					"com/evvira/bookmarks/BookmarkProvider:EvviRa.Bookmarks.BookmarkProvider",
					"com/evvira/bookmarks/BookmarkProvider$BookmarkCache:EvviRa.Bookmarks.BookmarkProvider/BookmarkCache",
				};
			}
			return Lookup (package_com_evvira_bookmarks_mappings, klass);
		}

		/// <summary>
		/// Holds only the classes directly in com/evvira/configuration: IXNOZOConfiguration and its
		/// nested Builder. The six configuration subpackages each have their own table below.
		/// </summary>
		static Type lookup_com_evvira_configuration_package (string klass)
		{
			if (package_com_evvira_configuration_mappings == null) {
				package_com_evvira_configuration_mappings = new string[] {
					"com/evvira/configuration/IXNOZOConfiguration:EvviRa.Configuration.IXNOZOConfiguration",
					"com/evvira/configuration/IXNOZOConfiguration$Builder:EvviRa.Configuration.IXNOZOConfiguration/Builder",
				};
			}
			return Lookup (package_com_evvira_configuration_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/configuration/activity into EvviRa.Configuration.Activity. The nested
		/// IXNOZOActivityConfiguration$Builder needs its own entry alongside the outer class,
		/// because a lookup of the outer class never resolves the builder.
		/// </summary>
		static Type lookup_com_evvira_configuration_activity_package (string klass)
		{
			if (package_com_evvira_configuration_activity_mappings == null) {
				package_com_evvira_configuration_activity_mappings = new string[] {
					"com/evvira/configuration/activity/HUDViewMode:EvviRa.Configuration.Activity.HUDViewMode",
					"com/evvira/configuration/activity/IXNOZOActivityConfiguration:EvviRa.Configuration.Activity.IXNOZOActivityConfiguration",
					"com/evvira/configuration/activity/IXNOZOActivityConfiguration$Builder:EvviRa.Configuration.Activity.IXNOZOActivityConfiguration/Builder",
				};
			}
			return Lookup (package_com_evvira_configuration_activity_mappings, klass);
		}

		/// <summary>
		/// The Java package configuration/annotations maps to EvviRa.Configuration.Annotations,
		/// which is separate from EvviRa.Annotations. An AnnotationEditingConfiguration name never
		/// matches the com/evvira/annotations table, because the Java paths differ.
		/// </summary>
		static Type lookup_com_evvira_configuration_annotations_package (string klass)
		{
			if (package_com_evvira_configuration_annotations_mappings == null) {
				package_com_evvira_configuration_annotations_mappings = new string[] {
					"com/evvira/configuration/annotations/AnnotationEditingConfiguration:EvviRa.Configuration.Annotations.AnnotationEditingConfiguration",
					"com/evvira/configuration/annotations/AnnotationEditingConfiguration$Builder:EvviRa.Configuration.Annotations.AnnotationEditingConfiguration/Builder",
				};
			}
			return Lookup (package_com_evvira_configuration_annotations_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/configuration/page into EvviRa.Configuration.Page. All three entries are
		/// top-level classes with no nested types.
		/// </summary>
		static Type lookup_com_evvira_configuration_page_package (string klass)
		{
			if (package_com_evvira_configuration_page_mappings == null) {
				package_com_evvira_configuration_page_mappings = new string[] {
					"com/evvira/configuration/page/PageFitMode:EvviRa.Configuration.Page.PageFitMode",
					"com/evvira/configuration/page/PageScrollDirection:EvviRa.Configuration.Page.PageScrollDirection",
					"com/evvira/configuration/page/PageScrollMode:EvviRa.Configuration.Page.PageScrollMode",
				};
			}
			return Lookup (package_com_evvira_configuration_page_mappings, klass);
		}

		/// <summary>
		/// Two classes, each listed together with its nested $Builder, so the table has four
		/// entries. A configuration class added here without a Builder entry would leave lookups of
		/// that builder returning null.
		/// </summary>
		static Type lookup_com_evvira_configuration_rendering_package (string klass)
		{
			if (package_com_evvira_configuration_rendering_mappings == null) {
				package_com_evvira_configuration_rendering_mappings = new string[] {
					"com/evvira/configuration/rendering/AnnotationRenderConfiguration:EvviRa.Configuration.Rendering.AnnotationRenderConfiguration",
					"com/evvira/configuration/rendering/AnnotationRenderConfiguration$Builder:EvviRa.Configuration.Rendering.AnnotationRenderConfiguration/Builder",
					"com/evvira/configuration/rendering/PageRenderConfiguration:EvviRa.Configuration.Rendering.PageRenderConfiguration",
					"com/evvira/configuration/rendering/PageRenderConfiguration$Builder:EvviRa.Configuration.Rendering.PageRenderConfiguration/Builder",
				};
			}
			return Lookup (package_com_evvira_configuration_rendering_mappings, klass);
		}

		/// <summary>
		/// Three Java packages end in "search": configuration/search, document/search and
		/// ui/search. Each has its own table, so SearchConfiguration is found only through this
		/// delegate.
		/// </summary>
		static Type lookup_com_evvira_configuration_search_package (string klass)
		{
			if (package_com_evvira_configuration_search_mappings == null) {
				package_com_evvira_configuration_search_mappings = new string[] {
					"com/evvira/configuration/search/SearchConfiguration:EvviRa.Configuration.Search.SearchConfiguration",
					"com/evvira/configuration/search/SearchConfiguration$Builder:EvviRa.Configuration.Search.SearchConfiguration/Builder",
				};
			}
			return Lookup (package_com_evvira_configuration_search_mappings, klass);
		}

		/// <summary>
		/// Eight theming configuration classes, each followed by its nested $Builder, give sixteen
		/// entries. Every managed name stays in EvviRa.Configuration.Theming, and each builder
		/// becomes the outer name, '/', then Builder.
		/// </summary>
		static Type lookup_com_evvira_configuration_theming_package (string klass)
		{
			if (package_com_evvira_configuration_theming_mappings == null) {
				package_com_evvira_configuration_theming_mappings = new string[] {
					"com/evvira/configuration/theming/ActionBarIconsThemeConfiguration:EvviRa.Configuration.Theming.ActionBarIconsThemeConfiguration",
					"com/evvira/configuration/theming/ActionBarIconsThemeConfiguration$Builder:EvviRa.Configuration.Theming.ActionBarIconsThemeConfiguration/Builder",
					"com/evvira/configuration/theming/DocumentThemeConfiguration:EvviRa.Configuration.Theming.DocumentThemeConfiguration",
					"com/evvira/configuration/theming/DocumentThemeConfiguration$Builder:EvviRa.Configuration.Theming.DocumentThemeConfiguration/Builder",
					"com/evvira/configuration/theming/InlineSearchThemeConfiguration:EvviRa.Configuration.Theming.InlineSearchThemeConfiguration",
					"com/evvira/configuration/theming/InlineSearchThemeConfiguration$Builder:EvviRa.Configuration.Theming.InlineSearchThemeConfiguration/Builder",
					"com/evvira/configuration/theming/ModularSearchThemeConfiguration:EvviRa.Configuration.Theming.ModularSearchThemeConfiguration",
					"com/evvira/configuration/theming/ModularSearchThemeConfiguration$Builder:EvviRa.Configuration.Theming.ModularSearchThemeConfiguration/Builder",
					"com/evvira/configuration/theming/OutlineThemeConfiguration:EvviRa.Configuration.Theming.OutlineThemeConfiguration",
					"com/evvira/configuration/theming/OutlineThemeConfiguration$Builder:EvviRa.Configuration.Theming.OutlineThemeConfiguration/Builder",
					"com/evvira/configuration/theming/PasswordViewThemeConfiguration:EvviRa.Configuration.Theming.PasswordViewThemeConfiguration",
					"com/evvira/configuration/theming/PasswordViewThemeConfiguration$Builder:EvviRa.Configuration.Theming.PasswordViewThemeConfiguration/Builder",
					"com/evvira/configuration/theming/ThumbnailBarThemeConfiguration:EvviRa.Configuration.Theming.ThumbnailBarThemeConfiguration",
					"com/evvira/configuration/theming/ThumbnailBarThemeConfiguration$Builder:EvviRa.Configuration.Theming.ThumbnailBarThemeConfiguration/Builder",
					"com/evvira/configuration/theming/ThumbnailGridThemeConfiguration:EvviRa.Configuration.Theming.ThumbnailGridThemeConfiguration",
					"com/evvira/configuration/theming/ThumbnailGridThemeConfiguration$Builder:EvviRa.Configuration.Theming.ThumbnailGridThemeConfiguration/Builder",
				};
			}
			// Example: "com/evvira/configuration/theming/OutlineThemeConfiguration$Builder"
			// matches the tenth entry and yields
			// "EvviRa.Configuration.Theming.OutlineThemeConfiguration/Builder".
			return Lookup (package_com_evvira_configuration_theming_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/datastructures into EvviRa.Datastructures, with the lower-case
		/// "structures" kept in the namespace. All four entries are top-level classes.
		/// </summary>
		static Type lookup_com_evvira_datastructures_package (string klass)
		{
			if (package_com_evvira_datastructures_mappings == null) {
				package_com_evvira_datastructures_mappings = new string[] {
					"com/evvira/datastructures/ImmutableDate:EvviRa.Datastructures.ImmutableDate",
					"com/evvira/datastructures/IXNOZOTextBlock:EvviRa.Datastructures.IXNOZOTextBlock",
					"com/evvira/datastructures/Range:EvviRa.Datastructures.Range",
					"com/evvira/datastructures/TextSelection:EvviRa.Datastructures.TextSelection",
				};
			}
			return Lookup (package_com_evvira_datastructures_mappings, klass);
		}

		/// <summary>
		/// Only the eight classes sitting directly in com/evvira/document are listed. Its six
		/// subpackages, from download to sharing, are resolved by their own delegates, so a name
		/// such as com/evvira/document/search/IXNOZOTextSearch returns null here.
		/// </summary>
		static Type lookup_com_evvira_document_package (string klass)
		{
			if (package_com_evvira_document_mappings == null) {
				package_com_evvira_document_mappings = new string[] {
					"com/evvira/document/DocumentPermission:EvviRa.Document.DocumentPermission",
					"com/evvira/document/DocumentSaveOptions:EvviRa.Document.DocumentSaveOptions",
					"com/evvira/document/DocumentSource:EvviRa.Document.DocumentSource",
					"com/evvira/document/OutlineElement:EvviRa.Document.OutlineElement",
					"com/evvira/document/PDFBox:EvviRa.Document.PDFBox",
					"com/evvira/document/PDFVersion:EvviRa.Document.PDFVersion",
					"com/evvira/document/IXNOZODocument:EvviRa.Document.IXNOZODocument",
					"com/evvira/document/IXNOZODocumentMetadata:EvviRa.Document.IXNOZODocumentMetadata",
				};
			}
			return Lookup (package_com_evvira_document_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/document/download into EvviRa.Document.Download. The nested entries
		/// DownloadJob$ProgressListenerAdapter and DownloadRequest$Builder map to '/' forms under
		/// their outer classes.
		/// </summary>
		static Type lookup_com_evvira_document_download_package (string klass)
		{
			if (package_com_evvira_document_download_mappings == null) {
				package_com_evvira_document_download_mappings = new string[] {
					"com/evvira/document/download/DownloadJob:EvviRa.Document.Download.DownloadJob",
					"com/evvira/document/download/DownloadJob$ProgressListenerAdapter:EvviRa.Document.Download.DownloadJob/ProgressListenerAdapter",
					"com/evvira/document/download/DownloadProgressFragment:EvviRa.Document.Download.DownloadProgressFragment",
					"com/evvira/document/download/DownloadRequest:EvviRa.Document.Download.DownloadRequest",
					"com/evvira/document/download/DownloadRequest$Builder:EvviRa.Document.Download.DownloadRequest/Builder",
					"com/evvira/document/download/Progress:EvviRa.Document.Download.Progress",
				};
			}
			return Lookup (package_com_evvira_document_download_mappings, klass);
		}

		/// <summary>
		/// The three-level Java package document/download/source maps to
		/// EvviRa.Document.Download.Source. Its classes are kept out of the download table above
		/// because each table covers one package only.
		/// </summary>
		static Type lookup_com_evvira_document_download_source_package (string klass)
		{
			if (package_com_evvira_document_download_source_mappings == null) {
				package_com_evvira_document_download_source_mappings = new string[] {
					"com/evvira/document/download/source/AssetDownloadSource:EvviRa.Document.Download.Source.AssetDownloadSource",
					"com/evvira/document/download/source/ContentResolverDownloadSource:EvviRa.Document.Download.Source.ContentResolverDownloadSource",
					"com/evvira/document/download/source/URLDownloadSource:EvviRa.Document.Download.Source.URLDownloadSource",
				};
			}
			return Lookup (package_com_evvira_document_download_source_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/document/library into EvviRa.Document.Library. LibraryIndexStatus$Status
		/// and QueryOptions$Builder are the nested entries.
		/// </summary>
		static Type lookup_com_evvira_document_library_package (string klass)
		{
			if (package_com_evvira_document_library_mappings == null) {
				package_com_evvira_document_library_mappings = new string[] {
					"com/evvira/document/library/LibraryIndexStatus:EvviRa.Document.Library.LibraryIndexStatus",
					"com/evvira/document/library/LibraryIndexStatus$Status:EvviRa.Document.Library.LibraryIndexStatus/Status",
					"com/evvira/document/library/IXNOZOLibrary:EvviRa.Document.Library.IXNOZOLibrary",
					"com/evvira/document/library/QueryOptions:EvviRa.Document.Library.QueryOptions",
					"com/evvira/document/library/QueryOptions$Builder:EvviRa.Document.Library.QueryOptions/Builder",
					"com/evvira/document/library/QueryPreviewResult:EvviRa.Document.Library.QueryPreviewResult",
				};
			}
			return Lookup (package_com_evvira_document_library_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/document/printing into EvviRa.Document.Printing.
		/// PrintActivity$PrintCommand is the only nested class and maps to
		/// PrintActivity/PrintCommand.
		/// </summary>
		static Type lookup_com_evvira_document_printing_package (string klass)
		{
			if (package_com_evvira_document_printing_mappings == null) {
				package_com_evvira_document_printing_mappings = new string[] {
					"com/evvira/document/printing/DocumentPrintManager:EvviRa.Document.Printing.DocumentPrintManager",
					"com/evvira/document/printing/PrintActivity:EvviRa.Document.Printing.PrintActivity",
					"com/evvira/document/printing/PrintActivity$PrintCommand:EvviRa.Document.Printing.PrintActivity/PrintCommand",
					"com/evvira/document/printing/PrintOptions:EvviRa.Document.Printing.PrintOptions",
				};
			}
			return Lookup (package_com_evvira_document_printing_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/document/processor into EvviRa.Document.Processor. Of its twelve
		/// entries, three are nested: NewPage$Builder, IXNOZOProcessor$ProcessorProgress and
		/// IXNOZOProcessorTask$AnnotationProcessingMode.
		/// </summary>
		static Type lookup_com_evvira_document_processor_package (string klass)
		{
			if (package_com_evvira_document_processor_mappings == null) {
				package_com_evvira_document_processor_mappings = new string[] {
					"com/evvira/document/processor/NewPage:EvviRa.Document.Processor.NewPage",
					"com/evvira/document/processor/NewPage$Builder:EvviRa.Document.Processor.NewPage/Builder",
					"com/evvira/document/processor/PageImage:EvviRa.Document.Processor.PageImage",
					"com/evvira/document/processor/PagePattern:EvviRa.Document.Processor.PagePattern",
					"com/evvira/document/processor/PagePDF:EvviRa.Document.Processor.PagePDF",
					"com/evvira/document/processor/PagePosition:EvviRa.Document.Processor.PagePosition",
					"com/evvira/document/processor/PageZOrder:EvviRa.Document.Processor.PageZOrder",
					"com/evvira/document/processor/IXNOZOProcessor:EvviRa.Document.Processor.IXNOZOProcessor",
					"com/evvira/document/processor/IXNOZOProcessor$ProcessorProgress:EvviRa.Document.Processor.IXNOZOProcessor/ProcessorProgress",
					"com/evvira/document/processor/IXNOZOProcessorException:EvviRa.Document.Processor.IXNOZOProcessorException",
					"com/evvira/document/processor/IXNOZOProcessorTask:EvviRa.Document.Processor.IXNOZOProcessorTask",
					"com/evvira/document/processor/IXNOZOProcessorTask$AnnotationProcessingMode:EvviRa.Document.Processor.IXNOZOProcessorTask/AnnotationProcessingMode",
				};
			}
			return Lookup (package_com_evvira_document_processor_mappings, klass);
		}

		/// <summary>
		/// Two nested Java classes are written in different ways here.
		/// ContentResolverDataProvider$WriteProcess maps to the nested
		/// ContentResolverDataProvider/WriteProcess, while WritableDataProvider$WriteMode is
		/// flattened into the single name WritableDataProviderWriteMode.
		/// </summary>
		static Type lookup_com_evvira_document_providers_package (string klass)
		{
			if (package_com_evvira_document_providers_mappings == null) {
				package_com_evvira_document_providers_mappings = new string[] {
					"com/evvira/document/providers/AssetDataProvider:EvviRa.Document.Providers.AssetDataProvider",
					"com/evvira/document/providers/ContentResolverDataProvider:EvviRa.Document.Providers.ContentResolverDataProvider",
					"com/evvira/document/providers/ContentResolverDataProvider$WriteProcess:EvviRa.Document.Providers.ContentResolverDataProvider/WriteProcess",
					"com/evvira/document/providers/ContextDataProvider:EvviRa.Document.Providers.ContextDataProvider",
					"com/evvira/document/providers/InputStreamDataProvider:EvviRa.Document.Providers.InputStreamDataProvider",
					"com/evvira/document/providers/MemoryDataProvider:EvviRa.Document.Providers.MemoryDataProvider",
					"com/evvira/document/providers/WritableDataProvider$WriteMode:EvviRa.Document.Providers.WritableDataProviderWriteMode",
				};
			}
			// WritableDataProvider appears only through its WriteMode entry. A lookup of
			// "com/evvira/document/providers/WritableDataProvider" itself returns null from this
			// table.
			return Lookup (package_com_evvira_document_providers_mappings, klass);
		}

		static Type lookup_com_evvira_document_search_package (string klass)
		{
			if (package_com_evvira_document_search_mappings == null) {
				package_com_evvira_document_search_mappings = new string[] {
					"com/evvira/document/search/IXNOZOSearchOptions:EvviRa.Document.Search.IXNOZOSearchOptions",
					"com/evvira/document/search/IXNOZOSearchOptions$Builder:EvviRa.Document.Search.IXNOZOSearchOptions/Builder",
					"com/evvira/document/search/IXNOZOSearchResult:EvviRa.Document.Search.IXNOZOSearchResult",
					"com/evvira/document/search/IXNOZOSearchResult$IXNOZOSnippet:EvviRa.Document.Search.IXNOZOSearchResult/IXNOZOSnippet",
					"com/evvira/document/search/IXNOZOTextSearch:EvviRa.Document.Search.IXNOZOTextSearch",
				};
			}
			return Lookup (package_com_evvira_document_search_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/document/sharing into EvviRa.Document.Sharing. All nine entries are
		/// top-level classes, so each managed half is simply the namespace followed by the Java
		/// simple name.
		/// </summary>
		static Type lookup_com_evvira_document_sharing_package (string klass)
		{
			if (package_com_evvira_document_sharing_mappings == null) {
				package_com_evvira_document_sharing_mappings = new string[] {
					"com/evvira/document/sharing/DefaultDocumentSharingController:EvviRa.Document.Sharing.DefaultDocumentSharingController",
					"com/evvira/document/sharing/DocumentSharingController:EvviRa.Document.Sharing.DocumentSharingController",
					"com/evvira/document/sharing/DocumentSharingIntentHelper:EvviRa.Document.Sharing.DocumentSharingIntentHelper",
					"com/evvira/document/sharing/DocumentSharingManager:EvviRa.Document.Sharing.DocumentSharingManager",
					"com/evvira/document/sharing/DocumentSharingProcessor:EvviRa.Document.Sharing.DocumentSharingProcessor",
					"com/evvira/document/sharing/DocumentSharingProvider:EvviRa.Document.Sharing.DocumentSharingProvider",
					"com/evvira/document/sharing/ShareAction:EvviRa.Document.Sharing.ShareAction",
					"com/evvira/document/sharing/ShareTarget:EvviRa.Document.Sharing.ShareTarget",
					"com/evvira/document/sharing/SharingOptions:EvviRa.Document.Sharing.SharingOptions",
				};
			}
			return Lookup (package_com_evvira_document_sharing_mappings, klass);
		}

		/// <summary>
		/// The Java package events maps to the namespace EvviRa.EventsSdk. Entries written
		/// Commands$X and Events$X map to types nested inside Commands and Events, for example
		/// Commands/ShowPage.
		/// </summary>
		static Type lookup_com_evvira_events_package (string klass)
		{
			// Apart from Commands, Events and EventBus, every entry here is a nested class.
			// Commands or Events each need their own entry as well, because an entry for a nested
			// type does not cover its outer class.
			if (package_com_evvira_events_mappings == null) {
				package_com_evvira_events_mappings = new string[] {
					"com/evvira/events/Commands:EvviRa.EventsSdk.Commands",
					"com/evvira/events/Commands$ClearSelectedAnnotations:EvviRa.EventsSdk.Commands/ClearSelectedAnnotations",
					"com/evvira/events/Commands$Command:EvviRa.EventsSdk.Commands/Command",
					"com/evvira/events/Commands$ExecuteAction:EvviRa.EventsSdk.Commands/ExecuteAction",
					"com/evvira/events/Commands$SearchSelectedText:EvviRa.EventsSdk.Commands/SearchSelectedText",
					"com/evvira/events/Commands$SelectAnnotation:EvviRa.EventsSdk.Commands/SelectAnnotation",
					"com/evvira/events/Commands$ShowAnnotationEditor:EvviRa.EventsSdk.Commands/ShowAnnotationEditor",
					"com/evvira/events/Commands$ShowPage:EvviRa.EventsSdk.Commands/ShowPage",
					"com/evvira/events/Commands$ToggleActionBarIconsVisibility:EvviRa.EventsSdk.Commands/ToggleActionBarIconsVisibility",
					"com/evvira/events/Commands$ToggleSystemBars:EvviRa.EventsSdk.Commands/ToggleSystemBars",
					"com/evvira/events/EventBus:EvviRa.EventsSdk.EventBus",
					"com/evvira/events/Events:EvviRa.EventsSdk.Events",
					"com/evvira/events/Events$Event:EvviRa.EventsSdk.Events/Event",
					"com/evvira/events/Events$OnPageChanged:EvviRa.EventsSdk.Events/OnPageChanged",
					"com/evvira/events/Events$OnZoomScaleFactorChanged:EvviRa.EventsSdk.Events/OnZoomScaleFactorChanged",
				};
			}
			// Example: "com/evvira/events/Events$OnPageChanged" yields
			// "EvviRa.EventsSdk.Events/OnPageChanged". "com/evvira/events/OnPageChanged", without
			// the Events$ prefix, returns null.
			return Lookup (package_com_evvira_events_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/exceptions into EvviRa.Exceptions. All nine entries are top-level
		/// classes.
		/// </summary>
		static Type lookup_com_evvira_exceptions_package (string klass)
		{
			if (package_com_evvira_exceptions_mappings == null) {
				package_com_evvira_exceptions_mappings = new string[] {
					"com/evvira/exceptions/InvalidThemeException:EvviRa.Exceptions.InvalidThemeException",
					"com/evvira/exceptions/IXNOZOException:EvviRa.Exceptions.IXNOZOException",
					"com/evvira/exceptions/IXNOZOInitializationFailedException:EvviRa.Exceptions.IXNOZOInitializationFailedException",
					"com/evvira/exceptions/IXNOZOInvalidLayoutException:EvviRa.Exceptions.IXNOZOInvalidLayoutException",
					"com/evvira/exceptions/IXNOZOInvalidLicenseException:EvviRa.Exceptions.IXNOZOInvalidLicenseException",
					"com/evvira/exceptions/IXNOZOInvalidPasswordException:EvviRa.Exceptions.IXNOZOInvalidPasswordException",
					"com/evvira/exceptions/IXNOZOInvalidSignatureException:EvviRa.Exceptions.IXNOZOInvalidSignatureException",
					"com/evvira/exceptions/IXNOZOMissingDependencyException:EvviRa.Exceptions.IXNOZOMissingDependencyException",
					"com/evvira/exceptions/IXNOZONotInitializedException:EvviRa.Exceptions.IXNOZONotInitializedException",
				};
			}
			return Lookup (package_com_evvira_exceptions_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/listeners into EvviRa.Listeners.
		/// IXNOZODefaultDocumentEditorListener$Builder is the one nested entry and maps to
		/// IXNOZODefaultDocumentEditorListener/Builder.
		/// </summary>
		static Type lookup_com_evvira_listeners_package (string klass)
		{
			if (package_com_evvira_listeners_mappings == null) {
				package_com_evvira_listeners_mappings = new string[] {
					"com/evvira/listeners/OnVisibilityChangedListenerManager:EvviRa.Listeners.OnVisibilityChangedListenerManager",
					"com/evvira/listeners/IXNOZODefaultDocumentEditorListener:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener",
					"com/evvira/listeners/IXNOZODefaultDocumentEditorListener$Builder:EvviRa.Listeners.IXNOZODefaultDocumentEditorListener/Builder",
					"com/evvira/listeners/SimpleDocumentListener:EvviRa.Listeners.SimpleDocumentListener",
				};
			}
			return Lookup (package_com_evvira_listeners_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/media into EvviRa.Media. Four of the ten entries are nested classes of
		/// MediaGalleryView, MediaLinkUtils and MediaUri, and each maps to outer name, '/', inner
		/// name.
		/// </summary>
		static Type lookup_com_evvira_media_package (string klass)
		{
			if (package_com_evvira_media_mappings == null) {
				package_com_evvira_media_mappings = new string[] {
					"com/evvira/media/AssetsContentProvider:EvviRa.Media.AssetsContentProvider",
					"com/evvira/media/MediaGalleryView:EvviRa.Media.MediaGalleryView",
					"com/evvira/media/MediaGalleryView$GalleryElement:EvviRa.Media.MediaGalleryView/GalleryElement",
					"com/evvira/media/MediaGalleryView$GalleryPagerAdapter:EvviRa.Media.MediaGalleryView/GalleryPagerAdapter",
					"com/evvira/media/MediaLinkUtils:EvviRa.Media.MediaLinkUtils",
					"com/evvira/media/MediaLinkUtils$VideoSettings:EvviRa.Media.MediaLinkUtils/VideoSettings",
					"com/evvira/media/MediaUri:EvviRa.Media.MediaUri",
					"com/evvira/media/MediaUri$UriType:EvviRa.Media.MediaUri/UriType",
					"com/evvira/media/MediaVideoView:EvviRa.Media.MediaVideoView",
					"com/evvira/media/MediaWebView:EvviRa.Media.MediaWebView",
				};
			}
			// Example: "com/evvira/media/MediaUri$UriType" matches the eighth entry and yields
			// "EvviRa.Media.MediaUri/UriType".
			return Lookup (package_com_evvira_media_mappings, klass);
		}

		/// <summary>
		/// Several views each carry their own nested SavedState, such as
		/// IXNOZOPasswordView/SavedState and IXNOZOThumbnailBar/SavedState. These are distinct
		/// managed types, so each outer class needs its own entry.
		/// </summary>
		static Type lookup_com_evvira_ui_package (string klass)
		{
			// Besides the SavedState classes, this table lists other nested helpers as well, such
			// as IXNOZOThumbnailBar$GestureListener and IXNOZOViews$Type, each mapped with '/'
			// under its outer class.
			if (package_com_evvira_ui_mappings == null) {
				package_com_evvira_ui_mappings = new string[] {
					"com/evvira/ui/ActivityMenuManager:EvviRa.UI.ActivityMenuManager",
					"com/evvira/ui/AnnotationCreatorInputDialogFragment:EvviRa.UI.AnnotationCreatorInputDialogFragment",
					"com/evvira/ui/IXNOZOActivity:EvviRa.UI.IXNOZOActivity",
					"com/evvira/ui/IXNOZOActivity$IntentBuilder:EvviRa.UI.IXNOZOActivity/IntentBuilder",
					"com/evvira/ui/IXNOZOEditText:EvviRa.UI.IXNOZOEditText",
					"com/evvira/ui/IXNOZOFragment:EvviRa.UI.IXNOZOFragment",
					"com/evvira/ui/IXNOZOFrameLayout:EvviRa.UI.IXNOZOFrameLayout",
					"com/evvira/ui/IXNOZOMediaDialog:EvviRa.UI.IXNOZOMediaDialog",
					"com/evvira/ui/IXNOZOOutlineView:EvviRa.UI.IXNOZOOutlineView",
					"com/evvira/ui/IXNOZOOutlineView$OutlinePagerAdapter:EvviRa.UI.IXNOZOOutlineView/OutlinePagerAdapter",
					"com/evvira/ui/IXNOZOPasswordEditText:EvviRa.UI.IXNOZOPasswordEditText",
					"com/evvira/ui/IXNOZOPasswordView:EvviRa.UI.IXNOZOPasswordView",
					"com/evvira/ui/IXNOZOPasswordView$SavedState:EvviRa.UI.IXNOZOPasswordView/SavedState",
					"com/evvira/ui/IXNOZOThumbnailBar:EvviRa.UI.IXNOZOThumbnailBar",
					"com/evvira/ui/IXNOZOThumbnailBar$AddBorderToBitmap:EvviRa.UI.IXNOZOThumbnailBar/AddBorderToBitmap",
					"com/evvira/ui/IXNOZOThumbnailBar$ConvertToDrawable:EvviRa.UI.IXNOZOThumbnailBar/ConvertToDrawable",
					"com/evvira/ui/IXNOZOThumbnailBar$GestureListener:EvviRa.UI.IXNOZOThumbnailBar/GestureListener",
					"com/evvira/ui/IXNOZOThumbnailBar$SavedState:EvviRa.UI.IXNOZOThumbnailBar/SavedState",
					"com/evvira/ui/IXNOZOThumbnailGrid:EvviRa.UI.IXNOZOThumbnailGrid",
					"com/evvira/ui/IXNOZOThumbnailGrid$DocumentEditorListenerCallback:EvviRa.UI.IXNOZOThumbnailGrid/DocumentEditorListenerCallback",
					"com/evvira/ui/IXNOZOThumbnailGrid$RecyclerViewListener:EvviRa.UI.IXNOZOThumbnailGrid/RecyclerViewListener",
					"com/evvira/ui/IXNOZOViews:EvviRa.UI.IXNOZOViews",
					"com/evvira/ui/IXNOZOViews$Type:EvviRa.UI.IXNOZOViews/Type",
					"com/evvira/ui/IXNOZOYouTubeActivity:EvviRa.UI.IXNOZOYouTubeActivity",
				};
			}
			// Example: "com/evvira/ui/IXNOZOActivity$IntentBuilder" yields
			// "EvviRa.UI.IXNOZOActivity/IntentBuilder". Classes in any com/evvira/ui subpackage,
			// such as com/evvira/ui/search, are not listed here and return null.
			return Lookup (package_com_evvira_ui_mappings, klass);
		}

		/// <summary>
		/// The Java package actionmenu maps to the namespace EvviRa.UI.ActionMenuSdk, again with
		/// an Sdk suffix that the Java path lacks.
		/// </summary>
		static Type lookup_com_evvira_ui_actionmenu_package (string klass)
		{
			// Two nested entries here, ActionMenu$ActionMenuDialogListener and
			// ActionMenuItem$MenuItemType, keep their outer class in the managed name, after the
			// ActionMenuSdk namespace.
			if (package_com_evvira_ui_actionmenu_mappings == null) {
				package_com_evvira_ui_actionmenu_mappings = new string[] {
					"com/evvira/ui/actionmenu/ActionMenu:EvviRa.UI.ActionMenuSdk.ActionMenu",
					"com/evvira/ui/actionmenu/ActionMenu$ActionMenuDialogListener:EvviRa.UI.ActionMenuSdk.ActionMenu/ActionMenuDialogListener",
					"com/evvira/ui/actionmenu/ActionMenuItem:EvviRa.UI.ActionMenuSdk.ActionMenuItem",
					"com/evvira/ui/actionmenu/ActionMenuItem$MenuItemType:EvviRa.UI.ActionMenuSdk.ActionMenuItem/MenuItemType",
					"com/evvira/ui/actionmenu/DefaultSharingMenu:EvviRa.UI.ActionMenuSdk.DefaultSharingMenu",
					"com/evvira/ui/actionmenu/FixedActionMenuItem:EvviRa.UI.ActionMenuSdk.FixedActionMenuItem",
					"com/evvira/ui/actionmenu/SharingMenu:EvviRa.UI.ActionMenuSdk.SharingMenu",
					"com/evvira/ui/actionmenu/SharingMenuItem:EvviRa.UI.ActionMenuSdk.SharingMenuItem",
					"com/evvira/ui/actionmenu/SimpleActionMenuListener:EvviRa.UI.ActionMenuSdk.SimpleActionMenuListener",
				};
			}
			return Lookup (package_com_evvira_ui_actionmenu_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/ui/dialog into EvviRa.UI.Dialog.
		/// DocumentSharingDialogConfiguration$Builder is the one nested entry.
		/// </summary>
		static Type lookup_com_evvira_ui_dialog_package (string klass)
		{
			if (package_com_evvira_ui_dialog_mappings == null) {
				package_com_evvira_ui_dialog_mappings = new string[] {
					"com/evvira/ui/dialog/DocumentPrintDialog:EvviRa.UI.Dialog.DocumentPrintDialog",
					"com/evvira/ui/dialog/DocumentSharingDialog:EvviRa.UI.Dialog.DocumentSharingDialog",
					"com/evvira/ui/dialog/DocumentSharingDialogConfiguration:EvviRa.UI.Dialog.DocumentSharingDialogConfiguration",
					"com/evvira/ui/dialog/DocumentSharingDialogConfiguration$Builder:EvviRa.UI.Dialog.DocumentSharingDialogConfiguration/Builder",
				};
			}
			return Lookup (package_com_evvira_ui_dialog_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/ui/drawable into EvviRa.UI.Drawable. Both entries are top-level classes.
		/// </summary>
		static Type lookup_com_evvira_ui_drawable_package (string klass)
		{
			if (package_com_evvira_ui_drawable_mappings == null) {
				package_com_evvira_ui_drawable_mappings = new string[] {
					"com/evvira/ui/drawable/IXNOZODrawable:EvviRa.UI.Drawable.IXNOZODrawable",
					"com/evvira/ui/drawable/IXNOZODrawableProvider:EvviRa.UI.Drawable.IXNOZODrawableProvider",
				};
			}
			return Lookup (package_com_evvira_ui_drawable_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/ui/editors into EvviRa.UI.Editors. Both entries are top-level classes.
		/// </summary>
		static Type lookup_com_evvira_ui_editors_package (string klass)
		{
			if (package_com_evvira_ui_editors_mappings == null) {
				package_com_evvira_ui_editors_mappings = new string[] {
					"com/evvira/ui/editors/IXNOZOAnnotationEditor:EvviRa.UI.Editors.IXNOZOAnnotationEditor",
					"com/evvira/ui/editors/UnitSelectionEditText:EvviRa.UI.Editors.UnitSelectionEditText",
				};
			}
			return Lookup (package_com_evvira_ui_editors_mappings, klass);
		}

		/// <summary>
		/// Holds only the classes directly in com/evvira/ui/inspector. Its annotation and views
		/// subpackages have their own delegates. PropertyInspector has two nested entries,
		/// DetailViewAnimation and SavedState.
		/// </summary>
		static Type lookup_com_evvira_ui_inspector_package (string klass)
		{
			if (package_com_evvira_ui_inspector_mappings == null) {
				package_com_evvira_ui_inspector_mappings = new string[] {
					"com/evvira/ui/inspector/PropertyInspector:EvviRa.UI.Inspector.PropertyInspector",
					"com/evvira/ui/inspector/PropertyInspector$DetailViewAnimation:EvviRa.UI.Inspector.PropertyInspector/DetailViewAnimation",
					"com/evvira/ui/inspector/PropertyInspector$SavedState:EvviRa.UI.Inspector.PropertyInspector/SavedState",
					"com/evvira/ui/inspector/PropertyInspectorCoordinatorLayout:EvviRa.UI.Inspector.PropertyInspectorCoordinatorLayout",
				};
			}
			return Lookup (package_com_evvira_ui_inspector_mappings, klass);
		}

		static Type lookup_com_evvira_ui_inspector_annotation_package (string klass)
		{
			if (package_com_evvira_ui_inspector_annotation_mappings == null) {
				// The Java package ui/inspector/annotation is separate from the annotations
				// package, and its classes map under EvviRa.UI.Inspector.Annotation.
				package_com_evvira_ui_inspector_annotation_mappings = new string[] {
					"com/evvira/ui/inspector/annotation/AnnotationInspectorBaseController:EvviRa.UI.Inspector.Annotation.AnnotationInspectorBaseController",
					"com/evvira/ui/inspector/annotation/DefaultAnnotationCreationInspectorController:EvviRa.UI.Inspector.Annotation.DefaultAnnotationCreationInspectorController",
					"com/evvira/ui/inspector/annotation/DefaultAnnotationEditingInspectorController:EvviRa.UI.Inspector.Annotation.DefaultAnnotationEditingInspectorController",
				};
			}
			// Example: "com/evvira/ui/inspector/annotation/AnnotationInspectorBaseController"
			// yields "EvviRa.UI.Inspector.Annotation.AnnotationInspectorBaseController".
			return Lookup (package_com_evvira_ui_inspector_annotation_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/ui/inspector/views into EvviRa.UI.Inspector.Views.
		/// ColorPickerInspectorView$SavedState is the only nested entry and is distinct from the
		/// other SavedState types in the ui and inspector tables.
		/// </summary>
		static Type lookup_com_evvira_ui_inspector_views_package (string klass)
		{
			if (package_com_evvira_ui_inspector_views_mappings == null) {
				package_com_evvira_ui_inspector_views_mappings = new string[] {
					"com/evvira/ui/inspector/views/ColorPickerInspectorDetailView:EvviRa.UI.Inspector.Views.ColorPickerInspectorDetailView",
					"com/evvira/ui/inspector/views/ColorPickerInspectorView:EvviRa.UI.Inspector.Views.ColorPickerInspectorView",
					"com/evvira/ui/inspector/views/ColorPickerInspectorView$SavedState:EvviRa.UI.Inspector.Views.ColorPickerInspectorView/SavedState",
					"com/evvira/ui/inspector/views/FreeTextAnnotationPreviewInspectorView:EvviRa.UI.Inspector.Views.FreeTextAnnotationPreviewInspectorView",
					"com/evvira/ui/inspector/views/InkAnnotationPreviewInspectorView:EvviRa.UI.Inspector.Views.InkAnnotationPreviewInspectorView",
					"com/evvira/ui/inspector/views/SliderPickerInspectorView:EvviRa.UI.Inspector.Views.SliderPickerInspectorView",
				};
			}
			return Lookup (package_com_evvira_ui_inspector_views_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/ui/search into EvviRa.UI.Search. Both search views list their own nested
		/// SavedState and listener or handler classes, so one view's SavedState never resolves
		/// through the other's entry.
		/// </summary>
		static Type lookup_com_evvira_ui_search_package (string klass)
		{
			if (package_com_evvira_ui_search_mappings == null) {
				package_com_evvira_ui_search_mappings = new string[] {
					"com/evvira/ui/search/AbstractSearchView:EvviRa.UI.Search.AbstractSearchView",
					"com/evvira/ui/search/IXNOZOSearchResultHighlighter:EvviRa.UI.Search.IXNOZOSearchResultHighlighter",
					"com/evvira/ui/search/IXNOZOSearchViewInline:EvviRa.UI.Search.IXNOZOSearchViewInline",
					"com/evvira/ui/search/IXNOZOSearchViewInline$ClickListener:EvviRa.UI.Search.IXNOZOSearchViewInline/ClickListener",
					"com/evvira/ui/search/IXNOZOSearchViewInline$SavedState:EvviRa.UI.Search.IXNOZOSearchViewInline/SavedState",
					"com/evvira/ui/search/IXNOZOSearchViewModular:EvviRa.UI.Search.IXNOZOSearchViewModular",
					"com/evvira/ui/search/IXNOZOSearchViewModular$InteractionHandler:EvviRa.UI.Search.IXNOZOSearchViewModular/InteractionHandler",
					"com/evvira/ui/search/IXNOZOSearchViewModular$SavedState:EvviRa.UI.Search.IXNOZOSearchViewModular/SavedState",
					"com/evvira/ui/search/IXNOZOSimpleSearchResultListener:EvviRa.UI.Search.IXNOZOSimpleSearchResultListener",
				};
			}
			return Lookup (package_com_evvira_ui_search_mappings, klass);
		}

		/// <summary>
		/// The Java path special_mode/controller maps to the namespace
		/// EvviRa.UI.SpecialMode.Controller: the underscore is dropped and each word is
		/// capitalised. The package name passed to RegisterPackages keeps the underscore, because
		/// it has to match the Java path and not the namespace.
		/// </summary>
		static Type lookup_com_evvira_ui_special_mode_controller_package (string klass)
		{
			if (package_com_evvira_ui_special_mode_controller_mappings == null) {
				package_com_evvira_ui_special_mode_controller_mappings = new string[] {
					"com/evvira/ui/special_mode/controller/AnnotationCreationMode:EvviRa.UI.SpecialMode.Controller.AnnotationCreationMode",
				};
			}
			// The table has a single entry, so any name other than
			// "com/evvira/ui/special_mode/controller/AnnotationCreationMode" returns null here.
			return Lookup (package_com_evvira_ui_special_mode_controller_mappings, klass);
		}

		/// <summary>
		/// Holds the deepest nesting in this document:
		/// ToolbarCoordinatorLayout$LayoutParams$Position maps to
		/// ToolbarCoordinatorLayout/LayoutParams/Position. Each '$' becomes a '/', and each level
		/// needs its own entry.
		/// </summary>
		static Type lookup_com_evvira_ui_toolbar_package (string klass)
		{
			if (package_com_evvira_ui_toolbar_mappings == null) {
				package_com_evvira_ui_toolbar_mappings = new string[] {
					"com/evvira/ui/toolbar/AnnotationCreationToolbar:EvviRa.UI.Toolbar.AnnotationCreationToolbar",
					"com/evvira/ui/toolbar/AnnotationEditingToolbar:EvviRa.UI.Toolbar.AnnotationEditingToolbar",
					"com/evvira/ui/toolbar/ContextualToolbar:EvviRa.UI.Toolbar.ContextualToolbar",
					"com/evvira/ui/toolbar/ContextualToolbar$DragButtonOnTouchListener:EvviRa.UI.Toolbar.ContextualToolbar/DragButtonOnTouchListener",
					"com/evvira/ui/toolbar/ContextualToolbarMenuBar:EvviRa.UI.Toolbar.ContextualToolbarMenuBar",
					"com/evvira/ui/toolbar/ContextualToolbarMenuBar$FadeInOutMenuItemsCompletableOnSubscribe:EvviRa.UI.Toolbar.ContextualToolbarMenuBar/FadeInOutMenuItemsCompletableOnSubscribe",
					"com/evvira/ui/toolbar/ContextualToolbarMenuBar$MenuItemPosition:EvviRa.UI.Toolbar.ContextualToolbarMenuBar/MenuItemPosition",
					"com/evvira/ui/toolbar/ContextualToolbarMenuItem:EvviRa.UI.Toolbar.ContextualToolbarMenuItem",
					"com/evvira/ui/toolbar/ContextualToolbarMenuItem$Position:EvviRa.UI.Toolbar.ContextualToolbarMenuItem/Position",
					"com/evvira/ui/toolbar/ContextualToolbarMenuItem$SubmenuIndicatorPosition:EvviRa.UI.Toolbar.ContextualToolbarMenuItem/SubmenuIndicatorPosition",
					"com/evvira/ui/toolbar/DocumentEditingToolbar:EvviRa.UI.Toolbar.DocumentEditingToolbar",
					"com/evvira/ui/toolbar/TextSelectionToolbar:EvviRa.UI.Toolbar.TextSelectionToolbar",
					"com/evvira/ui/toolbar/ToolbarCoordinatorLayout:EvviRa.UI.Toolbar.ToolbarCoordinatorLayout",
					"com/evvira/ui/toolbar/ToolbarCoordinatorLayout$LayoutParams:EvviRa.UI.Toolbar.ToolbarCoordinatorLayout/LayoutParams",
					"com/evvira/ui/toolbar/ToolbarCoordinatorLayout$LayoutParams$Position:EvviRa.UI.Toolbar.ToolbarCoordinatorLayout/LayoutParams/Position",
				};
			}
			// Example: "com/evvira/ui/toolbar/ContextualToolbarMenuItem$Position" yields
			// "EvviRa.UI.Toolbar.ContextualToolbarMenuItem/Position". It is a different type from
			// ToolbarCoordinatorLayout/LayoutParams/Position, although both end in Position.
			return Lookup (package_com_evvira_ui_toolbar_mappings, klass);
		}

		/// <summary>
		/// The Java package rx maps to the namespace EvviRa.UI.Toolbar.RX, in capitals, and not
		/// to Rx.
		/// </summary>
		static Type lookup_com_evvira_ui_toolbar_rx_package (string klass)
		{
			if (package_com_evvira_ui_toolbar_rx_mappings == null) {
				// This one-entry table is filled on first call like the rest. The Java half keeps
				// the lower-case rx directory, and only the managed half is in capitals.
				package_com_evvira_ui_toolbar_rx_mappings = new string[] {
					"com/evvira/ui/toolbar/rx/TranslateSubmenuToolbarCompletableOnSubscribe:EvviRa.UI.Toolbar.RX.TranslateSubmenuToolbarCompletableOnSubscribe",
				};
			}
			return Lookup (package_com_evvira_ui_toolbar_rx_mappings, klass);
		}

		/// <summary>
		/// Maps com/evvira/utils into EvviRa.Utils. Optional$Objects is the only nested entry and
		/// maps to Optional/Objects.
		/// </summary>
		static Type lookup_com_evvira_utils_package (string klass)
		{
			if (package_com_evvira_utils_mappings == null) {
				package_com_evvira_utils_mappings = new string[] {
					"com/evvira/utils/EdgeInsets:EvviRa.Utils.EdgeInsets",
					"com/evvira/utils/Optional:EvviRa.Utils.Optional",
					"com/evvira/utils/Optional$Objects:EvviRa.Utils.Optional/Objects",
					"com/evvira/utils/PageRect:EvviRa.Utils.PageRect",
					"com/evvira/utils/PDFUtils:EvviRa.Utils.PDFUtils",
					"com/evvira/utils/Size:EvviRa.Utils.Size",
				};
			}
			// Example: "com/evvira/utils/PageRect" yields "EvviRa.Utils.PageRect".
			// "com/evvira/utils/Objects", without its outer Optional, matches nothing and returns
			// null.
			return Lookup (package_com_evvira_utils_mappings, klass);
		}
	}
}

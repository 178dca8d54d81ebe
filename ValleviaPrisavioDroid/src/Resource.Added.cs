// Resource names the code uses that the designer files above lack; ids given there keep their values.
namespace Vallevia.Prisavio.Droid
{
	public partial class Resource
	{
		public partial class Animation
		{
			/// <summary>
			/// Each value is an Android resource id of the form 0xPPTTEEEE, with the package in the
			/// top byte, the type in the next and the entry in the low 16 bits: 2130771968 is
			/// 0x7F010000, and the ten animation ids run through 0x7F010009, one entry apart in
			/// declared order. Being const, a value is compiled into every caller, so changing one
			/// only takes effect where that code is rebuilt.
			/// </summary>
			public const int ThumnailsSlideIn = 2130771968;
			public const int ThumnailsSlideOut = 2130771969;
			public const int ToolbarSlideIn = 2130771970;
			public const int ToolbarSlideOut = 2130771971;
			public const int cover_fadein = 2130771972;
			public const int fade_in = 2130771973;
			public const int slide_down = 2130771974;
			public const int slide_in_left = 2130771975;
			public const int slide_in_right = 2130771976;
			/// <summary>
			/// slide_up closes the animation range at entry 9, so the next free animation value
			/// after it would be 2130771978 (0x7F01000A), provided the designer file does not
			/// already use it.
			/// </summary>
			public const int slide_up = 2130771977;
		}
		public partial class Color
		{
			/// <summary>
			/// The colour ids share the upper half 0x7F05: 2131034112 is 0x7F050000, and the seven
			/// constants take entries 0 to 6 in declared order, with no gaps.
			/// </summary>
			public const int ErrorTextColor = 2131034112;
			public const int ExerciseColorSelectorToText = 2131034113;
			public const int JungleGreen = 2131034114;
			public const int primary = 2131034115;
			public const int vallevia_blue = 2131034116;
			public const int vallevia_dropshadow = 2131034117;
			public const int workbook_primary = 2131034118;
		}
		public partial class Drawable
		{
			/// <summary>
			/// Drawable entries start at 0x17B, since 2131165563 is 0x7F07017B, and the 21
			/// constants end at 0x7F07018F. A value must differ from every drawable id the designer
			/// file gives, or two names would resolve to the same resource.
			/// </summary>
			public const int TutorialImages_StartOverview = 2131165563;
			public const int TutorialImages_StartVonDerAuswahl = 2131165564;
			public const int alert_message_add_homework = 2131165565;
			public const int alert_message_delete_homework = 2131165566;
			public const int cover_border = 2131165567;
			public const int filledStarEmpty = 2131165568;
			public const int filledStarFull = 2131165569;
			public const int ic_cover_placeholder_01_big = 2131165570;
			public const int ic_library_books_black_24dp = 2131165571;
			public const int ic_public_black_24dp = 2131165572;
			public const int icon_type_document = 2131165573;
			public const int icon_type_flipbook = 2131165574;
			public const int icon_type_multiplechoice = 2131165575;
			public const int icon_type_video = 2131165576;
			public const int icon_type_wordsearch = 2131165577;
			public const int indicator_active = 2131165578;
			public const int indicator_inactive = 2131165579;
			public const int lists = 2131165580;
			public const int workbook_homework_btn = 2131165581;
			public const int workbook_homework_btn_orange = 2131165582;
			public const int yellow_line_bar_graph = 2131165583;
		}
		public partial class Id
		{
			/// <summary>
			/// Id entries run from 0x1E6 (2131231206 = 0x7F0801E6) upward in declared order, with a
			/// single gap.
			/// </summary>
			public const int ActivityOverlay = 2131231206;
			public const int ImageView = 2131231207;
			public const int ImgAppInfoAlertDialogImage = 2131231208;
			public const int Page = 2131231209;
			public const int PageInput = 2131231210;
			public const int PagesThumbnailsLinearLayout = 2131231211;
			public const int PagesThumbnailsWrapper = 2131231212;
			public const int PagesViewPager = 2131231213;
			public const int ProgressIndicator = 2131231214;
			/// <summary>
			/// The previous constant holds 2131231214 and this one 2131231217, so 2131231215 and
			/// 2131231216 are not taken by this class; an id added here must still not repeat a
			/// value already given in the designer's Id class.
			/// </summary>
			public const int StaticPageTabsScrollView = 2131231217;
			public const int StaticPagesTabsLinearlayout = 2131231218;
			public const int StaticPagesView = 2131231219;
			public const int TVTitle = 2131231220;
			public const int Title = 2131231221;
			public const int Toolbar = 2131231222;
			public const int ToolbarDropshadow = 2131231223;
			public const int action_bookshelf_sync = 2131231224;
			public const int activity_contact_arrow = 2131231225;
			public const int activity_password_request_progress_bar = 2131231226;
			public const int activity_search_list_recommendations = 2131231227;
			public const int activity_search_list_results = 2131231228;
			public const int activity_start_container = 2131231229;
			public const int activity_start_drawer = 2131231230;
			public const int activity_start_menu_logout = 2131231231;
			public const int activity_start_search_option = 2131231232;
			public const int dots = 2131231233;
			public const int drawer_button_login = 2131231234;
			public const int drawer_button_logout = 2131231235;
			public const int drawer_content = 2131231236;
			public const int drawer_linear_layout = 2131231237;
			public const int editText = 2131231238;
			public const int edit_note_close_button = 2131231239;
			public const int edit_note_edit_button = 2131231240;
			public const int edit_note_edit_text = 2131231241;
			public const int edit_note_overlay = 2131231242;
			public const int feedbackStarsLL = 2131231243;
			public const int firstStartFrameLayout = 2131231244;
			public const int grid = 2131231245;
			public const int gridview_bookcover = 2131231246;
			public const int header_container = 2131231247;
			public const int homeworkContent = 2131231248;
			public const int homeworkItems = 2131231249;
			public const int image_alert = 2131231250;
			public const int image_alert_close = 2131231251;
			public const int image_view_fold_out_view_pager_top_view = 2131231252;
			public const int image_view_fold_out_view_pager_top_view_page_2 = 2131231253;
			public const int image_view_searchresult_loading = 2131231254;
			public const int image_view_searchresult_loadingfailed = 2131231255;
			public const int image_wrapper = 2131231256;
			public const int itemContent = 2131231257;
			public const int layout_alert = 2131231258;
			public const int linearlayout_level1 = 2131231259;
			public const int linearlayout_level2 = 2131231260;
			public const int linearlayout_level3 = 2131231261;
			public const int list = 2131231262;
			public const int listview_notes = 2131231263;
			public const int note_list = 2131231264;
			public const int prisavio_cinderella_search_result_item_description = 2131231265;
			public const int prisavio_cinderella_search_result_item_page = 2131231266;
			public const int prisavio_cinderella_search_result_item_path = 2131231267;
			public const int prisavio_webView = 2131231268;
			public const int progressView = 2131231269;
			public const int relativeLayout2 = 2131231270;
			public const int scrollview_level1 = 2131231271;
			public const int scrollview_level2 = 2131231272;
			public const int scrollview_level3 = 2131231273;
			public const int search_query_input = 2131231274;
			public const int search_result_item_title = 2131231275;
			public const int showAllBooksTextView = 2131231276;
			public const int showMyBooksTextView = 2131231277;
			public const int show_notes_action_button = 2131231278;
			public const int standard_toolbar = 2131231279;
			public const int swipeRefresh = 2131231280;
			public const int tabs_linear_layout = 2131231281;
			public const int text_alert = 2131231282;
			public const int venga_floating_button_options = 2131231283;
			public const int venga_viewpager_books = 2131231284;
			public const int videoView = 2131231285;
			public const int view_pager = 2131231286;
			public const int webView = 2131231287;
			public const int webViewContainerHidden = 2131231288;
			public const int webViewPlaceholder = 2131231289;
			/// <summary>
			/// width_container ends the Id range at 2131231290 = 0x7F08023A; counting the gap, the
			/// 83 constants span 85 values.
			/// </summary>
			public const int width_container = 2131231290;
		}
		public partial class Layout
		{
			/// <summary>
			/// Layout entries run from 0x7F0A00BD (2131361981) to 0x7F0A00DB. BaseView finds
			/// layouts by reflection on ResourceType: GetField by name returns these public const
			/// fields, and GetValue(null) yields the int passed to SetContentView, so a constant's
			/// name, not only its value, decides which screen uses it.
			/// </summary>
			public const int AppInfoAlertDialog = 2131361981;
			public const int BetaViewerAdviceAlertDialog = 2131361982;
			public const int BetaViewerBookDownloadDialog = 2131361983;
			public const int CoverImageItem = 2131361984;
			public const int FragmentAllBooks = 2131361985;
			public const int FragmentMyBooks = 2131361986;
			public const int FragmentStartAllProducts = 2131361987;
			public const int FragmentStartLatestBooks = 2131361988;
			public const int FragmentStartLatestBooksItem = 2131361989;
			public const int FragmentStartProductActions = 2131361990;
			public const int FragmentStaticPage = 2131361991;
			public const int FragmentTutorial = 2131361992;
			public const int InteractiveVideoView = 2131361993;
			public const int Partials_MultibookIndexCell = 2131361994;
			public const int SeenMaterialsFirstUsageInfoAlertDialog = 2131361995;
			public const int SlideFive = 2131361996;
			public const int SlideFour = 2131361997;
			public const int SlideOne = 2131361998;
			public const int SlideThree = 2131361999;
			public const int SlideTwo = 2131362000;
			/// <summary>
			/// If ResourceType is this Layout class, a view model named SplashScreenViewModel loses
			/// the trailing "Model" and gets this layout; renaming the constant makes the lookup
			/// return null, and BaseView then sets no content view at all.
			/// </summary>
			public const int SplashScreenView = 2131362001;
			public const int ThumbnailDual = 2131362002;
			public const int ThumbnailSingle = 2131362003;
			public const int activity_static_page = 2131362004;
			public const int cv_item_notes = 2131362005;
			public const int dialog_feedback = 2131362006;
			public const int dialog_input_unlock = 2131362007;
			public const int drop_down_item_jump_to_action = 2131362008;
			public const int fragment_block_search_result_item = 2131362009;
			public const int multi_book_index = 2131362010;
			public const int search_recommendation_item = 2131362011;
		}
		public partial class Menu
		{
			/// <summary>
			/// Menu entries 7 to 9 of type 0x7F0B: 2131427335 is 0x7F0B0007.
			/// </summary>
			public const int BookNavigationMenu = 2131427335;
			public const int activity_start = 2131427336;
			public const int menu_bookshelf = 2131427337;
		}
		public partial class String
		{
			/// <summary>
			/// String ids 0x7F0D00B7 and 0x7F0D00B8, from 2131558583 and 2131558584.
			/// </summary>
			public const int close = 2131558583;
			public const int open = 2131558584;
		}
		public partial class Styleable
		{
			/// <summary>
			/// Unlike the ids above, these values are zero-based positions, 0 to 14 in declared
			/// order, the form Android uses for indexes into the attributes read into a TypedArray.
			/// Each must equal the attribute's place in the DonutProgress set it indexes; a shifted
			/// value reads a neighbouring attribute.
			/// </summary>
			public const int DonutProgress_donut_background_color = 0;
			public const int DonutProgress_donut_finished_color = 1;
			public const int DonutProgress_donut_finished_stroke_width = 2;
			public const int DonutProgress_donut_inner_bottom_text = 3;
			public const int DonutProgress_donut_inner_bottom_text_color = 4;
			public const int DonutProgress_donut_inner_bottom_text_size = 5;
			public const int DonutProgress_donut_max = 6;
			public const int DonutProgress_donut_prefix_text = 7;
			public const int DonutProgress_donut_progress = 8;
			public const int DonutProgress_donut_suffix_text = 9;
			public const int DonutProgress_donut_text = 10;
			public const int DonutProgress_donut_text_color = 11;
			public const int DonutProgress_donut_text_size = 12;
			public const int DonutProgress_donut_unfinished_color = 13;
			/// <summary>
			/// The last index, 14, makes fifteen positions, so the attribute array these index must
			/// hold at least fifteen entries.
			/// </summary>
			public const int DonutProgress_donut_unfinished_stroke_width = 14;
		}
	}
}

#pragma warning disable 1591

namespace Vallevia.Prisavio.Droid {
	
	
	public partial class Resource {

		public partial class Id {
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
			
			public const int action0 = 2131230727;
			
			public const int actions = 2131230748;
			
			public const int action_bar = 2131230728;
			
			public const int action_bar_activity_content = 2131230729;
			
			public const int action_bar_container = 2131230730;
			
			public const int action_bar_root = 2131230731;
			
			public const int action_bar_spinner = 2131230732;
			
			public const int action_bar_subtitle = 2131230733;
			
			public const int action_bar_title = 2131230734;
			
			public const int action_container = 2131230735;
			
			public const int action_context_bar = 2131230736;
			
			public const int action_divider = 2131230737;
			
			public const int action_image = 2131230738;
			
			public const int action_jump_to_page = 2131230739;
			
			public const int action_menu_divider = 2131230740;
			
			public const int action_menu_presenter = 2131230741;
			
			public const int action_mode_bar = 2131230742;
			
			public const int action_mode_bar_stub = 2131230743;
			
			public const int action_mode_close_button = 2131230744;
			
			public const int action_search = 2131230745;
			
			public const int action_synchronize = 2131230746;
			
			public const int action_text = 2131230747;
			
			public const int activity_chooser_view_content = 2131230749;
			
			public const int add = 2131230750;
			
			public const int add_notebook = 2131230751;
			
			public const int alertTitle = 2131230752;
			
			public const int all = 2131230753;
			
			public const int allbooks_textview = 2131230754;
			
			public const int ALT = 2131230720;
			
			public const int always = 2131230755;
			
			public const int anchor_view = 2131230756;
			
			public const int async = 2131230757;
			
			public const int auto = 2131230758;
			
			public const int beginning = 2131230759;
			
			public const int blocking = 2131230760;
			
			public const int bold = 2131230761;
			
			public const int books_gridview = 2131230766;
			
			public const int books_listview = 2131230767;
			
			public const int books_view_pager = 2131230768;
			
			public const int book_cover = 2131230762;
			
			public const int book_cover_wrapper = 2131230763;
			
			public const int book_grid_view = 2131230764;
			
			public const int book_list_view = 2131230765;
			
			public const int bottom = 2131230769;
			
			public const int btn_login = 2131230770;
			
			public const int btn_register = 2131230771;
			
			public const int btn_unlock = 2131230772;
			
			public const int buttonPanel = 2131230773;
			
			public const int cancel_action = 2131230774;
			
			public const int center = 2131230775;
			
			public const int center_horizontal = 2131230776;
			
			public const int center_vertical = 2131230777;
			
			public const int checkbox = 2131230778;
			
			public const int chronometer = 2131230779;
			
			public const int clip_horizontal = 2131230780;
			
			public const int clip_vertical = 2131230781;
			
			public const int close_button = 2131230782;
			
			public const int code_input = 2131230783;
			
			public const int collapseActionView = 2131230784;
			
			public const int container = 2131230785;
			
			public const int contentPanel = 2131230786;
			
			public const int coordinator = 2131230787;
			
			public const int CTRL = 2131230721;
			
			public const int custom = 2131230788;
			
			public const int customPanel = 2131230789;
			
			public const int decor_content_parent = 2131230790;
			
			public const int default_activity_button = 2131230791;
			
			public const int design_bottom_sheet = 2131230792;
			
			public const int design_menu_item_action_area = 2131230793;
			
			public const int design_menu_item_action_area_stub = 2131230794;
			
			public const int design_menu_item_text = 2131230795;
			
			public const int design_navigation_view = 2131230796;
			
			public const int detail_card_view = 2131230797;
			
			public const int disableHome = 2131230798;
			
			public const int drawer_layout = 2131230799;
			
			public const int edit_query = 2131230800;
			
			public const int email_input = 2131230801;
			
			public const int end = 2131230802;
			
			public const int end_padder = 2131230803;
			
			public const int enterAlways = 2131230804;
			
			public const int enterAlwaysCollapsed = 2131230805;
			
			public const int exitUntilCollapsed = 2131230806;
			
			public const int expanded_menu = 2131230808;
			
			public const int expand_activities_button = 2131230807;
			
			public const int feedback_stars_ll = 2131230809;
			
			public const int fill = 2131230810;
			
			public const int fill_horizontal = 2131230811;
			
			public const int fill_vertical = 2131230812;
			
			public const int finish_button = 2131230813;
			
			public const int @fixed = 2131230814;
			
			public const int forever = 2131230815;
			
			public const int frame = 2131230816;
			
			public const int FUNCTION = 2131230722;
			
			public const int ghost_view = 2131230817;
			
			public const int home = 2131230818;
			
			public const int homeAsUp = 2131230819;
			
			public const int homework_alert_view = 2131230820;
			
			public const int homework_alert_view_close = 2131230821;
			
			public const int homework_alert_view_image = 2131230822;
			
			public const int homework_alert_view_text = 2131230823;
			
			public const int homework_button = 2131230824;
			
			public const int homework_items = 2131230826;
			
			public const int homework_item_path = 2131230825;
			
			public const int icon = 2131230827;
			
			public const int icon_group = 2131230828;
			
			public const int icon_imageview = 2131230829;
			
			public const int ifRoom = 2131230830;
			
			public const int image = 2131230831;
			
			public const int image_view = 2131230832;
			
			public const int image_view_wrapper = 2131230833;
			
			public const int info = 2131230834;
			
			public const int italic = 2131230835;
			
			public const int item_touch_helper_previous_elevation = 2131230836;
			
			public const int largeLabel = 2131230837;
			
			public const int left = 2131230838;
			
			public const int level1_button = 2131230839;
			
			public const int level1_entries = 2131230840;
			
			public const int level2_button = 2131230841;
			
			public const int level2_entries = 2131230842;
			
			public const int line1 = 2131230843;
			
			public const int line3 = 2131230844;
			
			public const int linear_layout = 2131230845;
			
			public const int listMode = 2131230846;
			
			public const int list_item = 2131230847;
			
			public const int llLastUpdate = 2131230848;
			
			public const int ll_menuText = 2131230849;
			
			public const int loadingImage = 2131230850;
			
			public const int loadingProgressBar = 2131230851;
			
			public const int loadingProgressWheel = 2131230852;
			
			public const int login_dialog_message = 2131230853;
			
			public const int main_fragment_frame = 2131230854;
			
			public const int masked = 2131230855;
			
			public const int media_actions = 2131230856;
			
			public const int menu_login_button = 2131230857;
			
			public const int menu_logout_button = 2131230858;
			
			public const int message = 2131230859;
			
			public const int message_textview = 2131230860;
			
			public const int META = 2131230723;
			
			public const int middle = 2131230861;
			
			public const int mini = 2131230862;
			
			public const int multiply = 2131230863;
			
			public const int MvxBindingTagUnique = 2131230724;
			
			public const int mybooks_textview = 2131230864;
			
			public const int navigation_header_container = 2131230865;
			
			public const int never = 2131230866;
			
			public const int next_button = 2131230867;
			
			public const int none = 2131230868;
			
			public const int normal = 2131230869;
			
			public const int note_button = 2131230870;
			
			public const int note_edit = 2131230871;
			
			public const int note_edit_close_button = 2131230872;
			
			public const int note_edit_edit_button = 2131230873;
			
			public const int note_edit_edit_text = 2131230874;
			
			public const int note_items = 2131230876;
			
			public const int note_item_path = 2131230875;
			
			public const int note_list_view = 2131230877;
			
			public const int notebook_list = 2131230878;
			
			public const int notes_list_level_1 = 2131230879;
			
			public const int notes_list_level_1_scroll = 2131230880;
			
			public const int notes_list_level_2 = 2131230881;
			
			public const int notes_list_level_2_scroll = 2131230882;
			
			public const int notes_list_level_3 = 2131230883;
			
			public const int notes_list_level_3_scroll = 2131230884;
			
			public const int notification_background = 2131230885;
			
			public const int notification_main_column = 2131230886;
			
			public const int notification_main_column_container = 2131230887;
			
			public const int page_input = 2131230888;
			
			public const int page_list_view = 2131230889;
			
			public const int page_thumbnail_imageview = 2131230890;
			
			public const int page_thumbnail_imageview_2 = 2131230891;
			
			public const int page_thumbnail_number = 2131230892;
			
			public const int pages_thumbnails_wrapper = 2131230893;
			
			public const int pages_view_pager = 2131230894;
			
			public const int parallax = 2131230895;
			
			public const int parentPanel = 2131230896;
			
			public const int parent_matrix = 2131230897;
			
			public const int password_input = 2131230898;
			
			public const int pin = 2131230899;
			
			public const int plus_button = 2131230900;
			
			public const int plus_button_container = 2131230901;
			
			public const int prev_button = 2131230902;
			
			public const int progess_indicator = 2131230903;
			
			public const int progress_circular = 2131230904;
			
			public const int progress_horizontal = 2131230905;
			
			public const int ixnozo_icon_background = 2131231095;
			
			public const int ixnozo__activity_content = 2131230906;
			
			public const int ixnozo__activity_document_editor_container = 2131230907;
			
			public const int ixnozo__activity_fragment_container = 2131230908;
			
			public const int ixnozo__activity_outline_view = 2131230909;
			
			public const int ixnozo__activity_page_overlay = 2131230910;
			
			public const int ixnozo__activity_search_view_modular = 2131230911;
			
			public const int ixnozo__activity_thumbnail_bar = 2131230912;
			
			public const int ixnozo__activity_thumbnail_grid = 2131230913;
			
			public const int ixnozo__alert_dialog_img = 2131230914;
			
			public const int ixnozo__alert_dialog_label = 2131230915;
			
			public const int ixnozo__annotation_creation_inspector = 2131230916;
			
			public const int ixnozo__annotation_creation_toolbar = 2131230917;
			
			public const int ixnozo__annotation_creation_toolbar_item_freetext = 2131230918;
			
			public const int ixnozo__annotation_creation_toolbar_item_highlight = 2131230919;
			
			public const int ixnozo__annotation_creation_toolbar_item_image = 2131230920;
			
			public const int ixnozo__annotation_creation_toolbar_item_ink = 2131230921;
			
			public const int ixnozo__annotation_creation_toolbar_item_markup = 2131230922;
			
			public const int ixnozo__annotation_creation_toolbar_item_multimedia = 2131230923;
			
			public const int ixnozo__annotation_creation_toolbar_item_note = 2131230924;
			
			public const int ixnozo__annotation_creation_toolbar_item_picker = 2131230925;
			
			public const int ixnozo__annotation_creation_toolbar_item_squiggly = 2131230926;
			
			public const int ixnozo__annotation_creation_toolbar_item_stamp = 2131230927;
			
			public const int ixnozo__annotation_creation_toolbar_item_strikeout = 2131230928;
			
			public const int ixnozo__annotation_creation_toolbar_item_underline = 2131230929;
			
			public const int ixnozo__annotation_editing_inspector = 2131230930;
			
			public const int ixnozo__annotation_editing_toolbar = 2131230931;
			
			public const int ixnozo__annotation_editing_toolbar_item_delete = 2131230932;
			
			public const int ixnozo__annotation_editing_toolbar_item_edit = 2131230933;
			
			public const int ixnozo__annotation_editing_toolbar_item_picker = 2131230934;
			
			public const int ixnozo__annotation_editing_toolbar_item_share = 2131230935;
			
			public const int ixnozo__annotation_inspector_view_foreground_color_picker = 2131230936;
			
			public const int ixnozo__annotation_inspector_view_text_size_picker = 2131230937;
			
			public const int ixnozo__annotation_inspector_view_thickness_picker = 2131230938;
			
			public const int ixnozo__annotation_list_item_icon = 2131230939;
			
			public const int ixnozo__annotation_list_item_info = 2131230940;
			
			public const int ixnozo__annotation_list_item_title = 2131230941;
			
			public const int ixnozo__annotation_list_view = 2131230942;
			
			public const int ixnozo__bookmark_list_add = 2131230943;
			
			public const int ixnozo__bookmark_list_drag_handle = 2131230944;
			
			public const int ixnozo__bookmark_list_edit = 2131230945;
			
			public const int ixnozo__bookmark_list_empty_text = 2131230946;
			
			public const int ixnozo__bookmark_list_item_subtext = 2131230947;
			
			public const int ixnozo__bookmark_list_item_title = 2131230948;
			
			public const int ixnozo__bookmark_list_recycler_view = 2131230949;
			
			public const int ixnozo__bookmark_list_toolbar = 2131230950;
			
			public const int ixnozo__bookmark_list_view = 2131230951;
			
			public const int ixnozo__bottom_sheet_drag_to_resize_view = 2131230952;
			
			public const int ixnozo__bottom_sheet_layout = 2131230953;
			
			public const int ixnozo__color = 2131230954;
			
			public const int ixnozo__creator_name_input = 2131230955;
			
			public const int ixnozo__custom_stamp_creator_dialog_color_date_switch = 2131230956;
			
			public const int ixnozo__custom_stamp_creator_dialog_color_picker = 2131230957;
			
			public const int ixnozo__custom_stamp_creator_dialog_color_time_switch = 2131230958;
			
			public const int ixnozo__custom_stamp_creator_dialog_floating_button = 2131230959;
			
			public const int ixnozo__custom_stamp_creator_dialog_image = 2131230960;
			
			public const int ixnozo__custom_stamp_creator_dialog_linear_container = 2131230961;
			
			public const int ixnozo__custom_stamp_creator_dialog_text = 2131230962;
			
			public const int ixnozo__custom_stamp_creator_dialog_title = 2131230963;
			
			public const int ixnozo__document_editing_toolbar = 2131230964;
			
			public const int ixnozo__document_editing_toolbar_item_done = 2131230965;
			
			public const int ixnozo__document_editing_toolbar_item_duplicate_pages = 2131230966;
			
			public const int ixnozo__document_editing_toolbar_item_export_pages = 2131230967;
			
			public const int ixnozo__document_editing_toolbar_item_more = 2131230968;
			
			public const int ixnozo__document_editing_toolbar_item_redo = 2131230969;
			
			public const int ixnozo__document_editing_toolbar_item_remove_pages = 2131230970;
			
			public const int ixnozo__document_editing_toolbar_item_rotate_pages = 2131230971;
			
			public const int ixnozo__document_editing_toolbar_item_undo = 2131230972;
			
			public const int ixnozo__document_view = 2131230973;
			
			public const int ixnozo__expand_icon = 2131230974;
			
			public const int ixnozo__fab = 2131230975;
			
			public const int ixnozo__fixed_menu_recycler_view = 2131230976;
			
			public const int ixnozo__fragment_error_cross = 2131230977;
			
			public const int ixnozo__fragment_layout = 2131230978;
			
			public const int ixnozo__fragment_password = 2131230979;
			
			public const int ixnozo__fragment_password_icon = 2131230980;
			
			public const int ixnozo__fragment_password_view = 2131230981;
			
			public const int ixnozo__fragment_throbber = 2131230982;
			
			public const int ixnozo__gallery_caption = 2131230983;
			
			public const int ixnozo__gallery_item_img = 2131230984;
			
			public const int ixnozo__icon = 2131230985;
			
			public const int ixnozo__inspector_coordinator = 2131230986;
			
			public const int ixnozo__label = 2131230987;
			
			public const int ixnozo__lineThicknessLabel = 2131230988;
			
			public const int ixnozo__lineThicknessSeekBar = 2131230989;
			
			public const int ixnozo__lineThicknessTextView = 2131230990;
			
			public const int ixnozo__loading_progress = 2131230991;
			
			public const int ixnozo__loading_progress_bar = 2131230992;
			
			public const int ixnozo__media_dialog_root = 2131230993;
			
			public const int ixnozo__menu_document_editor_save = 2131230994;
			
			public const int ixnozo__menu_document_editor_save_as = 2131230995;
			
			public const int ixnozo__menu_option_edit_annotations = 2131230996;
			
			public const int ixnozo__menu_option_open = 2131230997;
			
			public const int ixnozo__menu_option_outline = 2131230998;
			
			public const int ixnozo__menu_option_print = 2131230999;
			
			public const int ixnozo__menu_option_search = 2131231000;
			
			public const int ixnozo__menu_option_share = 2131231001;
			
			public const int ixnozo__menu_option_thumbnail_grid = 2131231002;
			
			public const int ixnozo__menu_orientation_landscape = 2131231003;
			
			public const int ixnozo__menu_orientation_portrait = 2131231004;
			
			public const int ixnozo__menu_orientation_size_a4 = 2131231005;
			
			public const int ixnozo__menu_orientation_size_a5 = 2131231006;
			
			public const int ixnozo__menu_orientation_size_us_legal = 2131231007;
			
			public const int ixnozo__menu_orientation_size_us_letter = 2131231008;
			
			public const int ixnozo__menu_orientation_use_document_size = 2131231009;
			
			public const int ixnozo__note_annotation_editor_contents = 2131231010;
			
			public const int ixnozo__note_annotation_editor_contents_scrollview = 2131231011;
			
			public const int ixnozo__note_annotation_editor_pickers = 2131231012;
			
			public const int ixnozo__note_annotation_editor_toolbar = 2131231013;
			
			public const int ixnozo__note_annotation_editor_toolbar_delete = 2131231014;
			
			public const int ixnozo__note_annotation_editor_toolbar_edit = 2131231015;
			
			public const int ixnozo__note_annotation_editor_toolbar_share = 2131231016;
			
			public const int ixnozo__outline_bookmarks_name_dialog_edit_text = 2131231017;
			
			public const int ixnozo__outline_list_view = 2131231018;
			
			public const int ixnozo__outline_page_number = 2131231019;
			
			public const int ixnozo__outline_pager = 2131231020;
			
			public const int ixnozo__outline_pager_button_annotation_list = 2131231021;
			
			public const int ixnozo__outline_pager_button_bookmark_list = 2131231022;
			
			public const int ixnozo__outline_pager_button_outline_list = 2131231023;
			
			public const int ixnozo__outline_text = 2131231024;
			
			public const int ixnozo__page_creator_add_btn = 2131231025;
			
			public const int ixnozo__page_creator_back_btn = 2131231026;
			
			public const int ixnozo__page_creator_cancel_btn = 2131231027;
			
			public const int ixnozo__page_creator_color_checkmark = 2131231028;
			
			public const int ixnozo__page_creator_color_item = 2131231029;
			
			public const int ixnozo__page_creator_color_recycler_view = 2131231030;
			
			public const int ixnozo__page_creator_content = 2131231031;
			
			public const int ixnozo__page_creator_done_btn = 2131231032;
			
			public const int ixnozo__page_creator_footer = 2131231033;
			
			public const int ixnozo__page_creator_header = 2131231034;
			
			public const int ixnozo__page_creator_orientation_btn = 2131231035;
			
			public const int ixnozo__page_creator_orientation_label = 2131231036;
			
			public const int ixnozo__page_creator_page_type_image = 2131231037;
			
			public const int ixnozo__page_creator_page_type_label = 2131231038;
			
			public const int ixnozo__page_creator_page_types_pager = 2131231039;
			
			public const int ixnozo__page_creator_size_btn = 2131231040;
			
			public const int ixnozo__page_creator_size_label = 2131231041;
			
			public const int ixnozo__page_creator_title = 2131231042;
			
			public const int ixnozo__pager_list_view_footer = 2131231043;
			
			public const int ixnozo__search_btn_back = 2131231044;
			
			public const int ixnozo__search_btn_next = 2131231045;
			
			public const int ixnozo__search_btn_prev = 2131231046;
			
			public const int ixnozo__search_edit_text_inline = 2131231047;
			
			public const int ixnozo__search_edit_text_modular = 2131231048;
			
			public const int ixnozo__search_inline_layout = 2131231049;
			
			public const int ixnozo__search_item_footer = 2131231050;
			
			public const int ixnozo__search_item_page = 2131231051;
			
			public const int ixnozo__search_item_snippet = 2131231052;
			
			public const int ixnozo__search_progress_inline = 2131231053;
			
			public const int ixnozo__search_progress_modular = 2131231054;
			
			public const int ixnozo__search_resultlist = 2131231055;
			
			public const int ixnozo__search_tv_current_result = 2131231056;
			
			public const int ixnozo__search_tv_no_matches_found = 2131231057;
			
			public const int ixnozo__search_view_inline = 2131231058;
			
			public const int ixnozo__separator = 2131231059;
			
			public const int ixnozo__share_dialog_annotations_description = 2131231060;
			
			public const int ixnozo__share_dialog_annotations_spinner = 2131231061;
			
			public const int ixnozo__share_dialog_document_name = 2131231062;
			
			public const int ixnozo__share_dialog_pages_range = 2131231063;
			
			public const int ixnozo__share_dialog_pages_spinner = 2131231064;
			
			public const int ixnozo__share_dialog_title = 2131231065;
			
			public const int ixnozo__sliderLabel = 2131231066;
			
			public const int ixnozo__sliderSeekBar = 2131231067;
			
			public const int ixnozo__sliderUnitEditText = 2131231068;
			
			public const int ixnozo__standard_menu_recycler_view = 2131231069;
			
			public const int ixnozo__tag_key_bitmap = 2131231070;
			
			public const int ixnozo__tag_key_page_index = 2131231071;
			
			public const int ixnozo__text_selection_toolbar = 2131231072;
			
			public const int ixnozo__text_selection_toolbar_item_copy = 2131231073;
			
			public const int ixnozo__text_selection_toolbar_item_highlight = 2131231074;
			
			public const int ixnozo__text_selection_toolbar_item_search = 2131231075;
			
			public const int ixnozo__text_selection_toolbar_item_share = 2131231076;
			
			public const int ixnozo__text_selection_toolbar_item_speak = 2131231077;
			
			public const int ixnozo__thumbnail_grid_item_bg_card = 2131231078;
			
			public const int ixnozo__thumbnail_grid_item_content = 2131231079;
			
			public const int ixnozo__thumbnail_grid_item_highlight_bg = 2131231080;
			
			public const int ixnozo__thumbnail_grid_item_label = 2131231081;
			
			public const int ixnozo__thumbnail_grid_item_selected_ic = 2131231082;
			
			public const int ixnozo__thumbnail_grid_item_wrapper = 2131231083;
			
			public const int ixnozo__thumbnail_grid_recycler_view = 2131231084;
			
			public const int ixnozo__toolbar_back_button = 2131231085;
			
			public const int ixnozo__toolbar_close_button = 2131231086;
			
			public const int ixnozo__toolbar_coordinator = 2131231087;
			
			public const int ixnozo__toolbar_drag_button = 2131231088;
			
			public const int ixnozo__toolbar_main = 2131231089;
			
			public const int ixnozo__view_pager_tab_buttons_bar = 2131231090;
			
			public const int ixnozo__view_pager_tab_indicator = 2131231091;
			
			public const int ixnozo__view_pager_tab_view = 2131231092;
			
			public const int ixnozo__youtube_player = 2131231093;
			
			public const int ixnozo__youtube_progressbar = 2131231094;
			
			public const int psts_tab_title = 2131231096;
			
			public const int radio = 2131231097;
			
			public const int refresh_control = 2131231098;
			
			public const int right = 2131231099;
			
			public const int right_icon = 2131231100;
			
			public const int right_side = 2131231101;
			
			public const int save_image_matrix = 2131231102;
			
			public const int save_non_transition_alpha = 2131231103;
			
			public const int save_scale_type = 2131231104;
			
			public const int screen = 2131231105;
			
			public const int scroll = 2131231106;
			
			public const int scrollable = 2131231110;
			
			public const int scrollIndicatorDown = 2131231107;
			
			public const int scrollIndicatorUp = 2131231108;
			
			public const int scrollview = 2131231111;
			
			public const int scrollView = 2131231109;
			
			public const int search_badge = 2131231112;
			
			public const int search_bar = 2131231113;
			
			public const int search_button = 2131231114;
			
			public const int search_close_btn = 2131231115;
			
			public const int search_edit_frame = 2131231116;
			
			public const int search_go_btn = 2131231117;
			
			public const int search_history = 2131231118;
			
			public const int search_input = 2131231119;
			
			public const int search_mag_icon = 2131231120;
			
			public const int search_plate = 2131231121;
			
			public const int search_recommendations = 2131231122;
			
			public const int search_results = 2131231123;
			
			public const int search_src_text = 2131231124;
			
			public const int search_voice_btn = 2131231125;
			
			public const int section0_button = 2131231126;
			
			public const int section0_items = 2131231127;
			
			public const int section1_button = 2131231128;
			
			public const int section1_items = 2131231129;
			
			public const int section2_button = 2131231130;
			
			public const int section2_items = 2131231131;
			
			public const int seekbar = 2131231132;
			
			public const int select_dialog_listview = 2131231133;
			
			public const int share_button = 2131231134;
			
			public const int SHIFT = 2131230725;
			
			public const int shortcut = 2131231135;
			
			public const int showallbooks_button = 2131231140;
			
			public const int showCustom = 2131231136;
			
			public const int showHome = 2131231137;
			
			public const int showTitle = 2131231138;
			
			public const int show_notes_bubble = 2131231139;
			
			public const int slide_dots = 2131231141;
			
			public const int smallLabel = 2131231142;
			
			public const int snackbar_action = 2131231143;
			
			public const int snackbar_text = 2131231144;
			
			public const int snap = 2131231145;
			
			public const int spacer = 2131231146;
			
			public const int split_action_bar = 2131231147;
			
			public const int src_atop = 2131231148;
			
			public const int src_in = 2131231149;
			
			public const int src_over = 2131231150;
			
			public const int start = 2131231151;
			
			public const int static_tabs_ll = 2131231152;
			
			public const int status_bar_latest_event_content = 2131231153;
			
			public const int submenuarrow = 2131231154;
			
			public const int submit_area = 2131231155;
			
			public const int swipe_container = 2131231156;
			
			public const int SYM = 2131230726;
			
			public const int tabMode = 2131231157;
			
			public const int tabs_linearlayout = 2131231158;
			
			public const int tag_transition_group = 2131231159;
			
			public const int text = 2131231160;
			
			public const int text2 = 2131231161;
			
			public const int textSpacerNoButtons = 2131231162;
			
			public const int textSpacerNoTitle = 2131231163;
			
			public const int textViewStatus = 2131231164;
			
			public const int text_input_password_toggle = 2131231165;
			
			public const int text_item = 2131231166;
			
			public const int text_view = 2131231167;
			
			public const int textinput_counter = 2131231168;
			
			public const int textinput_error = 2131231169;
			
			public const int thumbnail_loading = 2131231170;
			
			public const int thumbnail_loading_failed = 2131231171;
			
			public const int thumbnails_recycler_view = 2131231172;
			
			public const int time = 2131231173;
			
			public const int title = 2131231174;
			
			public const int titleDividerNoCustom = 2131231175;
			
			public const int title_template = 2131231176;
			
			public const int title_textview = 2131231177;
			
			public const int toolbar = 2131231178;
			
			public const int toolbar_dropshadow = 2131231179;
			
			public const int top = 2131231180;
			
			public const int topPanel = 2131231181;
			
			public const int touch_outside = 2131231182;
			
			public const int transition_current_scene = 2131231183;
			
			public const int transition_layout_save = 2131231184;
			
			public const int transition_position = 2131231185;
			
			public const int transition_scene_layoutid_cache = 2131231186;
			
			public const int transition_transform = 2131231187;
			
			public const int tutorial_login_view = 2131231188;
			
			public const int tutorial_view_pager = 2131231189;
			
			public const int uniform = 2131231190;
			
			public const int up = 2131231191;
			
			public const int useLogo = 2131231192;
			
			public const int video_view = 2131231193;
			
			public const int view_offset_helper = 2131231194;
			
			public const int visible = 2131231195;
			
			public const int webview = 2131231196;
			
			public const int webview_holder = 2131231197;
			
			public const int webview_holder_2 = 2131231198;
			
			public const int withText = 2131231199;
			
			public const int workbook_index_chevron = 2131231200;
			
			public const int workbook_index_homeworkmode = 2131231201;
			
			public const int workbook_search_result_description = 2131231202;
			
			public const int workbook_search_result_page = 2131231203;
			
			public const int workbook_search_result_path = 2131231204;
			
			public const int wrap_content = 2131231205;
		}
		
		public partial class Integer {
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
			
			public const int abc_config_activityDefaultDur = 2131296258;
			
			public const int abc_config_activityShortDur = 2131296259;
			
			public const int app_bar_elevation_anim_duration = 2131296260;
			
			public const int bottom_sheet_slide_duration = 2131296261;
			
			public const int cancel_button_image_alpha = 2131296262;
			
			public const int config_tooltipAnimTime = 2131296263;
			
			public const int custom_match_parent = 2131296264;
			
			public const int design_snackbar_text_max_lines = 2131296265;
			
			public const int hide_password_duration = 2131296266;
			
			public const int MyBooksLoginTextWeight = 2131296256;
			
			public const int show_password_duration = 2131296267;
			
			public const int status_bar_notification_info_maxnum = 2131296268;
			
			public const int SupportForm_Message_EditText_Lines = 2131296257;
			
			public const int swipe_to_sync_distance = 2131296269;
		}
	}
}
#pragma warning restore 1591

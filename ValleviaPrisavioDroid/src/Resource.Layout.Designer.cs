#pragma warning disable 1591

namespace Vallevia.Prisavio.Droid {
	
	
	/// <summary>
	///  Resource-Klasse für das Projekt
	///</summary>
	public partial class Resource {

		public partial class Layout {
			
			// aapt resource value: 0x7f0a0000
			public const int abc_action_bar_title_item = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int abc_action_bar_up_container = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int abc_action_menu_item_layout = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int abc_action_menu_layout = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int abc_action_mode_bar = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int abc_action_mode_close_item_material = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int abc_activity_chooser_view = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int abc_activity_chooser_view_list_item = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int abc_alert_dialog_button_bar_material = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int abc_alert_dialog_material = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int abc_alert_dialog_title_material = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int abc_dialog_title_material = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int abc_expanded_menu_layout = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int abc_list_menu_item_checkbox = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public const int abc_list_menu_item_icon = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int abc_list_menu_item_layout = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int abc_list_menu_item_radio = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int abc_popup_menu_header_item_layout = 2131361809;
			
			// aapt resource value: 0x7f0a0012
			public const int abc_popup_menu_item_layout = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int abc_screen_content_include = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int abc_screen_simple = 2131361812;
			
			// aapt resource value: 0x7f0a0015
			public const int abc_screen_simple_overlay_action_mode = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int abc_screen_toolbar = 2131361814;
			
			// aapt resource value: 0x7f0a0017
			public const int abc_search_dropdown_item_icons_2line = 2131361815;
			
			// aapt resource value: 0x7f0a0018
			public const int abc_search_view = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int abc_select_dialog_material = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int activity_video = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int agreements_checkboxes = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int AppDeactivatedView = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int beta_viewer_advice_alert_dialog = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int beta_viewer_download_alert_dialog = 2131361822;
			
			// aapt resource value: 0x7f0a0021
			public const int BookshelfView = 2131361825;
			
			// aapt resource value: 0x7f0a001f
			public const int bookshelf_toolbar = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int bookshelf_view = 2131361824;
			
			// aapt resource value: 0x7f0a0024
			public const int BookViewView = 2131361828;
			
			// aapt resource value: 0x7f0a0022
			public const int bookview_jump_to_page_view = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int bookview_toolbar = 2131361827;
			
			// aapt resource value: 0x7f0a0025
			public const int design_bottom_navigation_item = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int design_bottom_sheet_dialog = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int design_layout_snackbar = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int design_layout_snackbar_include = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int design_layout_tab_icon = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public const int design_layout_tab_text = 2131361834;
			
			// aapt resource value: 0x7f0a002b
			public const int design_menu_item_action_area = 2131361835;
			
			// aapt resource value: 0x7f0a002c
			public const int design_navigation_item = 2131361836;
			
			// aapt resource value: 0x7f0a002d
			public const int design_navigation_item_header = 2131361837;
			
			// aapt resource value: 0x7f0a002e
			public const int design_navigation_item_separator = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int design_navigation_item_subheader = 2131361839;
			
			// aapt resource value: 0x7f0a0030
			public const int design_navigation_menu = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int design_navigation_menu_item = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int design_text_input_password_icon = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int dialog_base_image = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int DownloadBookView = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int drawer = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int feedback_dialog = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int first_start_tutorial_fragment = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int homework_alert_view = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int homework_item = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int html_alert_dialog = 2131361850;
			
			// aapt resource value: 0x7f0a003b
			public const int ImageViewerView = 2131361851;
			
			// aapt resource value: 0x7f0a003c
			public const int loading = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int loadingimage = 2131361853;
			
			// aapt resource value: 0x7f0a003e
			public const int loadingprogress = 2131361854;
			
			// aapt resource value: 0x7f0a0040
			public const int LoginView = 2131361856;
			
			// aapt resource value: 0x7f0a003f
			public const int login_form = 2131361855;
			
			// aapt resource value: 0x7f0a0041
			public const int MakeOfflineAvailableView = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int menu_item = 2131361858;
			
			// aapt resource value: 0x7f0a0043
			public const int multibooksview_listviews = 2131361859;
			
			// aapt resource value: 0x7f0a0044
			public const int MultibookView = 2131361860;
			
			// aapt resource value: 0x7f0a0045
			public const int multibookview_asset_item = 2131361861;
			
			// aapt resource value: 0x7f0a0046
			public const int multibookview_level1_item = 2131361862;
			
			// aapt resource value: 0x7f0a004c
			public const int NoteBooksView = 2131361868;
			
			// aapt resource value: 0x7f0a004b
			public const int notebook_item = 2131361867;
			
			// aapt resource value: 0x7f0a0047
			public const int note_edit = 2131361863;
			
			// aapt resource value: 0x7f0a0048
			public const int note_item = 2131361864;
			
			// aapt resource value: 0x7f0a0049
			public const int note_select_item = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int note_title_view = 2131361866;
			
			// aapt resource value: 0x7f0a004d
			public const int notification_action = 2131361869;
			
			// aapt resource value: 0x7f0a004e
			public const int notification_action_tombstone = 2131361870;
			
			// aapt resource value: 0x7f0a004f
			public const int notification_media_action = 2131361871;
			
			// aapt resource value: 0x7f0a0050
			public const int notification_media_cancel_action = 2131361872;
			
			// aapt resource value: 0x7f0a0051
			public const int notification_template_big_media = 2131361873;
			
			// aapt resource value: 0x7f0a0052
			public const int notification_template_big_media_custom = 2131361874;
			
			// aapt resource value: 0x7f0a0053
			public const int notification_template_big_media_narrow = 2131361875;
			
			// aapt resource value: 0x7f0a0054
			public const int notification_template_big_media_narrow_custom = 2131361876;
			
			// aapt resource value: 0x7f0a0055
			public const int notification_template_custom_big = 2131361877;
			
			// aapt resource value: 0x7f0a0056
			public const int notification_template_icon_group = 2131361878;
			
			// aapt resource value: 0x7f0a0057
			public const int notification_template_lines_media = 2131361879;
			
			// aapt resource value: 0x7f0a0058
			public const int notification_template_media = 2131361880;
			
			// aapt resource value: 0x7f0a0059
			public const int notification_template_media_custom = 2131361881;
			
			// aapt resource value: 0x7f0a005a
			public const int notification_template_part_chronometer = 2131361882;
			
			// aapt resource value: 0x7f0a005b
			public const int notification_template_part_time = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int offline_available_book_view = 2131361884;
			
			// aapt resource value: 0x7f0a005d
			public const int page_thumbnail_double_view = 2131361885;
			
			// aapt resource value: 0x7f0a005e
			public const int page_thumbnail_view = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public const int page_view_single_page = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public const int PdfBetaView = 2131361888;
			
			// aapt resource value: 0x7f0a0061
			public const int plus_button = 2131361889;
			
			// aapt resource value: 0x7f0a0062
			public const int PrivacySettingsView = 2131361890;
			
			// aapt resource value: 0x7f0a0063
			public const int product_options_card = 2131361891;
			
			// aapt resource value: 0x7f0a0064
			public const int ixnozo__action_menu_layout = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public const int ixnozo__annotation_creator_input_dialog = 2131361893;
			
			// aapt resource value: 0x7f0a0066
			public const int ixnozo__custom_stamp_creator_layout = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int ixnozo__document_editor_alert_dialog = 2131361895;
			
			// aapt resource value: 0x7f0a0068
			public const int ixnozo__gallery_item = 2131361896;
			
			// aapt resource value: 0x7f0a0069
			public const int ixnozo__grid_list_item = 2131361897;
			
			// aapt resource value: 0x7f0a006a
			public const int ixnozo__loading_view = 2131361898;
			
			// aapt resource value: 0x7f0a006b
			public const int ixnozo__media_dialog = 2131361899;
			
			// aapt resource value: 0x7f0a006c
			public const int ixnozo__note_annotation_editor = 2131361900;
			
			// aapt resource value: 0x7f0a006d
			public const int ixnozo__note_annotation_editor_icon_item = 2131361901;
			
			// aapt resource value: 0x7f0a006e
			public const int ixnozo__note_annotation_editor_picker_row = 2131361902;
			
			// aapt resource value: 0x7f0a006f
			public const int ixnozo__outline_bookmarks_list_item = 2131361903;
			
			// aapt resource value: 0x7f0a0070
			public const int ixnozo__outline_bookmarks_name_dialog = 2131361904;
			
			// aapt resource value: 0x7f0a0071
			public const int ixnozo__outline_bookmarks_view = 2131361905;
			
			// aapt resource value: 0x7f0a0072
			public const int ixnozo__outline_pager_annotation_list_item = 2131361906;
			
			// aapt resource value: 0x7f0a0073
			public const int ixnozo__outline_pager_list_footer = 2131361907;
			
			// aapt resource value: 0x7f0a0074
			public const int ixnozo__outline_pager_outline_list_item = 2131361908;
			
			// aapt resource value: 0x7f0a0075
			public const int ixnozo__outline_view = 2131361909;
			
			// aapt resource value: 0x7f0a0076
			public const int ixnozo__page_creator_dialog = 2131361910;
			
			// aapt resource value: 0x7f0a0077
			public const int ixnozo__page_creator_page_color_view = 2131361911;
			
			// aapt resource value: 0x7f0a0078
			public const int ixnozo__page_creator_page_pattern_item = 2131361912;
			
			// aapt resource value: 0x7f0a0079
			public const int ixnozo__page_view = 2131361913;
			
			// aapt resource value: 0x7f0a007a
			public const int ixnozo__password_view = 2131361914;
			
			// aapt resource value: 0x7f0a007b
			public const int ixnozo__pdf_activity = 2131361915;
			
			// aapt resource value: 0x7f0a007c
			public const int ixnozo__pdf_fragment = 2131361916;
			
			// aapt resource value: 0x7f0a007d
			public const int ixnozo__search_footer = 2131361917;
			
			// aapt resource value: 0x7f0a007e
			public const int ixnozo__search_item = 2131361918;
			
			// aapt resource value: 0x7f0a007f
			public const int ixnozo__search_view_inline = 2131361919;
			
			// aapt resource value: 0x7f0a0080
			public const int ixnozo__search_view_modular = 2131361920;
			
			// aapt resource value: 0x7f0a0081
			public const int ixnozo__share_dialog = 2131361921;
			
			// aapt resource value: 0x7f0a0082
			public const int ixnozo__stamps_picker_list_item = 2131361922;
			
			// aapt resource value: 0x7f0a0083
			public const int ixnozo__thumbnail_grid_item_view = 2131361923;
			
			// aapt resource value: 0x7f0a0084
			public const int ixnozo__thumbnail_grid_view = 2131361924;
			
			// aapt resource value: 0x7f0a0085
			public const int ixnozo__toolbar_main = 2131361925;
			
			// aapt resource value: 0x7f0a0086
			public const int ixnozo__view_inspector_color_picker = 2131361926;
			
			// aapt resource value: 0x7f0a0087
			public const int ixnozo__view_inspector_slider_picker = 2131361927;
			
			// aapt resource value: 0x7f0a0088
			public const int ixnozo__view_line_thickness_picker = 2131361928;
			
			// aapt resource value: 0x7f0a0089
			public const int ixnozo__view_pager_tab_view = 2131361929;
			
			// aapt resource value: 0x7f0a008a
			public const int ixnozo__you_tube_activity = 2131361930;
			
			// aapt resource value: 0x7f0a008b
			public const int psts_tab = 2131361931;
			
			// aapt resource value: 0x7f0a008c
			public const int quickaccess_view = 2131361932;
			
			// aapt resource value: 0x7f0a008d
			public const int RegisterView = 2131361933;
			
			// aapt resource value: 0x7f0a008e
			public const int search_recommendation = 2131361934;
			
			// aapt resource value: 0x7f0a008f
			public const int seen_materials_first_usage_info = 2131361935;
			
			// aapt resource value: 0x7f0a0093
			public const int selected_book_card = 2131361939;
			
			// aapt resource value: 0x7f0a0090
			public const int select_dialog_item_material = 2131361936;
			
			// aapt resource value: 0x7f0a0091
			public const int select_dialog_multichoice_material = 2131361937;
			
			// aapt resource value: 0x7f0a0092
			public const int select_dialog_singlechoice_material = 2131361938;
			
			// aapt resource value: 0x7f0a0094
			public const int shelf_allbooks = 2131361940;
			
			// aapt resource value: 0x7f0a0095
			public const int shelf_book_view = 2131361941;
			
			// aapt resource value: 0x7f0a0096
			public const int shelf_mybooks = 2131361942;
			
			// aapt resource value: 0x7f0a0097
			public const int shelf_pdfbooks_activated = 2131361943;
			
			// aapt resource value: 0x7f0a0098
			public const int shelf_pdfbooks_available = 2131361944;
			
			// aapt resource value: 0x7f0a0099
			public const int SplashScreen = 2131361945;
			
			// aapt resource value: 0x7f0a00a2
			public const int StartSearchView = 2131361954;
			
			// aapt resource value: 0x7f0a00a1
			public const int startsearch_item = 2131361953;
			
			// aapt resource value: 0x7f0a00a3
			public const int StartView = 2131361955;
			
			// aapt resource value: 0x7f0a009a
			public const int start_view_actions = 2131361946;
			
			// aapt resource value: 0x7f0a009b
			public const int start_view_all = 2131361947;
			
			// aapt resource value: 0x7f0a009c
			public const int start_view_all_item = 2131361948;
			
			// aapt resource value: 0x7f0a009d
			public const int start_view_all_item_separator = 2131361949;
			
			// aapt resource value: 0x7f0a009e
			public const int start_view_all_jumpto_item = 2131361950;
			
			// aapt resource value: 0x7f0a009f
			public const int start_view_latest = 2131361951;
			
			// aapt resource value: 0x7f0a00a0
			public const int start_view_latest_item = 2131361952;
			
			// aapt resource value: 0x7f0a00a6
			public const int StaticPagesView = 2131361958;
			
			// aapt resource value: 0x7f0a00a4
			public const int static_page = 2131361956;
			
			// aapt resource value: 0x7f0a00a5
			public const int static_pages_toolbar = 2131361957;
			
			// aapt resource value: 0x7f0a00a8
			public const int SupportView = 2131361960;
			
			// aapt resource value: 0x7f0a00a7
			public const int support_simple_spinner_dropdown_item = 2131361959;
			
			// aapt resource value: 0x7f0a00a9
			public const int tooltip = 2131361961;
			
			// aapt resource value: 0x7f0a00aa
			public const int tutorial_login = 2131361962;
			
			// aapt resource value: 0x7f0a00ab
			public const int tutorial_slide_1 = 2131361963;
			
			// aapt resource value: 0x7f0a00ac
			public const int tutorial_slide_2 = 2131361964;
			
			// aapt resource value: 0x7f0a00ad
			public const int tutorial_slide_3 = 2131361965;
			
			// aapt resource value: 0x7f0a00ae
			public const int tutorial_slide_4 = 2131361966;
			
			// aapt resource value: 0x7f0a00af
			public const int tutorial_slide_5 = 2131361967;
			
			// aapt resource value: 0x7f0a00b4
			public const int UnlockBookView = 2131361972;
			
			// aapt resource value: 0x7f0a00b0
			public const int unlock_book_errors = 2131361968;
			
			// aapt resource value: 0x7f0a00b1
			public const int unlock_book_with_code = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public const int unlock_book_without_code = 2131361970;
			
			// aapt resource value: 0x7f0a00b3
			public const int unlock_view_book_info = 2131361971;
			
			// aapt resource value: 0x7f0a00ba
			public const int WorkBookHomeworkView = 2131361978;
			
			// aapt resource value: 0x7f0a00bb
			public const int WorkBookNotesView = 2131361979;
			
			// aapt resource value: 0x7f0a00bc
			public const int WorkBookView = 2131361980;
			
			// aapt resource value: 0x7f0a00b5
			public const int workbook_index_fragment = 2131361973;
			
			// aapt resource value: 0x7f0a00b6
			public const int workbook_index_item = 2131361974;
			
			// aapt resource value: 0x7f0a00b7
			public const int workbook_search_fragment = 2131361975;
			
			// aapt resource value: 0x7f0a00b8
			public const int workbook_search_recommendation = 2131361976;
			
			// aapt resource value: 0x7f0a00b9
			public const int workbook_search_result = 2131361977;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0b0000
			public const int bookshelf_menu = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int bookview_menu = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int ixnozo__menu_document_editor_save = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int ixnozo__menu_note_annotation_editor = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int ixnozo__menu_page_creator_orientation = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int ixnozo__menu_page_creator_size = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int startactivity_menu = 2131427334;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class Plurals {
			
			// aapt resource value: 0x7f0c0000
			public const int ixnozo__annotations_number = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int ixnozo__pages_number = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int ixnozo__search_results_found = 2131492866;
			
			static Plurals() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Plurals() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0d0003
			public const int abc_action_bar_home_description = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int abc_action_bar_up_description = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int abc_action_menu_overflow_description = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public const int abc_action_mode_done = 2131558406;
			
			// aapt resource value: 0x7f0d0008
			public const int abc_activitychooserview_choose_application = 2131558408;
			
			// aapt resource value: 0x7f0d0007
			public const int abc_activity_chooser_view_see_all = 2131558407;
			
			// aapt resource value: 0x7f0d0009
			public const int abc_capital_off = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public const int abc_capital_on = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int abc_font_family_body_1_material = 2131558411;
			
			// aapt resource value: 0x7f0d000c
			public const int abc_font_family_body_2_material = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int abc_font_family_button_material = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int abc_font_family_caption_material = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public const int abc_font_family_display_1_material = 2131558415;
			
			// aapt resource value: 0x7f0d0010
			public const int abc_font_family_display_2_material = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public const int abc_font_family_display_3_material = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int abc_font_family_display_4_material = 2131558418;
			
			// aapt resource value: 0x7f0d0013
			public const int abc_font_family_headline_material = 2131558419;
			
			// aapt resource value: 0x7f0d0014
			public const int abc_font_family_menu_material = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public const int abc_font_family_subhead_material = 2131558421;
			
			// aapt resource value: 0x7f0d0016
			public const int abc_font_family_title_material = 2131558422;
			
			// aapt resource value: 0x7f0d0018
			public const int abc_searchview_description_clear = 2131558424;
			
			// aapt resource value: 0x7f0d0019
			public const int abc_searchview_description_query = 2131558425;
			
			// aapt resource value: 0x7f0d001a
			public const int abc_searchview_description_search = 2131558426;
			
			// aapt resource value: 0x7f0d001b
			public const int abc_searchview_description_submit = 2131558427;
			
			// aapt resource value: 0x7f0d001c
			public const int abc_searchview_description_voice = 2131558428;
			
			// aapt resource value: 0x7f0d0017
			public const int abc_search_hint = 2131558423;
			
			// aapt resource value: 0x7f0d001d
			public const int abc_shareactionprovider_share_with = 2131558429;
			
			// aapt resource value: 0x7f0d001e
			public const int abc_shareactionprovider_share_with_application = 2131558430;
			
			// aapt resource value: 0x7f0d001f
			public const int abc_toolbar_collapse_description = 2131558431;
			
			// aapt resource value: 0x7f0d0020
			public const int appbar_scrolling_view_behavior = 2131558432;
			
			// aapt resource value: 0x7f0d0000
			public const int ApplicationName = 2131558400;
			
			// aapt resource value: 0x7f0d0021
			public const int bottom_sheet_behavior = 2131558433;
			
			// aapt resource value: 0x7f0d0022
			public const int character_counter_pattern = 2131558434;
			
			// aapt resource value: 0x7f0d0023
			public const int drawer_close = 2131558435;
			
			// aapt resource value: 0x7f0d0024
			public const int drawer_open = 2131558436;
			
			// aapt resource value: 0x7f0d0001
			public const int Hello = 2131558401;
			
			// aapt resource value: 0x7f0d0025
			public const int library_name = 2131558437;
			
			// aapt resource value: 0x7f0d0002
			public const int LoginNow = 2131558402;
			
			// aapt resource value: 0x7f0d0026
			public const int password_toggle_content_description = 2131558438;
			
			// aapt resource value: 0x7f0d0027
			public const int path_password_eye = 2131558439;
			
			// aapt resource value: 0x7f0d0028
			public const int path_password_eye_mask_strike_through = 2131558440;
			
			// aapt resource value: 0x7f0d0029
			public const int path_password_eye_mask_visible = 2131558441;
			
			// aapt resource value: 0x7f0d002a
			public const int path_password_strike_through = 2131558442;
			
			// aapt resource value: 0x7f0d002b
			public const int ixnozo__action_menu_copy = 2131558443;
			
			// aapt resource value: 0x7f0d002c
			public const int ixnozo__action_menu_speak = 2131558444;
			
			// aapt resource value: 0x7f0d002d
			public const int ixnozo__activity_menu_no_outline = 2131558445;
			
			// aapt resource value: 0x7f0d002e
			public const int ixnozo__activity_menu_outline = 2131558446;
			
			// aapt resource value: 0x7f0d002f
			public const int ixnozo__activity_menu_pagegrid = 2131558447;
			
			// aapt resource value: 0x7f0d0030
			public const int ixnozo__activity_menu_search = 2131558448;
			
			// aapt resource value: 0x7f0d0031
			public const int ixnozo__activity_title_unnamed_document = 2131558449;
			
			// aapt resource value: 0x7f0d0032
			public const int ixnozo__add = 2131558450;
			
			// aapt resource value: 0x7f0d0033
			public const int ixnozo__add_bookmark = 2131558451;
			
			// aapt resource value: 0x7f0d0034
			public const int ixnozo__add_page = 2131558452;
			
			// aapt resource value: 0x7f0d0035
			public const int ixnozo__all = 2131558453;
			
			// aapt resource value: 0x7f0d0050
			public const int ixnozo__annotations = 2131558480;
			
			// aapt resource value: 0x7f0d0036
			public const int ixnozo__annotation_creator_author_name = 2131558454;
			
			// aapt resource value: 0x7f0d0037
			public const int ixnozo__annotation_creator_info_text = 2131558455;
			
			// aapt resource value: 0x7f0d0038
			public const int ixnozo__annotation_editing_embed = 2131558456;
			
			// aapt resource value: 0x7f0d0039
			public const int ixnozo__annotation_editing_embed_description = 2131558457;
			
			// aapt resource value: 0x7f0d003a
			public const int ixnozo__annotation_editing_flatten = 2131558458;
			
			// aapt resource value: 0x7f0d003b
			public const int ixnozo__annotation_editing_flatten_description = 2131558459;
			
			// aapt resource value: 0x7f0d003c
			public const int ixnozo__annotation_editing_ignore = 2131558460;
			
			// aapt resource value: 0x7f0d003d
			public const int ixnozo__annotation_editing_ignore_description = 2131558461;
			
			// aapt resource value: 0x7f0d003e
			public const int ixnozo__annotation_list_page = 2131558462;
			
			// aapt resource value: 0x7f0d003f
			public const int ixnozo__annotation_type_circle = 2131558463;
			
			// aapt resource value: 0x7f0d0040
			public const int ixnozo__annotation_type_freetext = 2131558464;
			
			// aapt resource value: 0x7f0d0041
			public const int ixnozo__annotation_type_highlight = 2131558465;
			
			// aapt resource value: 0x7f0d0042
			public const int ixnozo__annotation_type_ink = 2131558466;
			
			// aapt resource value: 0x7f0d0043
			public const int ixnozo__annotation_type_line = 2131558467;
			
			// aapt resource value: 0x7f0d0044
			public const int ixnozo__annotation_type_link = 2131558468;
			
			// aapt resource value: 0x7f0d0045
			public const int ixnozo__annotation_type_note = 2131558469;
			
			// aapt resource value: 0x7f0d0046
			public const int ixnozo__annotation_type_polygon = 2131558470;
			
			// aapt resource value: 0x7f0d0047
			public const int ixnozo__annotation_type_polyline = 2131558471;
			
			// aapt resource value: 0x7f0d0048
			public const int ixnozo__annotation_type_rich_media = 2131558472;
			
			// aapt resource value: 0x7f0d0049
			public const int ixnozo__annotation_type_screen = 2131558473;
			
			// aapt resource value: 0x7f0d004a
			public const int ixnozo__annotation_type_sound = 2131558474;
			
			// aapt resource value: 0x7f0d004b
			public const int ixnozo__annotation_type_square = 2131558475;
			
			// aapt resource value: 0x7f0d004c
			public const int ixnozo__annotation_type_squiggly = 2131558476;
			
			// aapt resource value: 0x7f0d004d
			public const int ixnozo__annotation_type_stamp = 2131558477;
			
			// aapt resource value: 0x7f0d004e
			public const int ixnozo__annotation_type_strikeout = 2131558478;
			
			// aapt resource value: 0x7f0d004f
			public const int ixnozo__annotation_type_underline = 2131558479;
			
			// aapt resource value: 0x7f0d0051
			public const int ixnozo__bookmarked = 2131558481;
			
			// aapt resource value: 0x7f0d0052
			public const int ixnozo__bookmarks = 2131558482;
			
			// aapt resource value: 0x7f0d0053
			public const int ixnozo__create_stamp = 2131558483;
			
			// aapt resource value: 0x7f0d0054
			public const int ixnozo__current_page = 2131558484;
			
			// aapt resource value: 0x7f0d0055
			public const int ixnozo__custom_stamp = 2131558485;
			
			// aapt resource value: 0x7f0d0056
			public const int ixnozo__date_switch = 2131558486;
			
			// aapt resource value: 0x7f0d0057
			public const int ixnozo__delete = 2131558487;
			
			// aapt resource value: 0x7f0d0058
			public const int ixnozo__delete_pages = 2131558488;
			
			// aapt resource value: 0x7f0d0059
			public const int ixnozo__document_could_not_be_saved = 2131558489;
			
			// aapt resource value: 0x7f0d005a
			public const int ixnozo__document_edit_not_supported = 2131558490;
			
			// aapt resource value: 0x7f0d005b
			public const int ixnozo__document_name = 2131558491;
			
			// aapt resource value: 0x7f0d005c
			public const int ixnozo__done = 2131558492;
			
			// aapt resource value: 0x7f0d005d
			public const int ixnozo__duplicate_pages = 2131558493;
			
			// aapt resource value: 0x7f0d005e
			public const int ixnozo__edit = 2131558494;
			
			// aapt resource value: 0x7f0d005f
			public const int ixnozo__edit_menu_color = 2131558495;
			
			// aapt resource value: 0x7f0d0060
			public const int ixnozo__edit_menu_freetext = 2131558496;
			
			// aapt resource value: 0x7f0d0061
			public const int ixnozo__edit_menu_highlight = 2131558497;
			
			// aapt resource value: 0x7f0d0062
			public const int ixnozo__edit_menu_ink = 2131558498;
			
			// aapt resource value: 0x7f0d0063
			public const int ixnozo__edit_menu_note = 2131558499;
			
			// aapt resource value: 0x7f0d0064
			public const int ixnozo__edit_menu_squiggly = 2131558500;
			
			// aapt resource value: 0x7f0d0065
			public const int ixnozo__edit_menu_strikeout = 2131558501;
			
			// aapt resource value: 0x7f0d0066
			public const int ixnozo__edit_menu_underline = 2131558502;
			
			// aapt resource value: 0x7f0d0068
			public const int ixnozo__exporting = 2131558504;
			
			// aapt resource value: 0x7f0d0067
			public const int ixnozo__export_pages = 2131558503;
			
			// aapt resource value: 0x7f0d0069
			public const int ixnozo__file_not_available = 2131558505;
			
			// aapt resource value: 0x7f0d006a
			public const int ixnozo__fragment_password_hint = 2131558506;
			
			// aapt resource value: 0x7f0d006b
			public const int ixnozo__gallery_item_img_desc = 2131558507;
			
			// aapt resource value: 0x7f0d006c
			public const int ixnozo__landscape = 2131558508;
			
			// aapt resource value: 0x7f0d006d
			public const int ixnozo__loading = 2131558509;
			
			// aapt resource value: 0x7f0d006e
			public const int ixnozo__more_options = 2131558510;
			
			// aapt resource value: 0x7f0d006f
			public const int ixnozo__name = 2131558511;
			
			// aapt resource value: 0x7f0d0070
			public const int ixnozo__no_annotations = 2131558512;
			
			// aapt resource value: 0x7f0d0071
			public const int ixnozo__no_applications_found = 2131558513;
			
			// aapt resource value: 0x7f0d0072
			public const int ixnozo__no_bookmarks = 2131558514;
			
			// aapt resource value: 0x7f0d0073
			public const int ixnozo__ok = 2131558515;
			
			// aapt resource value: 0x7f0d0074
			public const int ixnozo__open = 2131558516;
			
			// aapt resource value: 0x7f0d0075
			public const int ixnozo__orientation = 2131558517;
			
			// aapt resource value: 0x7f0d0083
			public const int ixnozo__pages = 2131558531;
			
			// aapt resource value: 0x7f0d0076
			public const int ixnozo__page_overlay = 2131558518;
			
			// aapt resource value: 0x7f0d0077
			public const int ixnozo__page_overlay_with_label = 2131558519;
			
			// aapt resource value: 0x7f0d0078
			public const int ixnozo__page_pattern_dot_5mm = 2131558520;
			
			// aapt resource value: 0x7f0d0079
			public const int ixnozo__page_pattern_grid_5mm = 2131558521;
			
			// aapt resource value: 0x7f0d007a
			public const int ixnozo__page_pattern_line_5mm = 2131558522;
			
			// aapt resource value: 0x7f0d007b
			public const int ixnozo__page_pattern_line_7mm = 2131558523;
			
			// aapt resource value: 0x7f0d007c
			public const int ixnozo__page_pattern_none = 2131558524;
			
			// aapt resource value: 0x7f0d007d
			public const int ixnozo__page_range = 2131558525;
			
			// aapt resource value: 0x7f0d007e
			public const int ixnozo__page_size_a4 = 2131558526;
			
			// aapt resource value: 0x7f0d007f
			public const int ixnozo__page_size_a5 = 2131558527;
			
			// aapt resource value: 0x7f0d0080
			public const int ixnozo__page_size_us_legal = 2131558528;
			
			// aapt resource value: 0x7f0d0081
			public const int ixnozo__page_size_us_letter = 2131558529;
			
			// aapt resource value: 0x7f0d0082
			public const int ixnozo__page_with_number = 2131558530;
			
			// aapt resource value: 0x7f0d0084
			public const int ixnozo__password = 2131558532;
			
			// aapt resource value: 0x7f0d0085
			public const int ixnozo__picker_thickness = 2131558533;
			
			// aapt resource value: 0x7f0d0086
			public const int ixnozo__portrait = 2131558534;
			
			// aapt resource value: 0x7f0d0087
			public const int ixnozo__print = 2131558535;
			
			// aapt resource value: 0x7f0d0089
			public const int ixnozo__print_without_annotations = 2131558537;
			
			// aapt resource value: 0x7f0d0088
			public const int ixnozo__print_with_annotations = 2131558536;
			
			// aapt resource value: 0x7f0d008a
			public const int ixnozo__redo = 2131558538;
			
			// aapt resource value: 0x7f0d008b
			public const int ixnozo__remove = 2131558539;
			
			// aapt resource value: 0x7f0d008c
			public const int ixnozo__remove_bookmark = 2131558540;
			
			// aapt resource value: 0x7f0d008d
			public const int ixnozo__replace = 2131558541;
			
			// aapt resource value: 0x7f0d008e
			public const int ixnozo__replace_file_message = 2131558542;
			
			// aapt resource value: 0x7f0d008f
			public const int ixnozo__rotate_pages = 2131558543;
			
			// aapt resource value: 0x7f0d0090
			public const int ixnozo__sample = 2131558544;
			
			// aapt resource value: 0x7f0d0091
			public const int ixnozo__save = 2131558545;
			
			// aapt resource value: 0x7f0d0092
			public const int ixnozo__save_as = 2131558546;
			
			// aapt resource value: 0x7f0d0093
			public const int ixnozo__saving = 2131558547;
			
			// aapt resource value: 0x7f0d0094
			public const int ixnozo__search_btn_next = 2131558548;
			
			// aapt resource value: 0x7f0d0095
			public const int ixnozo__search_btn_previous = 2131558549;
			
			// aapt resource value: 0x7f0d0096
			public const int ixnozo__search_complete = 2131558550;
			
			// aapt resource value: 0x7f0d0097
			public const int ixnozo__search_hint = 2131558551;
			
			// aapt resource value: 0x7f0d0098
			public const int ixnozo__search_no_matches = 2131558552;
			
			// aapt resource value: 0x7f0d0099
			public const int ixnozo__search_result_of = 2131558553;
			
			// aapt resource value: 0x7f0d009a
			public const int ixnozo__share = 2131558554;
			
			// aapt resource value: 0x7f0d009b
			public const int ixnozo__size = 2131558555;
			
			// aapt resource value: 0x7f0d009c
			public const int ixnozo__stamp_accepted = 2131558556;
			
			// aapt resource value: 0x7f0d009d
			public const int ixnozo__stamp_approved = 2131558557;
			
			// aapt resource value: 0x7f0d009e
			public const int ixnozo__stamp_completed = 2131558558;
			
			// aapt resource value: 0x7f0d009f
			public const int ixnozo__stamp_confidential = 2131558559;
			
			// aapt resource value: 0x7f0d00a0
			public const int ixnozo__stamp_draft = 2131558560;
			
			// aapt resource value: 0x7f0d00a1
			public const int ixnozo__stamp_final = 2131558561;
			
			// aapt resource value: 0x7f0d00a2
			public const int ixnozo__stamp_for_comment = 2131558562;
			
			// aapt resource value: 0x7f0d00a3
			public const int ixnozo__stamp_for_public_release = 2131558563;
			
			// aapt resource value: 0x7f0d00a4
			public const int ixnozo__stamp_information_only = 2131558564;
			
			// aapt resource value: 0x7f0d00a5
			public const int ixnozo__stamp_initial_here = 2131558565;
			
			// aapt resource value: 0x7f0d00a6
			public const int ixnozo__stamp_not_approved = 2131558566;
			
			// aapt resource value: 0x7f0d00a7
			public const int ixnozo__stamp_not_for_public_release = 2131558567;
			
			// aapt resource value: 0x7f0d00a8
			public const int ixnozo__stamp_preliminary_results = 2131558568;
			
			// aapt resource value: 0x7f0d00a9
			public const int ixnozo__stamp_rejected = 2131558569;
			
			// aapt resource value: 0x7f0d00aa
			public const int ixnozo__stamp_revised = 2131558570;
			
			// aapt resource value: 0x7f0d00ab
			public const int ixnozo__stamp_sign_here = 2131558571;
			
			// aapt resource value: 0x7f0d00ac
			public const int ixnozo__stamp_text = 2131558572;
			
			// aapt resource value: 0x7f0d00ad
			public const int ixnozo__stamp_void = 2131558573;
			
			// aapt resource value: 0x7f0d00ae
			public const int ixnozo__stamp_witness = 2131558574;
			
			// aapt resource value: 0x7f0d00af
			public const int ixnozo__text_copied_to_clipboard = 2131558575;
			
			// aapt resource value: 0x7f0d00b0
			public const int ixnozo__time_switch = 2131558576;
			
			// aapt resource value: 0x7f0d00b1
			public const int ixnozo__tts_not_available = 2131558577;
			
			// aapt resource value: 0x7f0d00b2
			public const int ixnozo__undo = 2131558578;
			
			// aapt resource value: 0x7f0d00b3
			public const int ixnozo__unit_pt = 2131558579;
			
			// aapt resource value: 0x7f0d00b4
			public const int ixnozo__use_document_size = 2131558580;
			
			// aapt resource value: 0x7f0d00b5
			public const int search_menu_title = 2131558581;
			
			// aapt resource value: 0x7f0d00b6
			public const int status_bar_notification_info_overflow = 2131558582;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591

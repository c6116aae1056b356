#pragma warning disable 1591

namespace Mobile.Terminal.Android {
	
	
	public partial class Resource {
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_menu_item_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_mode_bar = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_close_item_material = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_activity_chooser_view = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view_list_item = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_alert_dialog_button_bar_material = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_alert_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_cascading_menu_item_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_dialog_title_material = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_expanded_menu_layout = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_checkbox = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_icon = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_list_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_list_menu_item_radio = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_popup_menu_header_item_layout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_popup_menu_item_layout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_content_include = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_screen_simple = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_screen_simple_overlay_action_mode = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_screen_toolbar = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_search_dropdown_item_icons_2line = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int abc_search_view = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int abc_select_dialog_material = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int abc_tooltip = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int activity_webview = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int ActivityBillingCode = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int ActivityCheckEmail = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int ActivityFinishingOptions = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int ActivityIdentifyPrinter = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int ActivityMain = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int ActivityPreview = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int ActivitySettings = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int ActivityVerifyAccount = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int BillingCodePathArrow = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int BillingCodePathText = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int BillingCodeSearchListItem = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int BillingCodeSearchListItemSelected = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int BillingCodeTreeListItem = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int BillingCodeTreeListItemSelected = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int browser_actions_context_menu_page = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int browser_actions_context_menu_row = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int DarkBaseItem = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int DarkMultipleButtonItem = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int DarkTwoButtonItem = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int design_bottom_navigation_item = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int design_bottom_sheet_dialog = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int design_layout_snackbar = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int design_layout_snackbar_include = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int design_layout_tab_icon = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int design_layout_tab_text = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int design_menu_item_action_area = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int design_navigation_item = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int design_navigation_item_header = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int design_navigation_item_separator = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int design_navigation_item_subheader = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int design_navigation_menu = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int design_navigation_menu_item = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int design_text_input_password_icon = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int expand_button = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int FinishingOptionsButton = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int FinsihingOptionsCopiesItem = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int FinsihingOptionsPageRangeItem = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int FragmentBeaconList = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int FragmentBillingCodeSearchFragment = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int FragmentBillingCodeTree = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int FragmentOverflowMenu = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int FragmentQrCodeScanner = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int FragmentScanCheck = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int JobListActionMenu = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int JobListItem = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int JobListItemIncompatible = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int JobListItemSelected = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int ListContextMenuLayout = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int ListViewEmpty = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int ListViewSwipeLayout = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int md_dialog_basic = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int md_dialog_basic_check = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int md_dialog_custom = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int md_dialog_input = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int md_dialog_input_check = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int md_dialog_list = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int md_dialog_list_check = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int md_dialog_progress = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int md_dialog_progress_indeterminate = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int md_dialog_progress_indeterminate_horizontal = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int md_listitem = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int md_listitem_multichoice = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int md_listitem_singlechoice = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int md_stub_actionbuttons = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int md_stub_progress = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int md_stub_progress_indeterminate = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int md_stub_progress_indeterminate_horizontal = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int md_stub_titleframe = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int md_stub_titleframe_lesspadding = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int MenuActionItem = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int mtrl_layout_snackbar = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int mtrl_layout_snackbar_include = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int notification_action = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int notification_action_tombstone = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int notification_media_action = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int notification_media_cancel_action = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int notification_template_big_media = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int notification_template_big_media_custom = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int notification_template_big_media_narrow = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int notification_template_big_media_narrow_custom = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int notification_template_custom_big = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int notification_template_icon_group = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int notification_template_lines_media = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int notification_template_media = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int notification_template_media_custom = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int notification_template_part_chronometer = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int notification_template_part_time = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int preference = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int preference_category = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int preference_category_material = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int preference_dialog_edittext = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int preference_dropdown = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int preference_dropdown_material = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int preference_information = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int preference_information_material = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int preference_list_fragment = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int preference_material = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int preference_recyclerview = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int preference_widget_checkbox = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int preference_widget_seekbar = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int preference_widget_seekbar_material = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int preference_widget_switch = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int preference_widget_switch_compat = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int RecyclerViewSwipeLayout = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int select_dialog_item_material = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int select_dialog_multichoice_material = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int select_dialog_singlechoice_material = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int support_simple_spinner_dropdown_item = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int Toolbar = 2130903177;
			// aapt resource value: 0x7f03008a
			public const int activity_billing_code = 2130903178;
			// aapt resource value: 0x7f03008b
			public const int activity_finishing_options = 2130903179;
			// aapt resource value: 0x7f03008c
			public const int activity_identify_printer = 2130903180;
			// aapt resource value: 0x7f03008d
			public const int billing_code_item = 2130903181;
			// aapt resource value: 0x7f03008e
			public const int billing_code_item_selected = 2130903182;
			// aapt resource value: 0x7f03008f
			public const int billing_code_search_item = 2130903183;
			// aapt resource value: 0x7f030090
			public const int billing_code_search_item_selected = 2130903184;
			// aapt resource value: 0x7f030091
			public const int billing_code_toolbar_arrow = 2130903185;
			// aapt resource value: 0x7f030092
			public const int billing_code_toolbar_item = 2130903186;
			// aapt resource value: 0x7f030093
			public const int check_email = 2130903187;
			// aapt resource value: 0x7f030094
			public const int finishing_option_copies = 2130903188;
			// aapt resource value: 0x7f030095
			public const int finishing_option_page_range = 2130903189;
			// aapt resource value: 0x7f030096
			public const int fragment_billing_codes_tree = 2130903190;
			// aapt resource value: 0x7f030097
			public const int fragment_job_context_menu = 2130903191;
			// aapt resource value: 0x7f030098
			public const int fragment_job_list = 2130903192;
			// aapt resource value: 0x7f030099
			public const int fragment_overflow_menu = 2130903193;
			// aapt resource value: 0x7f03009a
			public const int fragment_qrcode_scanner = 2130903194;
			// aapt resource value: 0x7f03009b
			public const int job_list_dialog_menu = 2130903195;
			// aapt resource value: 0x7f03009c
			public const int LayoutBeaconListFragment = 2130903196;
			// aapt resource value: 0x7f03009d
			public const int LayoutBillingCodeSearchFragment = 2130903197;
			// aapt resource value: 0x7f03009e
			public const int Scanning_check = 2130903198;
			// aapt resource value: 0x7f03009f
			public const int finishing_option_item = 2130903199;
			// aapt resource value: 0x7f0300a0
			public const int activity_preview = 2130903200;
			// aapt resource value: 0x7f0300c0
			public const int menu_action_item = 2130903232;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f0f0000
			public const int BillingCodeMenu = 2131689472;
			
			// aapt resource value: 0x7f0f0001
			public const int MainMenu = 2131689473;
			// aapt resource value: 0x7f0f0002
			public const int menu_search = 2131689474;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f0a00ae
			public const int ActionDeleteSelectedText = 2131361966;
			
			// aapt resource value: 0x7f0a00ad
			public const int ActionDeselectAllText = 2131361965;
			
			// aapt resource value: 0x7f0a00ac
			public const int ActionSelectAllText = 2131361964;
			
			// aapt resource value: 0x7f0a00af
			public const int ActionSettingsText = 2131361967;
			
			// aapt resource value: 0x7f0a00ab
			public const int ActionShowOverFlow = 2131361963;
			
			// aapt resource value: 0x7f0a00b0
			public const int ActionSortByDate = 2131361968;
			
			// aapt resource value: 0x7f0a00b1
			public const int ActionSortByName = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public const int ApplicationName = 2131361970;
			
			// aapt resource value: 0x7f0a0020
			public const int abc_action_bar_home_description = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int abc_action_bar_up_description = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int abc_action_menu_overflow_description = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int abc_action_mode_done = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int abc_activity_chooser_view_see_all = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int abc_activitychooserview_choose_application = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int abc_capital_off = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int abc_capital_on = 2131361831;
			
			// aapt resource value: 0x7f0a003c
			public const int abc_font_family_body_1_material = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int abc_font_family_body_2_material = 2131361853;
			
			// aapt resource value: 0x7f0a003e
			public const int abc_font_family_button_material = 2131361854;
			
			// aapt resource value: 0x7f0a003f
			public const int abc_font_family_caption_material = 2131361855;
			
			// aapt resource value: 0x7f0a0040
			public const int abc_font_family_display_1_material = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public const int abc_font_family_display_2_material = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int abc_font_family_display_3_material = 2131361858;
			
			// aapt resource value: 0x7f0a0043
			public const int abc_font_family_display_4_material = 2131361859;
			
			// aapt resource value: 0x7f0a0044
			public const int abc_font_family_headline_material = 2131361860;
			
			// aapt resource value: 0x7f0a0045
			public const int abc_font_family_menu_material = 2131361861;
			
			// aapt resource value: 0x7f0a0046
			public const int abc_font_family_subhead_material = 2131361862;
			
			// aapt resource value: 0x7f0a0047
			public const int abc_font_family_title_material = 2131361863;
			
			// aapt resource value: 0x7f0a0028
			public const int abc_menu_alt_shortcut_label = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int abc_menu_ctrl_shortcut_label = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public const int abc_menu_delete_shortcut_label = 2131361834;
			
			// aapt resource value: 0x7f0a002b
			public const int abc_menu_enter_shortcut_label = 2131361835;
			
			// aapt resource value: 0x7f0a002c
			public const int abc_menu_function_shortcut_label = 2131361836;
			
			// aapt resource value: 0x7f0a002d
			public const int abc_menu_meta_shortcut_label = 2131361837;
			
			// aapt resource value: 0x7f0a002e
			public const int abc_menu_shift_shortcut_label = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int abc_menu_space_shortcut_label = 2131361839;
			
			// aapt resource value: 0x7f0a0030
			public const int abc_menu_sym_shortcut_label = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int abc_prepend_shortcut_label = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int abc_search_hint = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int abc_searchview_description_clear = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int abc_searchview_description_query = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int abc_searchview_description_search = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int abc_searchview_description_submit = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int abc_searchview_description_voice = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int abc_shareactionprovider_share_with = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int abc_shareactionprovider_share_with_application = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int abc_toolbar_collapse_description = 2131361850;
			
			// aapt resource value: 0x7f0a00c6
			public const int activation_code_expired = 2131361990;
			
			// aapt resource value: 0x7f0a00c7
			public const int activation_code_not_found = 2131361991;
			
			// aapt resource value: 0x7f0a00c4
			public const int activation_done = 2131361988;
			
			// aapt resource value: 0x7f0a00c8
			public const int activation_error = 2131361992;
			
			// aapt resource value: 0x7f0a00cc
			public const int activation_failed = 2131361996;
			
			// aapt resource value: 0x7f0a00b7
			public const int activation_link_sent = 2131361975;
			
			// aapt resource value: 0x7f0a00c9
			public const int activation_request_error_title = 2131361993;
			
			// aapt resource value: 0x7f0a00c5
			public const int activation_successful = 2131361989;
			
			// aapt resource value: 0x7f0a0048
			public const int appbar_scrolling_view_behavior = 2131361864;
			
			// aapt resource value: 0x7f0a0061
			public const int beacon_nearby_printers = 2131361889;
			
			// aapt resource value: 0x7f0a0064
			public const int beacon_permission_request_text = 2131361892;
			
			// aapt resource value: 0x7f0a0063
			public const int beacon_permission_request_title = 2131361891;
			
			// aapt resource value: 0x7f0a0062
			public const int beacon_printer_unknown = 2131361890;
			
			// aapt resource value: 0x7f0a00a1
			public const int billing_code_empty = 2131361953;
			
			// aapt resource value: 0x7f0a00a3
			public const int billing_codes_empty_message = 2131361955;
			
			// aapt resource value: 0x7f0a00a2
			public const int billing_codes_empty_title = 2131361954;
			
			// aapt resource value: 0x7f0a0049
			public const int bottom_sheet_behavior = 2131361865;
			
			// aapt resource value: 0x7f0a0075
			public const int button_confirm = 2131361909;
			
			// aapt resource value: 0x7f0a0073
			public const int button_print = 2131361907;
			
			// aapt resource value: 0x7f0a0074
			public const int button_print_all = 2131361908;
			
			// aapt resource value: 0x7f0a005e
			public const int button_scan = 2131361886;
			
			// aapt resource value: 0x7f0a0060
			public const int camera_required_text = 2131361888;
			
			// aapt resource value: 0x7f0a005f
			public const int camera_required_title = 2131361887;
			
			// aapt resource value: 0x7f0a009a
			public const int cancel = 2131361946;
			
			// aapt resource value: 0x7f0a004a
			public const int character_counter_content_description = 2131361866;
			
			// aapt resource value: 0x7f0a004b
			public const int character_counter_pattern = 2131361867;
			
			// aapt resource value: 0x7f0a00b6
			public const int check_your_email = 2131361974;
			
			// aapt resource value: 0x7f0a0098
			public const int close = 2131361944;
			
			// aapt resource value: 0x7f0a0001
			public const int common_google_play_services_enable_button = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int common_google_play_services_enable_text = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int common_google_play_services_enable_title = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int common_google_play_services_install_button = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int common_google_play_services_install_text = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int common_google_play_services_install_title = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int common_google_play_services_notification_channel_name = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int common_google_play_services_notification_ticker = 2131361800;
			
			// aapt resource value: 0x7f0a0000
			public const int common_google_play_services_unknown_issue = 2131361792;
			
			// aapt resource value: 0x7f0a0009
			public const int common_google_play_services_unsupported_text = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int common_google_play_services_update_button = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int common_google_play_services_update_text = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int common_google_play_services_update_title = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int common_google_play_services_updating_text = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public const int common_google_play_services_wear_update_text = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int common_open_on_phone = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int common_signin_button_text = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int common_signin_button_text_long = 2131361809;
			
			// aapt resource value: 0x7f0a0067
			public const int connecting_to_safeq = 2131361895;
			
			// aapt resource value: 0x7f0a009f
			public const int continue_dialog = 2131361951;
			
			// aapt resource value: 0x7f0a0069
			public const int couldnt_connect_to_server_message = 2131361897;
			
			// aapt resource value: 0x7f0a0068
			public const int couldnt_connect_to_server_title = 2131361896;
			
			// aapt resource value: 0x7f0a0058
			public const int default_web_client_id = 2131361880;
			
			// aapt resource value: 0x7f0a0099
			public const int delete = 2131361945;
			
			// aapt resource value: 0x7f0a00b5
			public const int did_not_received_email = 2131361973;
			
			// aapt resource value: 0x7f0a00cb
			public const int different_safeq_message = 2131361995;
			
			// aapt resource value: 0x7f0a00ca
			public const int different_safeq_title = 2131361994;
			
			// aapt resource value: 0x7f0a00bb
			public const int email = 2131361979;
			
			// aapt resource value: 0x7f0a00ba
			public const int email_not_found = 2131361978;
			
			// aapt resource value: 0x7f0a0012
			public const int error_no_bluetooth_enabled = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int error_no_bluetooth_le = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int error_no_location_permission = 2131361812;
			
			// aapt resource value: 0x7f0a001c
			public const int expand_button_title = 2131361820;
			
			// aapt resource value: 0x7f0a004c
			public const int fab_transformation_scrim_behavior = 2131361868;
			
			// aapt resource value: 0x7f0a004d
			public const int fab_transformation_sheet_behavior = 2131361869;
			
			// aapt resource value: 0x7f0a00b9
			public const int fill_email = 2131361977;
			
			// aapt resource value: 0x7f0a008b
			public const int finishing_options_accepted_at = 2131361931;
			
			// aapt resource value: 0x7f0a008c
			public const int finishing_options_billing_code = 2131361932;
			
			// aapt resource value: 0x7f0a008d
			public const int finishing_options_billing_code_unknown = 2131361933;
			
			// aapt resource value: 0x7f0a0094
			public const int finishing_options_binding = 2131361940;
			
			// aapt resource value: 0x7f0a0090
			public const int finishing_options_category_advanced = 2131361936;
			
			// aapt resource value: 0x7f0a0089
			public const int finishing_options_category_detailed_info = 2131361929;
			
			// aapt resource value: 0x7f0a007f
			public const int finishing_options_category_general = 2131361919;
			
			// aapt resource value: 0x7f0a0081
			public const int finishing_options_color = 2131361921;
			
			// aapt resource value: 0x7f0a0088
			public const int finishing_options_copies = 2131361928;
			
			// aapt resource value: 0x7f0a0095
			public const int finishing_options_folding = 2131361941;
			
			// aapt resource value: 0x7f0a0096
			public const int finishing_options_not_available = 2131361942;
			
			// aapt resource value: 0x7f0a008a
			public const int finishing_options_owner = 2131361930;
			
			// aapt resource value: 0x7f0a0083
			public const int finishing_options_page_range_all_pages = 2131361923;
			
			// aapt resource value: 0x7f0a0085
			public const int finishing_options_page_range_from = 2131361925;
			
			// aapt resource value: 0x7f0a0084
			public const int finishing_options_page_range_select = 2131361924;
			
			// aapt resource value: 0x7f0a0086
			public const int finishing_options_page_range_to = 2131361926;
			
			// aapt resource value: 0x7f0a0082
			public const int finishing_options_pages = 2131361922;
			
			// aapt resource value: 0x7f0a0087
			public const int finishing_options_pages_unknown = 2131361927;
			
			// aapt resource value: 0x7f0a0093
			public const int finishing_options_punching = 2131361939;
			
			// aapt resource value: 0x7f0a008e
			public const int finishing_options_queue = 2131361934;
			
			// aapt resource value: 0x7f0a008f
			public const int finishing_options_queue_unknown = 2131361935;
			
			// aapt resource value: 0x7f0a0091
			public const int finishing_options_side = 2131361937;
			
			// aapt resource value: 0x7f0a0092
			public const int finishing_options_stapling = 2131361938;
			
			// aapt resource value: 0x7f0a0080
			public const int finishing_options_title = 2131361920;
			
			// aapt resource value: 0x7f0a0059
			public const int firebase_database_url = 2131361881;
			
			// aapt resource value: 0x7f0a0056
			public const int gcm_defaultSenderId = 2131361878;
			
			// aapt resource value: 0x7f0a005a
			public const int google_api_key = 2131361882;
			
			// aapt resource value: 0x7f0a0057
			public const int google_app_id = 2131361879;
			
			// aapt resource value: 0x7f0a005b
			public const int google_crash_reporting_api_key = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int google_storage_bucket = 2131361884;
			
			// aapt resource value: 0x7f0a004e
			public const int hide_bottom_view_on_scroll_behavior = 2131361870;
			
			// aapt resource value: 0x7f0a00b4
			public const int invalid_custom_uri = 2131361972;
			
			// aapt resource value: 0x7f0a00b3
			public const int invalid_nfc_tag = 2131361971;
			
			// aapt resource value: 0x7f0a007e
			public const int job_item_incompatible_dialog_text = 2131361918;
			
			// aapt resource value: 0x7f0a007d
			public const int job_item_incompatible_dialog_title = 2131361917;
			
			// aapt resource value: 0x7f0a007a
			public const int job_list_menu_selected_tems = 2131361914;
			
			// aapt resource value: 0x7f0a007c
			public const int list_item_action_remove_favorite_confirm_text = 2131361916;
			
			// aapt resource value: 0x7f0a007b
			public const int list_item_action_remove_favorite_confirm_title = 2131361915;
			
			// aapt resource value: 0x7f0a0097
			public const int login = 2131361943;
			
			// aapt resource value: 0x7f0a004f
			public const int mtrl_chip_close_icon_content_description = 2131361871;
			
			// aapt resource value: 0x7f0a00b8
			public const int need_to_verify = 2131361976;
			
			// aapt resource value: 0x7f0a009d
			public const int no = 2131361949;
			
			// aapt resource value: 0x7f0a00c1
			public const int no_email_app_text = 2131361985;
			
			// aapt resource value: 0x7f0a00c0
			public const int no_email_app_title = 2131361984;
			
			// aapt resource value: 0x7f0a009b
			public const int ok = 2131361947;
			
			// aapt resource value: 0x7f0a00be
			public const int open_mail_app = 2131361982;
			
			// aapt resource value: 0x7f0a0050
			public const int password_toggle_content_description = 2131361872;
			
			// aapt resource value: 0x7f0a0051
			public const int path_password_eye = 2131361873;
			
			// aapt resource value: 0x7f0a0052
			public const int path_password_eye_mask_strike_through = 2131361874;
			
			// aapt resource value: 0x7f0a0053
			public const int path_password_eye_mask_visible = 2131361875;
			
			// aapt resource value: 0x7f0a0054
			public const int path_password_strike_through = 2131361876;
			
			// aapt resource value: 0x7f0a00aa
			public const int preferences_logout_description = 2131361962;
			
			// aapt resource value: 0x7f0a00a9
			public const int preferences_logout_title = 2131361961;
			
			// aapt resource value: 0x7f0a00a5
			public const int preferences_personal_title = 2131361957;
			
			// aapt resource value: 0x7f0a00a8
			public const int preferences_reset_credentials_description = 2131361960;
			
			// aapt resource value: 0x7f0a00a7
			public const int preferences_reset_credentials_title = 2131361959;
			
			// aapt resource value: 0x7f0a00a6
			public const int preferences_security_title = 2131361958;
			
			// aapt resource value: 0x7f0a0072
			public const int print_item_list_empty_text = 2131361906;
			
			// aapt resource value: 0x7f0a0077
			public const int print_list_jobs_sent_to_printer_text = 2131361911;
			
			// aapt resource value: 0x7f0a0076
			public const int print_list_jobs_sent_to_printer_title = 2131361910;
			
			// aapt resource value: 0x7f0a0071
			public const int print_list_tab_favorite = 2131361905;
			
			// aapt resource value: 0x7f0a0070
			public const int print_list_tab_printed = 2131361904;
			
			// aapt resource value: 0x7f0a006f
			public const int print_list_tab_waiting = 2131361903;
			
			// aapt resource value: 0x7f0a005d
			public const int project_id = 2131361885;
			
			// aapt resource value: 0x7f0a0015
			public const int requesting_location_access = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int requesting_location_access_cancel = 2131361814;
			
			// aapt resource value: 0x7f0a0017
			public const int requesting_location_access_ok = 2131361815;
			
			// aapt resource value: 0x7f0a0018
			public const int requesting_location_access_rationale = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int requesting_location_permission = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int requesting_location_permission_rationale = 2131361818;
			
			// aapt resource value: 0x7f0a009e
			public const int reset = 2131361950;
			
			// aapt resource value: 0x7f0a00c3
			public const int scan_again_text = 2131361987;
			
			// aapt resource value: 0x7f0a00c2
			public const int scan_again_title = 2131361986;
			
			// aapt resource value: 0x7f0a006c
			public const int scan_check_frag_loading = 2131361900;
			
			// aapt resource value: 0x7f0a0066
			public const int scan_qr_malformed_text = 2131361894;
			
			// aapt resource value: 0x7f0a0065
			public const int scan_qr_malformed_title = 2131361893;
			
			// aapt resource value: 0x7f0a003b
			public const int search_menu_title = 2131361851;
			
			// aapt resource value: 0x7f0a00a0
			public const int select_billing_code = 2131361952;
			
			// aapt resource value: 0x7f0a00bc
			public const int send_activation_link = 2131361980;
			
			// aapt resource value: 0x7f0a00bd
			public const int send_activation_link_again = 2131361981;
			
			// aapt resource value: 0x7f0a006b
			public const int server_not_compatible_message = 2131361899;
			
			// aapt resource value: 0x7f0a006a
			public const int server_not_compatible_title = 2131361898;
			
			// aapt resource value: 0x7f0a0079
			public const int server_token_timeout_text = 2131361913;
			
			// aapt resource value: 0x7f0a0078
			public const int server_token_timeout_title = 2131361912;
			
			// aapt resource value: 0x7f0a00a4
			public const int settings_title = 2131361956;
			
			// aapt resource value: 0x7f0a0055
			public const int status_bar_notification_info_overflow = 2131361877;
			
			// aapt resource value: 0x7f0a001d
			public const int summary_collapsed_preference_list = 2131361821;
			
			// aapt resource value: 0x7f0a001b
			public const int title_activity_webview = 2131361819;
			
			// aapt resource value: 0x7f0a006e
			public const int user_insufficient_rights_text = 2131361902;
			
			// aapt resource value: 0x7f0a006d
			public const int user_insufficient_rights_title = 2131361901;
			
			// aapt resource value: 0x7f0a001e
			public const int v7_preference_off = 2131361822;
			
			// aapt resource value: 0x7f0a001f
			public const int v7_preference_on = 2131361823;
			
			// aapt resource value: 0x7f0a00bf
			public const int wrong_email_format = 2131361983;
			
			// aapt resource value: 0x7f0a009c
			public const int yes = 2131361948;
			// aapt resource value: 0x7f0a00cd
			public const int activation_successful_text = 2131361997;
			// aapt resource value: 0x7f0a00ce
			public const int activation_successful_title = 2131361998;
			// aapt resource value: 0x7f0a00cf
			public const int alert_cancel = 2131361999;
			// aapt resource value: 0x7f0a00d0
			public const int beacon_list_unable_to_connect = 2131362000;
			// aapt resource value: 0x7f0a00d1
			public const int billing_code = 2131362001;
			// aapt resource value: 0x7f0a00d2
			public const int binding_title = 2131362002;
			// aapt resource value: 0x7f0a00d3
			public const int Cancel = 2131362003;
			// aapt resource value: 0x7f0a00d4
			public const int color_title = 2131362004;
			// aapt resource value: 0x7f0a00d5
			public const int common_cancel = 2131362005;
			// aapt resource value: 0x7f0a00d6
			public const int common_continue = 2131362006;
			// aapt resource value: 0x7f0a00d7
			public const int common_ok = 2131362007;
			// aapt resource value: 0x7f0a00d8
			public const int Confirm_delete_jobs_message = 2131362008;
			// aapt resource value: 0x7f0a00d9
			public const int Confirm_delete_jobs_title = 2131362009;
			// aapt resource value: 0x7f0a00da
			public const int Confirm_print_title = 2131362010;
			// aapt resource value: 0x7f0a00db
			public const int copies_title = 2131362011;
			// aapt resource value: 0x7f0a00dc
			public const int error_invalidqr = 2131362012;
			// aapt resource value: 0x7f0a00dd
			public const int error_no_print_time_message = 2131362013;
			// aapt resource value: 0x7f0a00de
			public const int error_no_print_time_title = 2131362014;
			// aapt resource value: 0x7f0a00df
			public const int folding_title = 2131362015;
			// aapt resource value: 0x7f0a00e0
			public const int got_it = 2131362016;
			// aapt resource value: 0x7f0a00e1
			public const int identify_printer_cannot_print_text = 2131362017;
			// aapt resource value: 0x7f0a00e2
			public const int identify_printer_cannot_print_title = 2131362018;
			// aapt resource value: 0x7f0a00e3
			public const int identify_printer_nfc_different_safeq_text = 2131362019;
			// aapt resource value: 0x7f0a00e4
			public const int identify_printer_nfc_different_safeq_title = 2131362020;
			// aapt resource value: 0x7f0a00e5
			public const int Incompatible_job = 2131362021;
			// aapt resource value: 0x7f0a00e6
			public const int Incompatible_job_message = 2131362022;
			// aapt resource value: 0x7f0a00e7
			public const int InvalidQrCodeText = 2131362023;
			// aapt resource value: 0x7f0a00e8
			public const int job_dialog_menu_delete = 2131362024;
			// aapt resource value: 0x7f0a00e9
			public const int job_dialog_menu_deselect_all = 2131362025;
			// aapt resource value: 0x7f0a00ea
			public const int job_dialog_menu_select_all = 2131362026;
			// aapt resource value: 0x7f0a00eb
			public const int job_dialog_menu_settings = 2131362027;
			// aapt resource value: 0x7f0a00ec
			public const int job_dialog_menu_sort_by_name = 2131362028;
			// aapt resource value: 0x7f0a00ed
			public const int job_dialog_menu_sort_date = 2131362029;
			// aapt resource value: 0x7f0a00ee
			public const int job_title = 2131362030;
			// aapt resource value: 0x7f0a00ef
			public const int jobs_tab_title_1 = 2131362031;
			// aapt resource value: 0x7f0a00f0
			public const int jobs_tab_title_2 = 2131362032;
			// aapt resource value: 0x7f0a00f1
			public const int jobs_tab_title_3 = 2131362033;
			// aapt resource value: 0x7f0a00f2
			public const int list_of_printers = 2131362034;
			// aapt resource value: 0x7f0a00f3
			public const int Loading_label = 2131362035;
			// aapt resource value: 0x7f0a00f4
			public const int modification_date = 2131362036;
			// aapt resource value: 0x7f0a00f5
			public const int no_billing_code = 2131362037;
			// aapt resource value: 0x7f0a00f6
			public const int no_billing_code_assigned_message = 2131362038;
			// aapt resource value: 0x7f0a00f7
			public const int no_billing_code_assigned_title = 2131362039;
			// aapt resource value: 0x7f0a00f8
			public const int no_email_aplication = 2131362040;
			// aapt resource value: 0x7f0a00f9
			public const int no_email_aplication_2 = 2131362041;
			// aapt resource value: 0x7f0a00fa
			public const int no_queues_label = 2131362042;
			// aapt resource value: 0x7f0a00fb
			public const int non_selected = 2131362043;
			// aapt resource value: 0x7f0a00fc
			public const int Ok = 2131362044;
			// aapt resource value: 0x7f0a00fd
			public const int OkButtonText = 2131362045;
			// aapt resource value: 0x7f0a00fe
			public const int owner_text = 2131362046;
			// aapt resource value: 0x7f0a00ff
			public const int page_range_title = 2131362047;
			// aapt resource value: 0x7f0a0100
			public const int Pending_message_print = 2131362048;
			// aapt resource value: 0x7f0a0101
			public const int PermissionPromptMessage = 2131362049;
			// aapt resource value: 0x7f0a0102
			public const int PermissionPromptOk = 2131362050;
			// aapt resource value: 0x7f0a0103
			public const int PermissionPromptTitle = 2131362051;
			// aapt resource value: 0x7f0a0104
			public const int port_identification_connecting = 2131362052;
			// aapt resource value: 0x7f0a0105
			public const int Print_anyway = 2131362053;
			// aapt resource value: 0x7f0a0106
			public const int punching_title = 2131362054;
			// aapt resource value: 0x7f0a0107
			public const int queue_title = 2131362055;
			// aapt resource value: 0x7f0a0108
			public const int Remove = 2131362056;
			// aapt resource value: 0x7f0a0109
			public const int ServiceAlertDialogMessage = 2131362057;
			// aapt resource value: 0x7f0a010a
			public const int ServiceAlertDialogNotCompatibleMessage = 2131362058;
			// aapt resource value: 0x7f0a010b
			public const int ServiceAlertDialogNotCompatibleTitle = 2131362059;
			// aapt resource value: 0x7f0a010c
			public const int ServiceAlertDialogNotReachableTitle = 2131362060;
			// aapt resource value: 0x7f0a010d
			public const int session_expired_dialog_message = 2131362061;
			// aapt resource value: 0x7f0a010e
			public const int session_expired_dialog_select_another_printer = 2131362062;
			// aapt resource value: 0x7f0a010f
			public const int session_expired_dialog_title = 2131362063;
			// aapt resource value: 0x7f0a0110
			public const int side_title = 2131362064;
			// aapt resource value: 0x7f0a0111
			public const int staple_title = 2131362065;
			// aapt resource value: 0x7f0a0112
			public const int terminal_activation_fail_invalid_user_state = 2131362066;
			// aapt resource value: 0x7f0a0113
			public const int terminal_activation_fail_text = 2131362067;
			// aapt resource value: 0x7f0a0114
			public const int terminal_activation_fail_title = 2131362068;
			// aapt resource value: 0x7f0a0115
			public const int text_not_available = 2131362069;
			// aapt resource value: 0x7f0a0116
			public const int XmlBarcodePronounce = 2131362070;
			// aapt resource value: 0x7f0a012a
			public const int multiple_users_found = 2131362090;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591

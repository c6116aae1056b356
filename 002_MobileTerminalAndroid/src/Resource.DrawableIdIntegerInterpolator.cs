#pragma warning disable 1591

namespace Mobile.Terminal.Android {
	
	
	/// <summary>
	/// Class containing all references to resources in Resources folder
	/// </summary>
	public partial class Resource {
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_cab_background_internal_bg = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_top_material = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_control_background_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_dialog_material_background = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_edit_text_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_material = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_arrow_drop_right_black_24dp = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_clear_material = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_go_search_api_material = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_overflow_material = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_share_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_search_api_material = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_star_black_16dp = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_star_black_36dp = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_star_black_48dp = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_star_half_black_16dp = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_star_half_black_36dp = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_star_half_black_48dp = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_voice_search_api_material = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_item_background_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_item_background_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_divider_material = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_divider_mtrl_alpha = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_focused_holo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_longpressed_holo = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_pressed_holo_dark = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_pressed_holo_light = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_background_transition_holo_dark = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_list_selector_background_transition_holo_light = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_list_selector_disabled_holo_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_list_selector_disabled_holo_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_selector_holo_dark = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_list_selector_holo_light = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_popup_background_mtrl_mult = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_ratingbar_indicator_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_ratingbar_material = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_ratingbar_small_material = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_scrubber_primary_mtrl_alpha = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_scrubber_track_mtrl_alpha = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_seekbar_thumb_material = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_seekbar_tick_mark_material = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_seekbar_track_material = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_spinner_mtrl_am_alpha = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_spinner_textfield_background_material = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_switch_thumb_material = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_switch_track_mtrl_alpha = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_tab_indicator_material = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_tab_indicator_mtrl_alpha = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_text_cursor_material = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_text_select_handle_left_mtrl_dark = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_text_select_handle_left_mtrl_light = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_text_select_handle_middle_mtrl_dark = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int abc_text_select_handle_middle_mtrl_light = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int abc_text_select_handle_right_mtrl_dark = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int abc_text_select_handle_right_mtrl_light = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int abc_textfield_activated_mtrl_alpha = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int abc_textfield_default_mtrl_alpha = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int abc_textfield_search_default_mtrl_alpha = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int abc_textfield_search_material = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int abc_vector_test = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int app_logo = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int avd_hide_password = 2130837589;
			
			// aapt resource value: 0x7f0200e3
			public const int avd_hide_password_1 = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int avd_hide_password_2 = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int avd_hide_password_3 = 2130837733;
			
			// aapt resource value: 0x7f020056
			public const int avd_show_password = 2130837590;
			
			// aapt resource value: 0x7f0200e6
			public const int avd_show_password_1 = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int avd_show_password_2 = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int avd_show_password_3 = 2130837736;
			
			// aapt resource value: 0x7f020057
			public const int btn_orange_selector = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int bttn_disable = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int bttn_normal = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int bttn_pressed = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int button2 = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int button_toggle_default = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int button_toggle_horizontal = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int button_toggle_horizontal_left = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int button_toggle_horizontal_right = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int button_toggle_left_default = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int button_toggle_left_selected = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int button_toggle_right_default = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int button_toggle_right_selected = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int button_toggle_selected = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int common_full_open_on_phone = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int common_google_signin_btn_icon_dark = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int common_google_signin_btn_icon_dark_focused = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int common_google_signin_btn_icon_dark_normal = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int common_google_signin_btn_icon_disabled = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int common_google_signin_btn_icon_light = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int common_google_signin_btn_icon_light_focused = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int common_google_signin_btn_icon_light_normal = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int common_google_signin_btn_icon_light_normal_background = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int common_google_signin_btn_text_dark = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int common_google_signin_btn_text_dark_focused = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int common_google_signin_btn_text_dark_normal = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int common_google_signin_btn_text_dark_normal_background = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int common_google_signin_btn_text_disabled = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int common_google_signin_btn_text_light = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int common_google_signin_btn_text_light_focused = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int common_google_signin_btn_text_light_normal = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int common_google_signin_btn_text_light_normal_background = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int dark_list_item_background = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int design_bottom_navigation_item_background = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int design_fab_background = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int design_ic_visibility = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int design_ic_visibility_off = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int design_password_eye = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int design_snackbar_background = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int email_icon = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int folder = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int googleg_disabled_color_18 = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int googleg_standard_color_18 = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int green_checkmark_icon = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int ic_arrow_back = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int ic_arrow_down_24dp = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int ic_billing_code_arrow = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int ic_billing_code_folder = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int ic_billing_code_home = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int ic_checkbox_normal = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int ic_checkbox_selected = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int ic_dark_button_arrow = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int ic_dark_button_arrow_down = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int ic_dark_button_arrow_up = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int ic_dialog_alert = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int ic_dialog_send_job = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int ic_dropdown_delete = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int ic_dropdown_deselect = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int ic_dropdown_favorite_make = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int ic_dropdown_favorite_remove = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int ic_dropdown_select = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int ic_dropdown_settings = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int ic_dropdown_sort = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int ic_favorite_list_item = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int ic_finishings_binding = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int ic_finishings_color = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int ic_finishings_copies = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int ic_finishings_folding = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int ic_finishings_pages = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int ic_finishings_punching = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int ic_finishings_sides = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int ic_finishings_stapling = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int ic_info_normal = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int ic_info_selected = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int ic_job_incompatible = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int ic_job_incompatible_info = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int ic_launcher_icon = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int ic_login_switch = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int ic_logout = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int ic_menu_moreoverflow = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int ic_mtrl_chip_checked_black = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int ic_mtrl_chip_checked_circle = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int ic_mtrl_chip_close_circle = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int ic_not_favorite_list_item = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int ic_pass_icon = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int ic_pass_icon_wrong = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int ic_printer = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int ic_qr_button = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int ic_settings_delete_credentials = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int ic_show_password = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int ic_user_icon = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int ic_user_icon_wrong = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int Icon = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int list_item_ripple = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int list_item_ripple_selected = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int md_btn_selected = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int md_btn_selected_dark = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int md_btn_selector = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int md_btn_selector_dark = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int md_btn_selector_ripple = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int md_btn_selector_ripple_dark = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int md_btn_shape = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int md_item_selected = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int md_item_selected_dark = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int md_nav_back = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int md_selector = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int md_selector_dark = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int md_transparent = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int mtrl_snackbar_background = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int mtrl_tabs_default_indicator = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int navigation_empty_icon = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int notification_action_background = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int notification_bg = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int notification_bg_low = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int notification_bg_low_normal = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int notification_bg_low_pressed = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int notification_bg_normal = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int notification_bg_normal_pressed = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int notification_icon_background = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int notification_tile_bg = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int notify_panel_notification_icon_bg = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int oveflow_popup_background = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int pass_icon = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int preference_list_divider_material = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int preview_background = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int preview_eye = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int preview_missing_eye = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int qr_code_icon = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int qr_corner_left_bottom = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int qr_corner_left_top = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int qr_corner_right_bottom = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int qr_corner_right_top = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int qr_middle_code = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int scan_progress_bar = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int splash_icon = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int tooltip_frame_dark = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int tooltip_frame_light = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int notification_template_icon_bg = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int notification_template_icon_low_bg = 2130837730;
			// aapt resource value: 0x7f0200e9
			public const int ic_activation = 2130837737;
			// aapt resource value: 0x7f0200ea
			public const int ic_bind_job = 2130837738;
			// aapt resource value: 0x7f0200eb
			public const int ic_color_job = 2130837739;
			// aapt resource value: 0x7f0200ec
			public const int ic_copies_job = 2130837740;
			// aapt resource value: 0x7f0200ed
			public const int ic_cross_white = 2130837741;
			// aapt resource value: 0x7f0200ee
			public const int ic_delete = 2130837742;
			// aapt resource value: 0x7f0200ef
			public const int ic_deselect_all = 2130837743;
			// aapt resource value: 0x7f0200f0
			public const int ic_fold_job = 2130837744;
			// aapt resource value: 0x7f0200f1
			public const int ic_help = 2130837745;
			// aapt resource value: 0x7f0200f2
			public const int ic_info = 2130837746;
			// aapt resource value: 0x7f0200f3
			public const int ic_page_range_job = 2130837747;
			// aapt resource value: 0x7f0200f4
			public const int ic_permission_dialog_icon_white = 2130837748;
			// aapt resource value: 0x7f0200f5
			public const int ic_print = 2130837749;
			// aapt resource value: 0x7f0200f6
			public const int ic_punching_job = 2130837750;
			// aapt resource value: 0x7f0200f7
			public const int ic_select_all = 2130837751;
			// aapt resource value: 0x7f0200f8
			public const int ic_settings = 2130837752;
			// aapt resource value: 0x7f0200f9
			public const int ic_sides_job = 2130837753;
			// aapt resource value: 0x7f0200fa
			public const int ic_sort_by_date = 2130837754;
			// aapt resource value: 0x7f0200fb
			public const int ic_staple_job = 2130837755;
			// aapt resource value: 0x7f0200fc
			public const int ic_up = 2130837756;
			// aapt resource value: 0x7f0200fd
			public const int info = 2130837757;
			// aapt resource value: 0x7f0200fe
			public const int logo = 2130837758;
			// aapt resource value: 0x7f0200ff
			public const int sad = 2130837759;
			// aapt resource value: 0x7f020100
			public const int star = 2130837760;
			// aapt resource value: 0x7f020101
			public const int star_outline = 2130837761;
			// aapt resource value: 0x7f020102
			public const int warning = 2130837762;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0c0046
			public const int ALT = 2131492934;
			
			// aapt resource value: 0x7f0c0130
			public const int ActionIcon = 2131493168;
			
			// aapt resource value: 0x7f0c014c
			public const int ActionSearch = 2131493196;
			
			// aapt resource value: 0x7f0c014d
			public const int ActionShowOverFlow = 2131493197;
			
			// aapt resource value: 0x7f0c0131
			public const int ActionText = 2131493169;
			
			// aapt resource value: 0x7f0c00d1
			public const int AppBar = 2131493073;
			
			// aapt resource value: 0x7f0c0106
			public const int AppLogoImage = 2131493126;
			
			// aapt resource value: 0x7f0c00cc
			public const int BeaconButton = 2131493068;
			
			// aapt resource value: 0x7f0c00cd
			public const int BeaconButtonText = 2131493069;
			
			// aapt resource value: 0x7f0c00ce
			public const int BeaconButtonUnderline = 2131493070;
			
			// aapt resource value: 0x7f0c00d9
			public const int BillingCodeDescription = 2131493081;
			
			// aapt resource value: 0x7f0c00ae
			public const int BillingCodeFragmentContainer = 2131493038;
			
			// aapt resource value: 0x7f0c00da
			public const int BillingCodePath = 2131493082;
			
			// aapt resource value: 0x7f0c00ad
			public const int BillingCodeToolbarContainer = 2131493037;
			
			// aapt resource value: 0x7f0c00ac
			public const int BillingCodeToolbarScroll = 2131493036;
			
			// aapt resource value: 0x7f0c00ab
			public const int BillingCodeToolbarTitle = 2131493035;
			
			// aapt resource value: 0x7f0c00ea
			public const int ButtonContainer = 2131493098;
			
			// aapt resource value: 0x7f0c0047
			public const int CTRL = 2131492935;
			
			// aapt resource value: 0x7f0c0105
			public const int CameraPreviewSurface = 2131493125;
			
			// aapt resource value: 0x7f0c00b0
			public const int Cancel = 2131493040;
			
			// aapt resource value: 0x7f0c011a
			public const int DeleteItem = 2131493146;
			
			// aapt resource value: 0x7f0c0112
			public const int DeleteSelectedItem = 2131493138;
			
			// aapt resource value: 0x7f0c010e
			public const int DeselectAllItem = 2131493134;
			
			// aapt resource value: 0x7f0c00d6
			public const int EmailEditText = 2131493078;
			
			// aapt resource value: 0x7f0c00b1
			public const int EmailTextView = 2131493041;
			
			// aapt resource value: 0x7f0c0101
			public const int EmptyLayout = 2131493121;
			
			// aapt resource value: 0x7f0c0102
			public const int EmptyTextView = 2131493122;
			
			// aapt resource value: 0x7f0c011c
			public const int EmptyView = 2131493148;
			
			// aapt resource value: 0x7f0c0048
			public const int FUNCTION = 2131492936;
			
			// aapt resource value: 0x7f0c00bf
			public const int FinishingOptionsAcceptedAt = 2131493055;
			
			// aapt resource value: 0x7f0c00c2
			public const int FinishingOptionsBillingCode = 2131493058;
			
			// aapt resource value: 0x7f0c00c5
			public const int FinishingOptionsBinding = 2131493061;
			
			// aapt resource value: 0x7f0c00ba
			public const int FinishingOptionsColor = 2131493050;
			
			// aapt resource value: 0x7f0c00b7
			public const int FinishingOptionsContainer = 2131493047;
			
			// aapt resource value: 0x7f0c00bc
			public const int FinishingOptionsCopies = 2131493052;
			
			// aapt resource value: 0x7f0c00eb
			public const int FinishingOptionsFirstButton = 2131493099;
			
			// aapt resource value: 0x7f0c00c6
			public const int FinishingOptionsFolding = 2131493062;
			
			// aapt resource value: 0x7f0c00c0
			public const int FinishingOptionsOwner = 2131493056;
			
			// aapt resource value: 0x7f0c00fa
			public const int FinishingOptionsPageRangeAllPages = 2131493114;
			
			// aapt resource value: 0x7f0c00fb
			public const int FinishingOptionsPageRangeSelect = 2131493115;
			
			// aapt resource value: 0x7f0c00bb
			public const int FinishingOptionsPages = 2131493051;
			
			// aapt resource value: 0x7f0c00c4
			public const int FinishingOptionsPunching = 2131493060;
			
			// aapt resource value: 0x7f0c00c1
			public const int FinishingOptionsQueue = 2131493057;
			
			// aapt resource value: 0x7f0c00ec
			public const int FinishingOptionsSecondButton = 2131493100;
			
			// aapt resource value: 0x7f0c00bd
			public const int FinishingOptionsSide = 2131493053;
			
			// aapt resource value: 0x7f0c00c3
			public const int FinishingOptionsStapling = 2131493059;
			
			// aapt resource value: 0x7f0c00be
			public const int FinishingOptionsTitle = 2131493054;
			
			// aapt resource value: 0x7f0c00c9
			public const int IdentifyActionContainer = 2131493065;
			
			// aapt resource value: 0x7f0c00e9
			public const int ItemArrow = 2131493097;
			
			// aapt resource value: 0x7f0c00e3
			public const int ItemDescription = 2131493091;
			
			// aapt resource value: 0x7f0c00e1
			public const int ItemIcon = 2131493089;
			
			// aapt resource value: 0x7f0c00e7
			public const int ItemNumber = 2131493095;
			
			// aapt resource value: 0x7f0c00e5
			public const int ItemNumberContainer = 2131493093;
			
			// aapt resource value: 0x7f0c00e6
			public const int ItemNumberDecrease = 2131493094;
			
			// aapt resource value: 0x7f0c00e8
			public const int ItemNumberIncrease = 2131493096;
			
			// aapt resource value: 0x7f0c00e4
			public const int ItemSpinner = 2131493092;
			
			// aapt resource value: 0x7f0c00e2
			public const int ItemTitle = 2131493090;
			
			// aapt resource value: 0x7f0c0111
			public const int JobActionItemsContainer = 2131493137;
			
			// aapt resource value: 0x7f0c010c
			public const int JobListMenuSelected = 2131493132;
			
			// aapt resource value: 0x7f0c0114
			public const int ListItemCheckbox = 2131493140;
			
			// aapt resource value: 0x7f0c0116
			public const int ListItemDescription = 2131493142;
			
			// aapt resource value: 0x7f0c0118
			public const int ListItemInfoButton = 2131493144;
			
			// aapt resource value: 0x7f0c0117
			public const int ListItemJobFavorite = 2131493143;
			
			// aapt resource value: 0x7f0c0115
			public const int ListItemTitle = 2131493141;
			
			// aapt resource value: 0x7f0c011d
			public const int ListProgressbar = 2131493149;
			
			// aapt resource value: 0x7f0c011b
			public const int ListSwipeRefresh = 2131493147;
			
			// aapt resource value: 0x7f0c011e
			public const int ListSwipeRefreshLayout = 2131493150;
			
			// aapt resource value: 0x7f0c011f
			public const int ListView = 2131493151;
			
			// aapt resource value: 0x7f0c0025
			public const int ListViewAdapterTagId = 2131492901;
			
			// aapt resource value: 0x7f0c00b5
			public const int LoadingLayout = 2131493045;
			
			// aapt resource value: 0x7f0c010b
			public const int LoginProgressBar = 2131493131;
			
			// aapt resource value: 0x7f0c0049
			public const int META = 2131492937;
			
			// aapt resource value: 0x7f0c00d0
			public const int MainCoordinatorLayout = 2131493072;
			
			// aapt resource value: 0x7f0c00cf
			public const int NfcOverlay = 2131493071;
			
			// aapt resource value: 0x7f0c00b3
			public const int NoVerificationMailReceived = 2131493043;
			
			// aapt resource value: 0x7f0c00b2
			public const int OpenEmailApp = 2131493042;
			
			// aapt resource value: 0x7f0c0104
			public const int OverflowContent = 2131493124;
			
			// aapt resource value: 0x7f0c00fe
			public const int PageRangeFrom = 2131493118;
			
			// aapt resource value: 0x7f0c00fd
			public const int PageRangeFromLabel = 2131493117;
			
			// aapt resource value: 0x7f0c00fc
			public const int PageRangeSelect = 2131493116;
			
			// aapt resource value: 0x7f0c0100
			public const int PageRangeTo = 2131493120;
			
			// aapt resource value: 0x7f0c00ff
			public const int PageRangeToLabel = 2131493119;
			
			// aapt resource value: 0x7f0c00b8
			public const int PreviewContainer = 2131493048;
			
			// aapt resource value: 0x7f0c00b9
			public const int PreviewImageView = 2131493049;
			
			// aapt resource value: 0x7f0c00c7
			public const int Print = 2131493063;
			
			// aapt resource value: 0x7f0c00ca
			public const int QrButton = 2131493066;
			
			// aapt resource value: 0x7f0c00cb
			public const int QrButtonUnderline = 2131493067;
			
			// aapt resource value: 0x7f0c0109
			public const int QrCornerLeftBottom = 2131493129;
			
			// aapt resource value: 0x7f0c0107
			public const int QrCornerLeftTop = 2131493127;
			
			// aapt resource value: 0x7f0c010a
			public const int QrCornerRightBottom = 2131493130;
			
			// aapt resource value: 0x7f0c0108
			public const int QrCornerRightTop = 2131493128;
			
			// aapt resource value: 0x7f0c0103
			public const int RecyclerView = 2131493123;
			
			// aapt resource value: 0x7f0c004a
			public const int SHIFT = 2131492938;
			
			// aapt resource value: 0x7f0c004b
			public const int SYM = 2131492939;
			
			// aapt resource value: 0x7f0c00b6
			public const int ScrollView = 2131493046;
			
			// aapt resource value: 0x7f0c010d
			public const int SelectAllItem = 2131493133;
			
			// aapt resource value: 0x7f0c00af
			public const int SelectBillingCode = 2131493039;
			
			// aapt resource value: 0x7f0c00d7
			public const int SendActivationLink = 2131493079;
			
			// aapt resource value: 0x7f0c0113
			public const int SettingsItem = 2131493139;
			
			// aapt resource value: 0x7f0c00d3
			public const int SettingsLogout = 2131493075;
			
			// aapt resource value: 0x7f0c00d4
			public const int SettingsResetCredentials = 2131493076;
			
			// aapt resource value: 0x7f0c00db
			public const int ShowChild = 2131493083;
			
			// aapt resource value: 0x7f0c010f
			public const int SortByDate = 2131493135;
			
			// aapt resource value: 0x7f0c0110
			public const int SortByName = 2131493136;
			
			// aapt resource value: 0x7f0c00d2
			public const int TabLayout = 2131493074;
			
			// aapt resource value: 0x7f0c00d5
			public const int TextInputLayout = 2131493077;
			
			// aapt resource value: 0x7f0c0119
			public const int TitleItem = 2131493145;
			
			// aapt resource value: 0x7f0c00b4
			public const int Toolbar = 2131493044;
			
			// aapt resource value: 0x7f0c00c8
			public const int ViewPager = 2131493064;
			
			// aapt resource value: 0x7f0c0135
			public const int action0 = 2131493173;
			
			// aapt resource value: 0x7f0c0099
			public const int action_bar = 2131493017;
			
			// aapt resource value: 0x7f0c0002
			public const int action_bar_activity_content = 2131492866;
			
			// aapt resource value: 0x7f0c0098
			public const int action_bar_container = 2131493016;
			
			// aapt resource value: 0x7f0c0094
			public const int action_bar_root = 2131493012;
			
			// aapt resource value: 0x7f0c0003
			public const int action_bar_spinner = 2131492867;
			
			// aapt resource value: 0x7f0c0076
			public const int action_bar_subtitle = 2131492982;
			
			// aapt resource value: 0x7f0c0075
			public const int action_bar_title = 2131492981;
			
			// aapt resource value: 0x7f0c0132
			public const int action_container = 2131493170;
			
			// aapt resource value: 0x7f0c009a
			public const int action_context_bar = 2131493018;
			
			// aapt resource value: 0x7f0c0139
			public const int action_divider = 2131493177;
			
			// aapt resource value: 0x7f0c0133
			public const int action_image = 2131493171;
			
			// aapt resource value: 0x7f0c0004
			public const int action_menu_divider = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int action_menu_presenter = 2131492869;
			
			// aapt resource value: 0x7f0c0096
			public const int action_mode_bar = 2131493014;
			
			// aapt resource value: 0x7f0c0095
			public const int action_mode_bar_stub = 2131493013;
			
			// aapt resource value: 0x7f0c0077
			public const int action_mode_close_button = 2131492983;
			
			// aapt resource value: 0x7f0c0134
			public const int action_text = 2131493172;
			
			// aapt resource value: 0x7f0c0142
			public const int actions = 2131493186;
			
			// aapt resource value: 0x7f0c0078
			public const int activity_chooser_view_content = 2131492984;
			
			// aapt resource value: 0x7f0c002a
			public const int add = 2131492906;
			
			// aapt resource value: 0x7f0c0030
			public const int adjust_height = 2131492912;
			
			// aapt resource value: 0x7f0c0031
			public const int adjust_width = 2131492913;
			
			// aapt resource value: 0x7f0c008b
			public const int alertTitle = 2131493003;
			
			// aapt resource value: 0x7f0c0070
			public const int all = 2131492976;
			
			// aapt resource value: 0x7f0c004c
			public const int always = 2131492940;
			
			// aapt resource value: 0x7f0c0071
			public const int async = 2131492977;
			
			// aapt resource value: 0x7f0c0036
			public const int auto = 2131492918;
			
			// aapt resource value: 0x7f0c0043
			public const int beginning = 2131492931;
			
			// aapt resource value: 0x7f0c0072
			public const int blocking = 2131492978;
			
			// aapt resource value: 0x7f0c0051
			public const int bottom = 2131492945;
			
			// aapt resource value: 0x7f0c00dd
			public const int browser_actions_header_text = 2131493085;
			
			// aapt resource value: 0x7f0c00df
			public const int browser_actions_menu_item_icon = 2131493087;
			
			// aapt resource value: 0x7f0c00e0
			public const int browser_actions_menu_item_text = 2131493088;
			
			// aapt resource value: 0x7f0c00de
			public const int browser_actions_menu_items = 2131493086;
			
			// aapt resource value: 0x7f0c00dc
			public const int browser_actions_menu_view = 2131493084;
			
			// aapt resource value: 0x7f0c007e
			public const int buttonPanel = 2131492990;
			
			// aapt resource value: 0x7f0c0136
			public const int cancel_action = 2131493174;
			
			// aapt resource value: 0x7f0c0059
			public const int center = 2131492953;
			
			// aapt resource value: 0x7f0c005d
			public const int center_horizontal = 2131492957;
			
			// aapt resource value: 0x7f0c005e
			public const int center_vertical = 2131492958;
			
			// aapt resource value: 0x7f0c0092
			public const int checkbox = 2131493010;
			
			// aapt resource value: 0x7f0c013e
			public const int chronometer = 2131493182;
			
			// aapt resource value: 0x7f0c0026
			public const int circular = 2131492902;
			
			// aapt resource value: 0x7f0c006d
			public const int clip_horizontal = 2131492973;
			
			// aapt resource value: 0x7f0c006e
			public const int clip_vertical = 2131492974;
			
			// aapt resource value: 0x7f0c004d
			public const int collapseActionView = 2131492941;
			
			// aapt resource value: 0x7f0c00ef
			public const int container = 2131493103;
			
			// aapt resource value: 0x7f0c008e
			public const int content = 2131493006;
			
			// aapt resource value: 0x7f0c0081
			public const int contentPanel = 2131492993;
			
			// aapt resource value: 0x7f0c00f0
			public const int coordinator = 2131493104;
			
			// aapt resource value: 0x7f0c0000
			public const int crash_reporting_present = 2131492864;
			
			// aapt resource value: 0x7f0c0088
			public const int custom = 2131493000;
			
			// aapt resource value: 0x7f0c0087
			public const int customPanel = 2131492999;
			
			// aapt resource value: 0x7f0c0037
			public const int dark = 2131492919;
			
			// aapt resource value: 0x7f0c0097
			public const int decor_content_parent = 2131493015;
			
			// aapt resource value: 0x7f0c007b
			public const int default_activity_button = 2131492987;
			
			// aapt resource value: 0x7f0c00f2
			public const int design_bottom_sheet = 2131493106;
			
			// aapt resource value: 0x7f0c00f7
			public const int design_menu_item_action_area = 2131493111;
			
			// aapt resource value: 0x7f0c00f6
			public const int design_menu_item_action_area_stub = 2131493110;
			
			// aapt resource value: 0x7f0c00f5
			public const int design_menu_item_text = 2131493109;
			
			// aapt resource value: 0x7f0c00f4
			public const int design_navigation_view = 2131493108;
			
			// aapt resource value: 0x7f0c003b
			public const int disableHome = 2131492923;
			
			// aapt resource value: 0x7f0c0028
			public const int dynamic = 2131492904;
			
			// aapt resource value: 0x7f0c009b
			public const int edit_query = 2131493019;
			
			// aapt resource value: 0x7f0c0044
			public const int end = 2131492932;
			
			// aapt resource value: 0x7f0c0144
			public const int end_padder = 2131493188;
			
			// aapt resource value: 0x7f0c0053
			public const int enterAlways = 2131492947;
			
			// aapt resource value: 0x7f0c0054
			public const int enterAlwaysCollapsed = 2131492948;
			
			// aapt resource value: 0x7f0c0055
			public const int exitUntilCollapsed = 2131492949;
			
			// aapt resource value: 0x7f0c0079
			public const int expand_activities_button = 2131492985;
			
			// aapt resource value: 0x7f0c0091
			public const int expanded_menu = 2131493009;
			
			// aapt resource value: 0x7f0c006a
			public const int fill = 2131492970;
			
			// aapt resource value: 0x7f0c006f
			public const int fill_horizontal = 2131492975;
			
			// aapt resource value: 0x7f0c005f
			public const int fill_vertical = 2131492959;
			
			// aapt resource value: 0x7f0c006b
			public const int filled = 2131492971;
			
			// aapt resource value: 0x7f0c0068
			public const int @fixed = 2131492968;
			
			// aapt resource value: 0x7f0c0073
			public const int forever = 2131492979;
			
			// aapt resource value: 0x7f0c000b
			public const int ghost_view = 2131492875;
			
			// aapt resource value: 0x7f0c008d
			public const int group_divider = 2131493005;
			
			// aapt resource value: 0x7f0c0006
			public const int home = 2131492870;
			
			// aapt resource value: 0x7f0c003c
			public const int homeAsUp = 2131492924;
			
			// aapt resource value: 0x7f0c0027
			public const int horizontal = 2131492903;
			
			// aapt resource value: 0x7f0c007d
			public const int icon = 2131492989;
			
			// aapt resource value: 0x7f0c00f9
			public const int icon_frame = 2131493113;
			
			// aapt resource value: 0x7f0c0143
			public const int icon_group = 2131493187;
			
			// aapt resource value: 0x7f0c0033
			public const int icon_only = 2131492915;
			
			// aapt resource value: 0x7f0c004e
			public const int ifRoom = 2131492942;
			
			// aapt resource value: 0x7f0c007a
			public const int image = 2131492986;
			
			// aapt resource value: 0x7f0c013f
			public const int info = 2131493183;
			
			// aapt resource value: 0x7f0c0074
			public const int italic = 2131492980;
			
			// aapt resource value: 0x7f0c0001
			public const int item_touch_helper_previous_elevation = 2131492865;
			
			// aapt resource value: 0x7f0c005a
			public const int labeled = 2131492954;
			
			// aapt resource value: 0x7f0c00ee
			public const int largeLabel = 2131493102;
			
			// aapt resource value: 0x7f0c0060
			public const int left = 2131492960;
			
			// aapt resource value: 0x7f0c0038
			public const int light = 2131492920;
			
			// aapt resource value: 0x7f0c001d
			public const int line1 = 2131492893;
			
			// aapt resource value: 0x7f0c001e
			public const int line3 = 2131492894;
			
			// aapt resource value: 0x7f0c0039
			public const int listMode = 2131492921;
			
			// aapt resource value: 0x7f0c007c
			public const int list_item = 2131492988;
			
			// aapt resource value: 0x7f0c014b
			public const int masked = 2131493195;
			
			// aapt resource value: 0x7f0c012b
			public const int md_buttonDefaultNegative = 2131493163;
			
			// aapt resource value: 0x7f0c012a
			public const int md_buttonDefaultNeutral = 2131493162;
			
			// aapt resource value: 0x7f0c012c
			public const int md_buttonDefaultPositive = 2131493164;
			
			// aapt resource value: 0x7f0c0121
			public const int md_content = 2131493153;
			
			// aapt resource value: 0x7f0c0126
			public const int md_contentListViewFrame = 2131493158;
			
			// aapt resource value: 0x7f0c0127
			public const int md_contentRecyclerView = 2131493159;
			
			// aapt resource value: 0x7f0c0120
			public const int md_contentScrollView = 2131493152;
			
			// aapt resource value: 0x7f0c0129
			public const int md_control = 2131493161;
			
			// aapt resource value: 0x7f0c0124
			public const int md_customViewFrame = 2131493156;
			
			// aapt resource value: 0x7f0c012f
			public const int md_icon = 2131493167;
			
			// aapt resource value: 0x7f0c012d
			public const int md_label = 2131493165;
			
			// aapt resource value: 0x7f0c0125
			public const int md_minMax = 2131493157;
			
			// aapt resource value: 0x7f0c0122
			public const int md_promptCheckbox = 2131493154;
			
			// aapt resource value: 0x7f0c0123
			public const int md_root = 2131493155;
			
			// aapt resource value: 0x7f0c0128
			public const int md_title = 2131493160;
			
			// aapt resource value: 0x7f0c012e
			public const int md_titleFrame = 2131493166;
			
			// aapt resource value: 0x7f0c0138
			public const int media_actions = 2131493176;
			
			// aapt resource value: 0x7f0c00a8
			public const int message = 2131493032;
			
			// aapt resource value: 0x7f0c0045
			public const int middle = 2131492933;
			
			// aapt resource value: 0x7f0c0065
			public const int mini = 2131492965;
			
			// aapt resource value: 0x7f0c0015
			public const int mtrl_child_content_container = 2131492885;
			
			// aapt resource value: 0x7f0c0016
			public const int mtrl_internal_children_alpha_tag = 2131492886;
			
			// aapt resource value: 0x7f0c002b
			public const int multiply = 2131492907;
			
			// aapt resource value: 0x7f0c00f3
			public const int navigation_header_container = 2131493107;
			
			// aapt resource value: 0x7f0c004f
			public const int never = 2131492943;
			
			// aapt resource value: 0x7f0c0032
			public const int none = 2131492914;
			
			// aapt resource value: 0x7f0c0029
			public const int normal = 2131492905;
			
			// aapt resource value: 0x7f0c0141
			public const int notification_background = 2131493185;
			
			// aapt resource value: 0x7f0c013b
			public const int notification_main_column = 2131493179;
			
			// aapt resource value: 0x7f0c013a
			public const int notification_main_column_container = 2131493178;
			
			// aapt resource value: 0x7f0c006c
			public const int outline = 2131492972;
			
			// aapt resource value: 0x7f0c0063
			public const int parallax = 2131492963;
			
			// aapt resource value: 0x7f0c0080
			public const int parentPanel = 2131492992;
			
			// aapt resource value: 0x7f0c000c
			public const int parent_matrix = 2131492876;
			
			// aapt resource value: 0x7f0c0064
			public const int pin = 2131492964;
			
			// aapt resource value: 0x7f0c0007
			public const int progress_circular = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public const int progress_horizontal = 2131492872;
			
			// aapt resource value: 0x7f0c0093
			public const int radio = 2131493011;
			
			// aapt resource value: 0x7f0c0146
			public const int recycler_view = 2131493190;
			
			// aapt resource value: 0x7f0c0061
			public const int right = 2131492961;
			
			// aapt resource value: 0x7f0c0140
			public const int right_icon = 2131493184;
			
			// aapt resource value: 0x7f0c013c
			public const int right_side = 2131493180;
			
			// aapt resource value: 0x7f0c000d
			public const int save_image_matrix = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public const int save_non_transition_alpha = 2131492878;
			
			// aapt resource value: 0x7f0c000f
			public const int save_scale_type = 2131492879;
			
			// aapt resource value: 0x7f0c002c
			public const int screen = 2131492908;
			
			// aapt resource value: 0x7f0c0056
			public const int scroll = 2131492950;
			
			// aapt resource value: 0x7f0c0086
			public const int scrollIndicatorDown = 2131492998;
			
			// aapt resource value: 0x7f0c0082
			public const int scrollIndicatorUp = 2131492994;
			
			// aapt resource value: 0x7f0c0083
			public const int scrollView = 2131492995;
			
			// aapt resource value: 0x7f0c0069
			public const int scrollable = 2131492969;
			
			// aapt resource value: 0x7f0c009d
			public const int search_badge = 2131493021;
			
			// aapt resource value: 0x7f0c009c
			public const int search_bar = 2131493020;
			
			// aapt resource value: 0x7f0c009e
			public const int search_button = 2131493022;
			
			// aapt resource value: 0x7f0c00a3
			public const int search_close_btn = 2131493027;
			
			// aapt resource value: 0x7f0c009f
			public const int search_edit_frame = 2131493023;
			
			// aapt resource value: 0x7f0c00a5
			public const int search_go_btn = 2131493029;
			
			// aapt resource value: 0x7f0c00a0
			public const int search_mag_icon = 2131493024;
			
			// aapt resource value: 0x7f0c00a1
			public const int search_plate = 2131493025;
			
			// aapt resource value: 0x7f0c00a2
			public const int search_src_text = 2131493026;
			
			// aapt resource value: 0x7f0c00a6
			public const int search_voice_btn = 2131493030;
			
			// aapt resource value: 0x7f0c0147
			public const int seekbar = 2131493191;
			
			// aapt resource value: 0x7f0c0148
			public const int seekbar_value = 2131493192;
			
			// aapt resource value: 0x7f0c00a7
			public const int select_dialog_listview = 2131493031;
			
			// aapt resource value: 0x7f0c005b
			public const int selected = 2131492955;
			
			// aapt resource value: 0x7f0c008f
			public const int shortcut = 2131493007;
			
			// aapt resource value: 0x7f0c003d
			public const int showCustom = 2131492925;
			
			// aapt resource value: 0x7f0c003e
			public const int showHome = 2131492926;
			
			// aapt resource value: 0x7f0c003f
			public const int showTitle = 2131492927;
			
			// aapt resource value: 0x7f0c00ed
			public const int smallLabel = 2131493101;
			
			// aapt resource value: 0x7f0c0017
			public const int snackbar_action = 2131492887;
			
			// aapt resource value: 0x7f0c0018
			public const int snackbar_text = 2131492888;
			
			// aapt resource value: 0x7f0c0057
			public const int snap = 2131492951;
			
			// aapt resource value: 0x7f0c0058
			public const int snapMargins = 2131492952;
			
			// aapt resource value: 0x7f0c007f
			public const int spacer = 2131492991;
			
			// aapt resource value: 0x7f0c0145
			public const int spinner = 2131493189;
			
			// aapt resource value: 0x7f0c0009
			public const int split_action_bar = 2131492873;
			
			// aapt resource value: 0x7f0c002d
			public const int src_atop = 2131492909;
			
			// aapt resource value: 0x7f0c002e
			public const int src_in = 2131492910;
			
			// aapt resource value: 0x7f0c002f
			public const int src_over = 2131492911;
			
			// aapt resource value: 0x7f0c0034
			public const int standard = 2131492916;
			
			// aapt resource value: 0x7f0c0062
			public const int start = 2131492962;
			
			// aapt resource value: 0x7f0c0137
			public const int status_bar_latest_event_content = 2131493175;
			
			// aapt resource value: 0x7f0c0067
			public const int stretch = 2131492967;
			
			// aapt resource value: 0x7f0c0090
			public const int submenuarrow = 2131493008;
			
			// aapt resource value: 0x7f0c00a4
			public const int submit_area = 2131493028;
			
			// aapt resource value: 0x7f0c0149
			public const int switchWidget = 2131493193;
			
			// aapt resource value: 0x7f0c003a
			public const int tabMode = 2131492922;
			
			// aapt resource value: 0x7f0c001f
			public const int tag_transition_group = 2131492895;
			
			// aapt resource value: 0x7f0c0020
			public const int tag_unhandled_key_event_manager = 2131492896;
			
			// aapt resource value: 0x7f0c0021
			public const int tag_unhandled_key_listeners = 2131492897;
			
			// aapt resource value: 0x7f0c00d8
			public const int test = 2131493080;
			
			// aapt resource value: 0x7f0c0022
			public const int text = 2131492898;
			
			// aapt resource value: 0x7f0c0023
			public const int text2 = 2131492899;
			
			// aapt resource value: 0x7f0c0085
			public const int textSpacerNoButtons = 2131492997;
			
			// aapt resource value: 0x7f0c0084
			public const int textSpacerNoTitle = 2131492996;
			
			// aapt resource value: 0x7f0c0066
			public const int textStart = 2131492966;
			
			// aapt resource value: 0x7f0c00f8
			public const int text_input_password_toggle = 2131493112;
			
			// aapt resource value: 0x7f0c0019
			public const int textinput_counter = 2131492889;
			
			// aapt resource value: 0x7f0c001a
			public const int textinput_error = 2131492890;
			
			// aapt resource value: 0x7f0c001b
			public const int textinput_helper_text = 2131492891;
			
			// aapt resource value: 0x7f0c013d
			public const int time = 2131493181;
			
			// aapt resource value: 0x7f0c0024
			public const int title = 2131492900;
			
			// aapt resource value: 0x7f0c008c
			public const int titleDividerNoCustom = 2131493004;
			
			// aapt resource value: 0x7f0c008a
			public const int title_template = 2131493002;
			
			// aapt resource value: 0x7f0c00aa
			public const int toolbar = 2131493034;
			
			// aapt resource value: 0x7f0c0052
			public const int top = 2131492946;
			
			// aapt resource value: 0x7f0c0089
			public const int topPanel = 2131493001;
			
			// aapt resource value: 0x7f0c00f1
			public const int touch_outside = 2131493105;
			
			// aapt resource value: 0x7f0c0010
			public const int transition_current_scene = 2131492880;
			
			// aapt resource value: 0x7f0c0011
			public const int transition_layout_save = 2131492881;
			
			// aapt resource value: 0x7f0c0012
			public const int transition_position = 2131492882;
			
			// aapt resource value: 0x7f0c0013
			public const int transition_scene_layoutid_cache = 2131492883;
			
			// aapt resource value: 0x7f0c0014
			public const int transition_transform = 2131492884;
			
			// aapt resource value: 0x7f0c0041
			public const int uniform = 2131492929;
			
			// aapt resource value: 0x7f0c005c
			public const int unlabeled = 2131492956;
			
			// aapt resource value: 0x7f0c000a
			public const int up = 2131492874;
			
			// aapt resource value: 0x7f0c0040
			public const int useLogo = 2131492928;
			
			// aapt resource value: 0x7f0c001c
			public const int view_offset_helper = 2131492892;
			
			// aapt resource value: 0x7f0c014a
			public const int visible = 2131493194;
			
			// aapt resource value: 0x7f0c00a9
			public const int webview = 2131493033;
			
			// aapt resource value: 0x7f0c0035
			public const int wide = 2131492917;
			
			// aapt resource value: 0x7f0c0050
			public const int withText = 2131492944;
			
			// aapt resource value: 0x7f0c0042
			public const int wrap_content = 2131492930;
			// aapt resource value: 0x7f0c014e
			public const int action_appbarLayout = 2131493198;
			// aapt resource value: 0x7f0c014f
			public const int action_more = 2131493199;
			// aapt resource value: 0x7f0c0150
			public const int action_search = 2131493200;
			// aapt resource value: 0x7f0c0151
			public const int beacon = 2131493201;
			// aapt resource value: 0x7f0c0152
			public const int beacon_button = 2131493202;
			// aapt resource value: 0x7f0c0153
			public const int billing_code = 2131493203;
			// aapt resource value: 0x7f0c0154
			public const int billing_code_text = 2131493204;
			// aapt resource value: 0x7f0c0155
			public const int billingCodeItemAction = 2131493205;
			// aapt resource value: 0x7f0c0156
			public const int billingCodeItemDescription = 2131493206;
			// aapt resource value: 0x7f0c0157
			public const int billingCodeItemPath = 2131493207;
			// aapt resource value: 0x7f0c0158
			public const int binding = 2131493208;
			// aapt resource value: 0x7f0c0159
			public const int btn_OpenEmail = 2131493209;
			// aapt resource value: 0x7f0c015a
			public const int button_cancel = 2131493210;
			// aapt resource value: 0x7f0c015b
			public const int button_left = 2131493211;
			// aapt resource value: 0x7f0c015c
			public const int button_print_job = 2131493212;
			// aapt resource value: 0x7f0c015d
			public const int button_right = 2131493213;
			// aapt resource value: 0x7f0c015e
			public const int button_select = 2131493214;
			// aapt resource value: 0x7f0c015f
			public const int ButtonDecrement = 2131493215;
			// aapt resource value: 0x7f0c0160
			public const int ButtonIncrement = 2131493216;
			// aapt resource value: 0x7f0c0161
			public const int camera_preview = 2131493217;
			// aapt resource value: 0x7f0c0162
			public const int color = 2131493218;
			// aapt resource value: 0x7f0c0163
			public const int copies_decrease = 2131493219;
			// aapt resource value: 0x7f0c0164
			public const int copies_increase = 2131493220;
			// aapt resource value: 0x7f0c0165
			public const int copies_input_field = 2131493221;
			// aapt resource value: 0x7f0c0166
			public const int copy_count = 2131493222;
			// aapt resource value: 0x7f0c0167
			public const int down_arrow = 2131493223;
			// aapt resource value: 0x7f0c0168
			public const int EditTextCopyCount = 2131493224;
			// aapt resource value: 0x7f0c0169
			public const int finishing_option_arrow = 2131493225;
			// aapt resource value: 0x7f0c016a
			public const int finishing_option_button_container = 2131493226;
			// aapt resource value: 0x7f0c016c
			public const int finishing_option_page_range_select = 2131493228;
			// aapt resource value: 0x7f0c016d
			public const int folding = 2131493229;
			// aapt resource value: 0x7f0c016e
			public const int fragment_job_context_menu_delete = 2131493230;
			// aapt resource value: 0x7f0c016f
			public const int fragment_job_context_menu_title = 2131493231;
			// aapt resource value: 0x7f0c0170
			public const int fragment_overflow_content = 2131493232;
			// aapt resource value: 0x7f0c0171
			public const int ImageViewIcon = 2131493233;
			// aapt resource value: 0x7f0c0172
			public const int item_description = 2131493234;
			// aapt resource value: 0x7f0c0173
			public const int job_dialog_menu_deselect_all = 2131493235;
			// aapt resource value: 0x7f0c0174
			public const int job_dialog_menu_list_buttons = 2131493236;
			// aapt resource value: 0x7f0c0175
			public const int job_dialog_menu_list_item_icon = 2131493237;
			// aapt resource value: 0x7f0c0176
			public const int job_dialog_menu_list_item_name = 2131493238;
			// aapt resource value: 0x7f0c0177
			public const int job_dialog_menu_option_delete = 2131493239;
			// aapt resource value: 0x7f0c0178
			public const int job_dialog_menu_option_settings = 2131493240;
			// aapt resource value: 0x7f0c0179
			public const int job_dialog_menu_option_sort_by_date = 2131493241;
			// aapt resource value: 0x7f0c017a
			public const int job_dialog_menu_option_sort_by_name = 2131493242;
			// aapt resource value: 0x7f0c017b
			public const int job_dialog_menu_select_all = 2131493243;
			// aapt resource value: 0x7f0c017c
			public const int job_dialog_menu_title = 2131493244;
			// aapt resource value: 0x7f0c017d
			public const int job_fragment_layout_empty_swipe_refresh = 2131493245;
			// aapt resource value: 0x7f0c017e
			public const int Job_fragment_layout_loading = 2131493246;
			// aapt resource value: 0x7f0c017f
			public const int Job_fragment_layout_recyclerview_jobs = 2131493247;
			// aapt resource value: 0x7f0c0180
			public const int Job_fragment_layout_swipe_refresh = 2131493248;
			// aapt resource value: 0x7f0c0181
			public const int Job_fragment_layout_title = 2131493249;
			// aapt resource value: 0x7f0c0182
			public const int job_preview = 2131493250;
			// aapt resource value: 0x7f0c0183
			public const int job_title = 2131493251;
			// aapt resource value: 0x7f0c0184
			public const int jobItem_fav = 2131493252;
			// aapt resource value: 0x7f0c0185
			public const int jobItem_info = 2131493253;
			// aapt resource value: 0x7f0c0186
			public const int jobItem_jobDescription = 2131493254;
			// aapt resource value: 0x7f0c0187
			public const int jobItem_jobName = 2131493255;
			// aapt resource value: 0x7f0c0188
			public const int jobOwner = 2131493256;
			// aapt resource value: 0x7f0c0189
			public const int jobSide = 2131493257;
			// aapt resource value: 0x7f0c018a
			public const int LayoutBillingCodeEmpty = 2131493258;
			// aapt resource value: 0x7f0c018b
			public const int LayoutCopyCount = 2131493259;
			// aapt resource value: 0x7f0c018c
			public const int LayoutGoToDetail = 2131493260;
			// aapt resource value: 0x7f0c018d
			public const int LayoutLoading = 2131493261;
			// aapt resource value: 0x7f0c018e
			public const int loadLayout = 2131493262;
			// aapt resource value: 0x7f0c018f
			public const int login_billing_code_empty = 2131493263;
			// aapt resource value: 0x7f0c0190
			public const int login_billing_codes = 2131493264;
			// aapt resource value: 0x7f0c0191
			public const int login_billing_codes_loading = 2131493265;
			// aapt resource value: 0x7f0c0192
			public const int modification_date = 2131493266;
			// aapt resource value: 0x7f0c0193
			public const int nfc_overlay = 2131493267;
			// aapt resource value: 0x7f0c0194
			public const int page_range = 2131493268;
			// aapt resource value: 0x7f0c0195
			public const int page_range_all_pages = 2131493269;
			// aapt resource value: 0x7f0c0196
			public const int page_range_select = 2131493270;
			// aapt resource value: 0x7f0c0197
			public const int Pb_waiting = 2131493271;
			// aapt resource value: 0x7f0c0198
			public const int preview_container = 2131493272;
			// aapt resource value: 0x7f0c0199
			public const int punching = 2131493273;
			// aapt resource value: 0x7f0c019a
			public const int qr_beacon_underline_beacon = 2131493274;
			// aapt resource value: 0x7f0c019b
			public const int qr_beacon_underline_qr = 2131493275;
			// aapt resource value: 0x7f0c019c
			public const int qr_button = 2131493276;
			// aapt resource value: 0x7f0c019d
			public const int queue = 2131493277;
			// aapt resource value: 0x7f0c019e
			public const int range_page_from = 2131493278;
			// aapt resource value: 0x7f0c019f
			public const int range_page_from_label = 2131493279;
			// aapt resource value: 0x7f0c01a0
			public const int range_page_to = 2131493280;
			// aapt resource value: 0x7f0c01a1
			public const int range_page_to_label = 2131493281;
			// aapt resource value: 0x7f0c01a2
			public const int RecyclerViewResults = 2131493282;
			// aapt resource value: 0x7f0c01a3
			public const int scroll_view = 2131493283;
			// aapt resource value: 0x7f0c01a4
			public const int staple = 2131493284;
			// aapt resource value: 0x7f0c01a6
			public const int TextViewTitle = 2131493286;
			// aapt resource value: 0x7f0c01a7
			public const int toolbar_container = 2131493287;
			// aapt resource value: 0x7f0c01a8
			public const int toolbar_scroll_view = 2131493288;
			// aapt resource value: 0x7f0c01a9
			public const int toolbar_title = 2131493289;
			// aapt resource value: 0x7f0c01aa
			public const int topLayout = 2131493290;
			// aapt resource value: 0x7f0c01ab
			public const int tvEmail = 2131493291;
			// aapt resource value: 0x7f0c01ac
			public const int tvNotReceivedEmail = 2131493292;
			// aapt resource value: 0x7f0c01ad
			public const int up_arrow_view = 2131493293;
			// aapt resource value: 0x7f0c01ae
			public const int view_pager = 2131493294;
			// aapt resource value: 0x7f0c01af
			public const int ViewBluetoothHeaderBackground = 2131493295;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f090001
			public const int abc_config_activityDefaultDur = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int abc_config_activityShortDur = 2131296258;
			
			// aapt resource value: 0x7f090006
			public const int app_bar_elevation_anim_duration = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int bottom_sheet_slide_duration = 2131296263;
			
			// aapt resource value: 0x7f090003
			public const int cancel_button_image_alpha = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int config_tooltipAnimTime = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int design_snackbar_text_max_lines = 2131296261;
			
			// aapt resource value: 0x7f090008
			public const int design_tab_indicator_anim_duration_ms = 2131296264;
			
			// aapt resource value: 0x7f090000
			public const int google_play_services_version = 2131296256;
			
			// aapt resource value: 0x7f090009
			public const int hide_password_duration = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int mtrl_btn_anim_delay_ms = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int mtrl_btn_anim_duration_ms = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int mtrl_chip_anim_duration = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int mtrl_tab_indicator_anim_duration_ms = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int show_password_duration = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int status_bar_notification_info_maxnum = 2131296271;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			// aapt resource value: 0x7f060000
			public const int mtrl_fast_out_linear_in = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int mtrl_fast_out_slow_in = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int mtrl_linear = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int mtrl_linear_out_slow_in = 2131099651;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Mobile.Terminal.Android {
	
	
	public partial class Resource {
		
		public partial class Color {
			
			// aapt resource value: 0x7f0b0085
			public const int abc_background_cache_hint_selector_material_dark = 2131427461;
			
			// aapt resource value: 0x7f0b0086
			public const int abc_background_cache_hint_selector_material_light = 2131427462;
			
			// aapt resource value: 0x7f0b0087
			public const int abc_btn_colored_borderless_text_material = 2131427463;
			
			// aapt resource value: 0x7f0b0088
			public const int abc_btn_colored_text_material = 2131427464;
			
			// aapt resource value: 0x7f0b0089
			public const int abc_color_highlight_material = 2131427465;
			
			// aapt resource value: 0x7f0b008a
			public const int abc_hint_foreground_material_dark = 2131427466;
			
			// aapt resource value: 0x7f0b008b
			public const int abc_hint_foreground_material_light = 2131427467;
			
			// aapt resource value: 0x7f0b000d
			public const int abc_input_method_navigation_guard = 2131427341;
			
			// aapt resource value: 0x7f0b008c
			public const int abc_primary_text_disable_only_material_dark = 2131427468;
			
			// aapt resource value: 0x7f0b008d
			public const int abc_primary_text_disable_only_material_light = 2131427469;
			
			// aapt resource value: 0x7f0b008e
			public const int abc_primary_text_material_dark = 2131427470;
			
			// aapt resource value: 0x7f0b008f
			public const int abc_primary_text_material_light = 2131427471;
			
			// aapt resource value: 0x7f0b0090
			public const int abc_search_url_text = 2131427472;
			
			// aapt resource value: 0x7f0b000e
			public const int abc_search_url_text_normal = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int abc_search_url_text_pressed = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int abc_search_url_text_selected = 2131427344;
			
			// aapt resource value: 0x7f0b0091
			public const int abc_secondary_text_material_dark = 2131427473;
			
			// aapt resource value: 0x7f0b0092
			public const int abc_secondary_text_material_light = 2131427474;
			
			// aapt resource value: 0x7f0b0093
			public const int abc_tint_btn_checkable = 2131427475;
			
			// aapt resource value: 0x7f0b0094
			public const int abc_tint_default = 2131427476;
			
			// aapt resource value: 0x7f0b0095
			public const int abc_tint_edittext = 2131427477;
			
			// aapt resource value: 0x7f0b0096
			public const int abc_tint_seek_thumb = 2131427478;
			
			// aapt resource value: 0x7f0b0097
			public const int abc_tint_spinner = 2131427479;
			
			// aapt resource value: 0x7f0b0098
			public const int abc_tint_switch_track = 2131427480;
			
			// aapt resource value: 0x7f0b0011
			public const int accent_material_dark = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int accent_material_light = 2131427346;
			
			// aapt resource value: 0x7f0b007c
			public const int alert_dialog_button_color = 2131427452;
			
			// aapt resource value: 0x7f0b0013
			public const int background_floating_material_dark = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int background_floating_material_light = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int background_material_dark = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int background_material_light = 2131427350;
			
			// aapt resource value: 0x7f0b0080
			public const int billing_code_folder_background = 2131427456;
			
			// aapt resource value: 0x7f0b007f
			public const int billing_code_path_current = 2131427455;
			
			// aapt resource value: 0x7f0b0017
			public const int bright_foreground_disabled_material_dark = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int bright_foreground_disabled_material_light = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int bright_foreground_inverse_material_dark = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int bright_foreground_inverse_material_light = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int bright_foreground_material_dark = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int bright_foreground_material_light = 2131427356;
			
			// aapt resource value: 0x7f0b005d
			public const int browser_actions_bg_grey = 2131427421;
			
			// aapt resource value: 0x7f0b005e
			public const int browser_actions_divider_color = 2131427422;
			
			// aapt resource value: 0x7f0b005f
			public const int browser_actions_text_color = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public const int browser_actions_title_color = 2131427424;
			
			// aapt resource value: 0x7f0b001d
			public const int button_material_dark = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int button_material_light = 2131427358;
			
			// aapt resource value: 0x7f0b0099
			public const int button_text_color = 2131427481;
			
			// aapt resource value: 0x7f0b009a
			public const int button_toggle_text_color = 2131427482;
			
			// aapt resource value: 0x7f0b0009
			public const int cardview_dark_background = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int cardview_light_background = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int cardview_shadow_end_color = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int cardview_shadow_start_color = 2131427340;
			
			// aapt resource value: 0x7f0b009b
			public const int common_google_signin_btn_text_dark = 2131427483;
			
			// aapt resource value: 0x7f0b0000
			public const int common_google_signin_btn_text_dark_default = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int common_google_signin_btn_text_dark_disabled = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int common_google_signin_btn_text_dark_focused = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int common_google_signin_btn_text_dark_pressed = 2131427331;
			
			// aapt resource value: 0x7f0b009c
			public const int common_google_signin_btn_text_light = 2131427484;
			
			// aapt resource value: 0x7f0b0004
			public const int common_google_signin_btn_text_light_default = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int common_google_signin_btn_text_light_disabled = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int common_google_signin_btn_text_light_focused = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int common_google_signin_btn_text_light_pressed = 2131427335;
			
			// aapt resource value: 0x7f0b009d
			public const int common_google_signin_btn_tint = 2131427485;
			
			// aapt resource value: 0x7f0b004a
			public const int design_bottom_navigation_shadow_color = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int design_default_color_primary = 2131427403;
			
			// aapt resource value: 0x7f0b004c
			public const int design_default_color_primary_dark = 2131427404;
			
			// aapt resource value: 0x7f0b009e
			public const int design_error = 2131427486;
			
			// aapt resource value: 0x7f0b004d
			public const int design_fab_shadow_end_color = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int design_fab_shadow_mid_color = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int design_fab_shadow_start_color = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public const int design_fab_stroke_end_inner_color = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public const int design_fab_stroke_end_outer_color = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public const int design_fab_stroke_top_inner_color = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int design_fab_stroke_top_outer_color = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int design_snackbar_background_color = 2131427412;
			
			// aapt resource value: 0x7f0b009f
			public const int design_tint_password_toggle = 2131427487;
			
			// aapt resource value: 0x7f0b001f
			public const int dim_foreground_disabled_material_dark = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int dim_foreground_disabled_material_light = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int dim_foreground_material_dark = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int dim_foreground_material_light = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int error_color_material_dark = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int error_color_material_light = 2131427364;
			
			// aapt resource value: 0x7f0b0078
			public const int finishing_category_text = 2131427448;
			
			// aapt resource value: 0x7f0b0079
			public const int finishing_divider = 2131427449;
			
			// aapt resource value: 0x7f0b0025
			public const int foreground_material_dark = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public const int foreground_material_light = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public const int highlighted_text_material_dark = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int highlighted_text_material_light = 2131427368;
			
			// aapt resource value: 0x7f0b00a0
			public const int HintColorSelector = 2131427488;
			
			// aapt resource value: 0x7f0b007e
			public const int item_list_background_incompatible = 2131427454;
			
			// aapt resource value: 0x7f0b007a
			public const int item_list_ripple_background = 2131427450;
			
			// aapt resource value: 0x7f0b007b
			public const int item_list_ripple_foreground = 2131427451;
			
			// aapt resource value: 0x7f0b0073
			public const int item_selected_background_color = 2131427443;
			
			// aapt resource value: 0x7f0b0077
			public const int login_wrong_password_color = 2131427447;
			
			// aapt resource value: 0x7f0b0029
			public const int material_blue_grey_800 = 2131427369;
			
			// aapt resource value: 0x7f0b002a
			public const int material_blue_grey_900 = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public const int material_blue_grey_950 = 2131427371;
			
			// aapt resource value: 0x7f0b002c
			public const int material_deep_teal_200 = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int material_deep_teal_500 = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int material_grey_100 = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int material_grey_300 = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int material_grey_50 = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int material_grey_600 = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int material_grey_800 = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int material_grey_850 = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public const int material_grey_900 = 2131427380;
			
			// aapt resource value: 0x7f0b0063
			public const int md_btn_selected = 2131427427;
			
			// aapt resource value: 0x7f0b0064
			public const int md_btn_selected_dark = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int md_divider_black = 2131427429;
			
			// aapt resource value: 0x7f0b0066
			public const int md_divider_white = 2131427430;
			
			// aapt resource value: 0x7f0b0067
			public const int md_edittext_error = 2131427431;
			
			// aapt resource value: 0x7f0b0068
			public const int md_material_blue_600 = 2131427432;
			
			// aapt resource value: 0x7f0b0069
			public const int md_material_blue_800 = 2131427433;
			
			// aapt resource value: 0x7f0b00a1
			public const int mtrl_bottom_nav_colored_item_tint = 2131427489;
			
			// aapt resource value: 0x7f0b00a2
			public const int mtrl_bottom_nav_item_tint = 2131427490;
			
			// aapt resource value: 0x7f0b0055
			public const int mtrl_btn_bg_color_disabled = 2131427413;
			
			// aapt resource value: 0x7f0b00a3
			public const int mtrl_btn_bg_color_selector = 2131427491;
			
			// aapt resource value: 0x7f0b00a4
			public const int mtrl_btn_ripple_color = 2131427492;
			
			// aapt resource value: 0x7f0b00a5
			public const int mtrl_btn_stroke_color_selector = 2131427493;
			
			// aapt resource value: 0x7f0b00a6
			public const int mtrl_btn_text_btn_ripple_color = 2131427494;
			
			// aapt resource value: 0x7f0b0056
			public const int mtrl_btn_text_color_disabled = 2131427414;
			
			// aapt resource value: 0x7f0b00a7
			public const int mtrl_btn_text_color_selector = 2131427495;
			
			// aapt resource value: 0x7f0b0057
			public const int mtrl_btn_transparent_bg_color = 2131427415;
			
			// aapt resource value: 0x7f0b00a8
			public const int mtrl_chip_background_color = 2131427496;
			
			// aapt resource value: 0x7f0b00a9
			public const int mtrl_chip_close_icon_tint = 2131427497;
			
			// aapt resource value: 0x7f0b00aa
			public const int mtrl_chip_ripple_color = 2131427498;
			
			// aapt resource value: 0x7f0b00ab
			public const int mtrl_chip_text_color = 2131427499;
			
			// aapt resource value: 0x7f0b00ac
			public const int mtrl_fab_ripple_color = 2131427500;
			
			// aapt resource value: 0x7f0b0058
			public const int mtrl_scrim_color = 2131427416;
			
			// aapt resource value: 0x7f0b00ad
			public const int mtrl_tabs_colored_ripple_color = 2131427501;
			
			// aapt resource value: 0x7f0b00ae
			public const int mtrl_tabs_icon_color_selector = 2131427502;
			
			// aapt resource value: 0x7f0b00af
			public const int mtrl_tabs_icon_color_selector_colored = 2131427503;
			
			// aapt resource value: 0x7f0b00b0
			public const int mtrl_tabs_legacy_text_color_selector = 2131427504;
			
			// aapt resource value: 0x7f0b00b1
			public const int mtrl_tabs_ripple_color = 2131427505;
			
			// aapt resource value: 0x7f0b00b2
			public const int mtrl_text_btn_text_color_selector = 2131427506;
			
			// aapt resource value: 0x7f0b0059
			public const int mtrl_textinput_default_box_stroke_color = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public const int mtrl_textinput_disabled_color = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public const int mtrl_textinput_filled_box_default_background_color = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public const int mtrl_textinput_hovered_box_stroke_color = 2131427420;
			
			// aapt resource value: 0x7f0b0061
			public const int notification_action_color_filter = 2131427425;
			
			// aapt resource value: 0x7f0b0062
			public const int notification_icon_bg_color = 2131427426;
			
			// aapt resource value: 0x7f0b0049
			public const int notification_material_background_media_default_color = 2131427401;
			
			// aapt resource value: 0x7f0b0008
			public const int preference_fallback_accent_color = 2131427336;
			
			// aapt resource value: 0x7f0b0035
			public const int primary_dark_material_dark = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int primary_dark_material_light = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int primary_material_dark = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int primary_material_light = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int primary_text_default_material_dark = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int primary_text_default_material_light = 2131427386;
			
			// aapt resource value: 0x7f0b003b
			public const int primary_text_disabled_material_dark = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int primary_text_disabled_material_light = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int ripple_material_dark = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int ripple_material_light = 2131427390;
			
			// aapt resource value: 0x7f0b006d
			public const int welsario_accent_color = 2131427437;
			
			// aapt resource value: 0x7f0b0076
			public const int welsario_checkbox_blue = 2131427446;
			
			// aapt resource value: 0x7f0b006e
			public const int welsario_control_color = 2131427438;
			
			// aapt resource value: 0x7f0b0082
			public const int welsario_dark_primar_color = 2131427458;
			
			// aapt resource value: 0x7f0b0084
			public const int welsario_dark_ripple_color = 2131427460;
			
			// aapt resource value: 0x7f0b0083
			public const int welsario_dark_secondary_color = 2131427459;
			
			// aapt resource value: 0x7f0b006f
			public const int welsario_dark_text_color = 2131427439;
			
			// aapt resource value: 0x7f0b0071
			public const int welsario_edit_text_hint_active = 2131427441;
			
			// aapt resource value: 0x7f0b0070
			public const int welsario_edit_text_hint_basic = 2131427440;
			
			// aapt resource value: 0x7f0b0075
			public const int welsario_gray = 2131427445;
			
			// aapt resource value: 0x7f0b006b
			public const int welsario_main_color = 2131427435;
			
			// aapt resource value: 0x7f0b006a
			public const int welsario_main_color_transparent = 2131427434;
			
			// aapt resource value: 0x7f0b0074
			public const int welsario_orange = 2131427444;
			
			// aapt resource value: 0x7f0b006c
			public const int welsario_secondary_color = 2131427436;
			
			// aapt resource value: 0x7f0b0072
			public const int welsario_tabhost_text_color = 2131427442;
			
			// aapt resource value: 0x7f0b003f
			public const int secondary_text_default_material_dark = 2131427391;
			
			// aapt resource value: 0x7f0b0040
			public const int secondary_text_default_material_light = 2131427392;
			
			// aapt resource value: 0x7f0b0041
			public const int secondary_text_disabled_material_dark = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int secondary_text_disabled_material_light = 2131427394;
			
			// aapt resource value: 0x7f0b0081
			public const int settings_divider = 2131427457;
			
			// aapt resource value: 0x7f0b0043
			public const int switch_thumb_disabled_material_dark = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int switch_thumb_disabled_material_light = 2131427396;
			
			// aapt resource value: 0x7f0b00b3
			public const int switch_thumb_material_dark = 2131427507;
			
			// aapt resource value: 0x7f0b00b4
			public const int switch_thumb_material_light = 2131427508;
			
			// aapt resource value: 0x7f0b0045
			public const int switch_thumb_normal_material_dark = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public const int switch_thumb_normal_material_light = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int tooltip_background_dark = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int tooltip_background_light = 2131427400;
			
			// aapt resource value: 0x7f0b007d
			public const int view_pager_divider = 2131427453;
			// aapt resource value: 0x7f0b00b5
			public const int colorAccent = 2131427509;
			// aapt resource value: 0x7f0b00b6
			public const int colorSecondary = 2131427510;
			// aapt resource value: 0x7f0b00b7
			public const int highlight_color = 2131427511;
			// aapt resource value: 0x7f0b00b8
			public const int textGray = 2131427512;
			// aapt resource value: 0x7f0b00b9
			public const int white = 2131427513;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f0d001a
			public const int abc_action_bar_content_inset_material = 2131558426;
			
			// aapt resource value: 0x7f0d001b
			public const int abc_action_bar_content_inset_with_nav = 2131558427;
			
			// aapt resource value: 0x7f0d0010
			public const int abc_action_bar_default_height_material = 2131558416;
			
			// aapt resource value: 0x7f0d001c
			public const int abc_action_bar_default_padding_end_material = 2131558428;
			
			// aapt resource value: 0x7f0d001d
			public const int abc_action_bar_default_padding_start_material = 2131558429;
			
			// aapt resource value: 0x7f0d001f
			public const int abc_action_bar_elevation_material = 2131558431;
			
			// aapt resource value: 0x7f0d0020
			public const int abc_action_bar_icon_vertical_padding_material = 2131558432;
			
			// aapt resource value: 0x7f0d0021
			public const int abc_action_bar_overflow_padding_end_material = 2131558433;
			
			// aapt resource value: 0x7f0d0022
			public const int abc_action_bar_overflow_padding_start_material = 2131558434;
			
			// aapt resource value: 0x7f0d0023
			public const int abc_action_bar_stacked_max_height = 2131558435;
			
			// aapt resource value: 0x7f0d0024
			public const int abc_action_bar_stacked_tab_max_width = 2131558436;
			
			// aapt resource value: 0x7f0d0025
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131558437;
			
			// aapt resource value: 0x7f0d0026
			public const int abc_action_bar_subtitle_top_margin_material = 2131558438;
			
			// aapt resource value: 0x7f0d0027
			public const int abc_action_button_min_height_material = 2131558439;
			
			// aapt resource value: 0x7f0d0028
			public const int abc_action_button_min_width_material = 2131558440;
			
			// aapt resource value: 0x7f0d0029
			public const int abc_action_button_min_width_overflow_material = 2131558441;
			
			// aapt resource value: 0x7f0d000f
			public const int abc_alert_dialog_button_bar_height = 2131558415;
			
			// aapt resource value: 0x7f0d002a
			public const int abc_alert_dialog_button_dimen = 2131558442;
			
			// aapt resource value: 0x7f0d002b
			public const int abc_button_inset_horizontal_material = 2131558443;
			
			// aapt resource value: 0x7f0d002c
			public const int abc_button_inset_vertical_material = 2131558444;
			
			// aapt resource value: 0x7f0d002d
			public const int abc_button_padding_horizontal_material = 2131558445;
			
			// aapt resource value: 0x7f0d002e
			public const int abc_button_padding_vertical_material = 2131558446;
			
			// aapt resource value: 0x7f0d002f
			public const int abc_cascading_menus_min_smallest_width = 2131558447;
			
			// aapt resource value: 0x7f0d0013
			public const int abc_config_prefDialogWidth = 2131558419;
			
			// aapt resource value: 0x7f0d0030
			public const int abc_control_corner_material = 2131558448;
			
			// aapt resource value: 0x7f0d0031
			public const int abc_control_inset_material = 2131558449;
			
			// aapt resource value: 0x7f0d0032
			public const int abc_control_padding_material = 2131558450;
			
			// aapt resource value: 0x7f0d0033
			public const int abc_dialog_corner_radius_material = 2131558451;
			
			// aapt resource value: 0x7f0d0014
			public const int abc_dialog_fixed_height_major = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public const int abc_dialog_fixed_height_minor = 2131558421;
			
			// aapt resource value: 0x7f0d0016
			public const int abc_dialog_fixed_width_major = 2131558422;
			
			// aapt resource value: 0x7f0d0017
			public const int abc_dialog_fixed_width_minor = 2131558423;
			
			// aapt resource value: 0x7f0d0034
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131558452;
			
			// aapt resource value: 0x7f0d0035
			public const int abc_dialog_list_padding_top_no_title = 2131558453;
			
			// aapt resource value: 0x7f0d0018
			public const int abc_dialog_min_width_major = 2131558424;
			
			// aapt resource value: 0x7f0d0019
			public const int abc_dialog_min_width_minor = 2131558425;
			
			// aapt resource value: 0x7f0d0036
			public const int abc_dialog_padding_material = 2131558454;
			
			// aapt resource value: 0x7f0d0037
			public const int abc_dialog_padding_top_material = 2131558455;
			
			// aapt resource value: 0x7f0d0038
			public const int abc_dialog_title_divider_material = 2131558456;
			
			// aapt resource value: 0x7f0d0039
			public const int abc_disabled_alpha_material_dark = 2131558457;
			
			// aapt resource value: 0x7f0d003a
			public const int abc_disabled_alpha_material_light = 2131558458;
			
			// aapt resource value: 0x7f0d003b
			public const int abc_dropdownitem_icon_width = 2131558459;
			
			// aapt resource value: 0x7f0d003c
			public const int abc_dropdownitem_text_padding_left = 2131558460;
			
			// aapt resource value: 0x7f0d003d
			public const int abc_dropdownitem_text_padding_right = 2131558461;
			
			// aapt resource value: 0x7f0d003e
			public const int abc_edit_text_inset_bottom_material = 2131558462;
			
			// aapt resource value: 0x7f0d003f
			public const int abc_edit_text_inset_horizontal_material = 2131558463;
			
			// aapt resource value: 0x7f0d0040
			public const int abc_edit_text_inset_top_material = 2131558464;
			
			// aapt resource value: 0x7f0d0041
			public const int abc_floating_window_z = 2131558465;
			
			// aapt resource value: 0x7f0d0042
			public const int abc_list_item_padding_horizontal_material = 2131558466;
			
			// aapt resource value: 0x7f0d0043
			public const int abc_panel_menu_list_width = 2131558467;
			
			// aapt resource value: 0x7f0d0044
			public const int abc_progress_bar_height_material = 2131558468;
			
			// aapt resource value: 0x7f0d0045
			public const int abc_search_view_preferred_height = 2131558469;
			
			// aapt resource value: 0x7f0d0046
			public const int abc_search_view_preferred_width = 2131558470;
			
			// aapt resource value: 0x7f0d0047
			public const int abc_seekbar_track_background_height_material = 2131558471;
			
			// aapt resource value: 0x7f0d0048
			public const int abc_seekbar_track_progress_height_material = 2131558472;
			
			// aapt resource value: 0x7f0d0049
			public const int abc_select_dialog_padding_start_material = 2131558473;
			
			// aapt resource value: 0x7f0d001e
			public const int abc_switch_padding = 2131558430;
			
			// aapt resource value: 0x7f0d004a
			public const int abc_text_size_body_1_material = 2131558474;
			
			// aapt resource value: 0x7f0d004b
			public const int abc_text_size_body_2_material = 2131558475;
			
			// aapt resource value: 0x7f0d004c
			public const int abc_text_size_button_material = 2131558476;
			
			// aapt resource value: 0x7f0d004d
			public const int abc_text_size_caption_material = 2131558477;
			
			// aapt resource value: 0x7f0d004e
			public const int abc_text_size_display_1_material = 2131558478;
			
			// aapt resource value: 0x7f0d004f
			public const int abc_text_size_display_2_material = 2131558479;
			
			// aapt resource value: 0x7f0d0050
			public const int abc_text_size_display_3_material = 2131558480;
			
			// aapt resource value: 0x7f0d0051
			public const int abc_text_size_display_4_material = 2131558481;
			
			// aapt resource value: 0x7f0d0052
			public const int abc_text_size_headline_material = 2131558482;
			
			// aapt resource value: 0x7f0d0053
			public const int abc_text_size_large_material = 2131558483;
			
			// aapt resource value: 0x7f0d0054
			public const int abc_text_size_medium_material = 2131558484;
			
			// aapt resource value: 0x7f0d0055
			public const int abc_text_size_menu_header_material = 2131558485;
			
			// aapt resource value: 0x7f0d0056
			public const int abc_text_size_menu_material = 2131558486;
			
			// aapt resource value: 0x7f0d0057
			public const int abc_text_size_small_material = 2131558487;
			
			// aapt resource value: 0x7f0d0058
			public const int abc_text_size_subhead_material = 2131558488;
			
			// aapt resource value: 0x7f0d0011
			public const int abc_text_size_subtitle_material_toolbar = 2131558417;
			
			// aapt resource value: 0x7f0d0059
			public const int abc_text_size_title_material = 2131558489;
			
			// aapt resource value: 0x7f0d0012
			public const int abc_text_size_title_material_toolbar = 2131558418;
			
			// aapt resource value: 0x7f0d00cb
			public const int browser_actions_context_menu_max_width = 2131558603;
			
			// aapt resource value: 0x7f0d00cc
			public const int browser_actions_context_menu_min_padding = 2131558604;
			
			// aapt resource value: 0x7f0d000c
			public const int cardview_compat_inset_shadow = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int cardview_default_elevation = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int cardview_default_radius = 2131558414;
			
			// aapt resource value: 0x7f0d00e4
			public const int circular_progress_border = 2131558628;
			
			// aapt resource value: 0x7f0d00d1
			public const int compat_button_inset_horizontal_material = 2131558609;
			
			// aapt resource value: 0x7f0d00d2
			public const int compat_button_inset_vertical_material = 2131558610;
			
			// aapt resource value: 0x7f0d00d3
			public const int compat_button_padding_horizontal_material = 2131558611;
			
			// aapt resource value: 0x7f0d00d4
			public const int compat_button_padding_vertical_material = 2131558612;
			
			// aapt resource value: 0x7f0d00d5
			public const int compat_control_corner_material = 2131558613;
			
			// aapt resource value: 0x7f0d00d6
			public const int compat_notification_large_icon_max_height = 2131558614;
			
			// aapt resource value: 0x7f0d00d7
			public const int compat_notification_large_icon_max_width = 2131558615;
			
			// aapt resource value: 0x7f0d0077
			public const int design_appbar_elevation = 2131558519;
			
			// aapt resource value: 0x7f0d0078
			public const int design_bottom_navigation_active_item_max_width = 2131558520;
			
			// aapt resource value: 0x7f0d0079
			public const int design_bottom_navigation_active_item_min_width = 2131558521;
			
			// aapt resource value: 0x7f0d007a
			public const int design_bottom_navigation_active_text_size = 2131558522;
			
			// aapt resource value: 0x7f0d007b
			public const int design_bottom_navigation_elevation = 2131558523;
			
			// aapt resource value: 0x7f0d007c
			public const int design_bottom_navigation_height = 2131558524;
			
			// aapt resource value: 0x7f0d007d
			public const int design_bottom_navigation_icon_size = 2131558525;
			
			// aapt resource value: 0x7f0d007e
			public const int design_bottom_navigation_item_max_width = 2131558526;
			
			// aapt resource value: 0x7f0d007f
			public const int design_bottom_navigation_item_min_width = 2131558527;
			
			// aapt resource value: 0x7f0d0080
			public const int design_bottom_navigation_margin = 2131558528;
			
			// aapt resource value: 0x7f0d0081
			public const int design_bottom_navigation_shadow_height = 2131558529;
			
			// aapt resource value: 0x7f0d0082
			public const int design_bottom_navigation_text_size = 2131558530;
			
			// aapt resource value: 0x7f0d0083
			public const int design_bottom_sheet_modal_elevation = 2131558531;
			
			// aapt resource value: 0x7f0d0084
			public const int design_bottom_sheet_peek_height_min = 2131558532;
			
			// aapt resource value: 0x7f0d0085
			public const int design_fab_border_width = 2131558533;
			
			// aapt resource value: 0x7f0d0086
			public const int design_fab_elevation = 2131558534;
			
			// aapt resource value: 0x7f0d0087
			public const int design_fab_image_size = 2131558535;
			
			// aapt resource value: 0x7f0d0088
			public const int design_fab_size_mini = 2131558536;
			
			// aapt resource value: 0x7f0d0089
			public const int design_fab_size_normal = 2131558537;
			
			// aapt resource value: 0x7f0d008a
			public const int design_fab_translation_z_hovered_focused = 2131558538;
			
			// aapt resource value: 0x7f0d008b
			public const int design_fab_translation_z_pressed = 2131558539;
			
			// aapt resource value: 0x7f0d008c
			public const int design_navigation_elevation = 2131558540;
			
			// aapt resource value: 0x7f0d008d
			public const int design_navigation_icon_padding = 2131558541;
			
			// aapt resource value: 0x7f0d008e
			public const int design_navigation_icon_size = 2131558542;
			
			// aapt resource value: 0x7f0d008f
			public const int design_navigation_item_horizontal_padding = 2131558543;
			
			// aapt resource value: 0x7f0d0090
			public const int design_navigation_item_icon_padding = 2131558544;
			
			// aapt resource value: 0x7f0d006f
			public const int design_navigation_max_width = 2131558511;
			
			// aapt resource value: 0x7f0d0091
			public const int design_navigation_padding_bottom = 2131558545;
			
			// aapt resource value: 0x7f0d0092
			public const int design_navigation_separator_vertical_padding = 2131558546;
			
			// aapt resource value: 0x7f0d0070
			public const int design_snackbar_action_inline_max_width = 2131558512;
			
			// aapt resource value: 0x7f0d0071
			public const int design_snackbar_background_corner_radius = 2131558513;
			
			// aapt resource value: 0x7f0d0093
			public const int design_snackbar_elevation = 2131558547;
			
			// aapt resource value: 0x7f0d0072
			public const int design_snackbar_extra_spacing_horizontal = 2131558514;
			
			// aapt resource value: 0x7f0d0073
			public const int design_snackbar_max_width = 2131558515;
			
			// aapt resource value: 0x7f0d0074
			public const int design_snackbar_min_width = 2131558516;
			
			// aapt resource value: 0x7f0d0094
			public const int design_snackbar_padding_horizontal = 2131558548;
			
			// aapt resource value: 0x7f0d0095
			public const int design_snackbar_padding_vertical = 2131558549;
			
			// aapt resource value: 0x7f0d0075
			public const int design_snackbar_padding_vertical_2lines = 2131558517;
			
			// aapt resource value: 0x7f0d0096
			public const int design_snackbar_text_size = 2131558550;
			
			// aapt resource value: 0x7f0d0097
			public const int design_tab_max_width = 2131558551;
			
			// aapt resource value: 0x7f0d0076
			public const int design_tab_scrollable_min_width = 2131558518;
			
			// aapt resource value: 0x7f0d0098
			public const int design_tab_text_size = 2131558552;
			
			// aapt resource value: 0x7f0d0099
			public const int design_tab_text_size_2line = 2131558553;
			
			// aapt resource value: 0x7f0d009a
			public const int design_textinput_caption_translate_y = 2131558554;
			
			// aapt resource value: 0x7f0d005a
			public const int disabled_alpha_material_dark = 2131558490;
			
			// aapt resource value: 0x7f0d005b
			public const int disabled_alpha_material_light = 2131558491;
			
			// aapt resource value: 0x7f0d0000
			public const int fastscroll_default_thickness = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int fastscroll_margin = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public const int fastscroll_minimum_range = 2131558402;
			
			// aapt resource value: 0x7f0d005c
			public const int highlight_alpha_material_colored = 2131558492;
			
			// aapt resource value: 0x7f0d005d
			public const int highlight_alpha_material_dark = 2131558493;
			
			// aapt resource value: 0x7f0d005e
			public const int highlight_alpha_material_light = 2131558494;
			
			// aapt resource value: 0x7f0d005f
			public const int hint_alpha_material_dark = 2131558495;
			
			// aapt resource value: 0x7f0d0060
			public const int hint_alpha_material_light = 2131558496;
			
			// aapt resource value: 0x7f0d0061
			public const int hint_pressed_alpha_material_dark = 2131558497;
			
			// aapt resource value: 0x7f0d0062
			public const int hint_pressed_alpha_material_light = 2131558498;
			
			// aapt resource value: 0x7f0d0003
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int item_touch_helper_swipe_escape_max_velocity = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int item_touch_helper_swipe_escape_velocity = 2131558405;
			
			// aapt resource value: 0x7f0d00e5
			public const int md_action_corner_radius = 2131558629;
			
			// aapt resource value: 0x7f0d00e6
			public const int md_bg_corner_radius = 2131558630;
			
			// aapt resource value: 0x7f0d00e7
			public const int md_button_frame_vertical_padding = 2131558631;
			
			// aapt resource value: 0x7f0d00e8
			public const int md_button_height = 2131558632;
			
			// aapt resource value: 0x7f0d00e9
			public const int md_button_inset_horizontal = 2131558633;
			
			// aapt resource value: 0x7f0d00ea
			public const int md_button_inset_vertical = 2131558634;
			
			// aapt resource value: 0x7f0d00eb
			public const int md_button_min_width = 2131558635;
			
			// aapt resource value: 0x7f0d00ec
			public const int md_button_padding_frame_side = 2131558636;
			
			// aapt resource value: 0x7f0d00ed
			public const int md_button_padding_horizontal = 2131558637;
			
			// aapt resource value: 0x7f0d00ee
			public const int md_button_padding_horizontal_internalexternal = 2131558638;
			
			// aapt resource value: 0x7f0d00ef
			public const int md_button_padding_vertical = 2131558639;
			
			// aapt resource value: 0x7f0d00f0
			public const int md_button_textpadding_horizontal = 2131558640;
			
			// aapt resource value: 0x7f0d00f1
			public const int md_button_textsize = 2131558641;
			
			// aapt resource value: 0x7f0d00f2
			public const int md_content_padding_bottom = 2131558642;
			
			// aapt resource value: 0x7f0d00f3
			public const int md_content_padding_top = 2131558643;
			
			// aapt resource value: 0x7f0d00f4
			public const int md_content_textsize = 2131558644;
			
			// aapt resource value: 0x7f0d00f5
			public const int md_dialog_frame_margin = 2131558645;
			
			// aapt resource value: 0x7f0d00f6
			public const int md_dialog_horizontal_margin = 2131558646;
			
			// aapt resource value: 0x7f0d00e3
			public const int md_dialog_max_width = 2131558627;
			
			// aapt resource value: 0x7f0d00f7
			public const int md_dialog_vertical_margin = 2131558647;
			
			// aapt resource value: 0x7f0d00f8
			public const int md_divider_height = 2131558648;
			
			// aapt resource value: 0x7f0d00f9
			public const int md_icon_margin = 2131558649;
			
			// aapt resource value: 0x7f0d00fa
			public const int md_icon_max_size = 2131558650;
			
			// aapt resource value: 0x7f0d00fb
			public const int md_listitem_control_margin = 2131558651;
			
			// aapt resource value: 0x7f0d00fc
			public const int md_listitem_height = 2131558652;
			
			// aapt resource value: 0x7f0d00fd
			public const int md_listitem_margin_left = 2131558653;
			
			// aapt resource value: 0x7f0d00fe
			public const int md_listitem_textsize = 2131558654;
			
			// aapt resource value: 0x7f0d00ff
			public const int md_listitem_vertical_margin = 2131558655;
			
			// aapt resource value: 0x7f0d0100
			public const int md_listitem_vertical_margin_choice = 2131558656;
			
			// aapt resource value: 0x7f0d0101
			public const int md_neutral_button_margin = 2131558657;
			
			// aapt resource value: 0x7f0d0102
			public const int md_notitle_vertical_padding = 2131558658;
			
			// aapt resource value: 0x7f0d0103
			public const int md_notitle_vertical_padding_more = 2131558659;
			
			// aapt resource value: 0x7f0d0104
			public const int md_simplelistitem_padding_top = 2131558660;
			
			// aapt resource value: 0x7f0d0105
			public const int md_title_frame_margin_bottom = 2131558661;
			
			// aapt resource value: 0x7f0d0106
			public const int md_title_frame_margin_bottom_less = 2131558662;
			
			// aapt resource value: 0x7f0d0107
			public const int md_title_textsize = 2131558663;
			
			// aapt resource value: 0x7f0d009b
			public const int mtrl_bottomappbar_fabOffsetEndMode = 2131558555;
			
			// aapt resource value: 0x7f0d009c
			public const int mtrl_bottomappbar_fab_cradle_margin = 2131558556;
			
			// aapt resource value: 0x7f0d009d
			public const int mtrl_bottomappbar_fab_cradle_rounded_corner_radius = 2131558557;
			
			// aapt resource value: 0x7f0d009e
			public const int mtrl_bottomappbar_fab_cradle_vertical_offset = 2131558558;
			
			// aapt resource value: 0x7f0d009f
			public const int mtrl_bottomappbar_height = 2131558559;
			
			// aapt resource value: 0x7f0d00a0
			public const int mtrl_btn_corner_radius = 2131558560;
			
			// aapt resource value: 0x7f0d00a1
			public const int mtrl_btn_dialog_btn_min_width = 2131558561;
			
			// aapt resource value: 0x7f0d00a2
			public const int mtrl_btn_disabled_elevation = 2131558562;
			
			// aapt resource value: 0x7f0d00a3
			public const int mtrl_btn_disabled_z = 2131558563;
			
			// aapt resource value: 0x7f0d00a4
			public const int mtrl_btn_elevation = 2131558564;
			
			// aapt resource value: 0x7f0d00a5
			public const int mtrl_btn_focused_z = 2131558565;
			
			// aapt resource value: 0x7f0d00a6
			public const int mtrl_btn_hovered_z = 2131558566;
			
			// aapt resource value: 0x7f0d00a7
			public const int mtrl_btn_icon_btn_padding_left = 2131558567;
			
			// aapt resource value: 0x7f0d00a8
			public const int mtrl_btn_icon_padding = 2131558568;
			
			// aapt resource value: 0x7f0d00a9
			public const int mtrl_btn_inset = 2131558569;
			
			// aapt resource value: 0x7f0d00aa
			public const int mtrl_btn_letter_spacing = 2131558570;
			
			// aapt resource value: 0x7f0d00ab
			public const int mtrl_btn_padding_bottom = 2131558571;
			
			// aapt resource value: 0x7f0d00ac
			public const int mtrl_btn_padding_left = 2131558572;
			
			// aapt resource value: 0x7f0d00ad
			public const int mtrl_btn_padding_right = 2131558573;
			
			// aapt resource value: 0x7f0d00ae
			public const int mtrl_btn_padding_top = 2131558574;
			
			// aapt resource value: 0x7f0d00af
			public const int mtrl_btn_pressed_z = 2131558575;
			
			// aapt resource value: 0x7f0d00b0
			public const int mtrl_btn_stroke_size = 2131558576;
			
			// aapt resource value: 0x7f0d00b1
			public const int mtrl_btn_text_btn_icon_padding = 2131558577;
			
			// aapt resource value: 0x7f0d00b2
			public const int mtrl_btn_text_btn_padding_left = 2131558578;
			
			// aapt resource value: 0x7f0d00b3
			public const int mtrl_btn_text_btn_padding_right = 2131558579;
			
			// aapt resource value: 0x7f0d00b4
			public const int mtrl_btn_text_size = 2131558580;
			
			// aapt resource value: 0x7f0d00b5
			public const int mtrl_btn_z = 2131558581;
			
			// aapt resource value: 0x7f0d00b6
			public const int mtrl_card_elevation = 2131558582;
			
			// aapt resource value: 0x7f0d00b7
			public const int mtrl_card_spacing = 2131558583;
			
			// aapt resource value: 0x7f0d00b8
			public const int mtrl_chip_pressed_translation_z = 2131558584;
			
			// aapt resource value: 0x7f0d00b9
			public const int mtrl_chip_text_size = 2131558585;
			
			// aapt resource value: 0x7f0d00ba
			public const int mtrl_fab_elevation = 2131558586;
			
			// aapt resource value: 0x7f0d00bb
			public const int mtrl_fab_translation_z_hovered_focused = 2131558587;
			
			// aapt resource value: 0x7f0d00bc
			public const int mtrl_fab_translation_z_pressed = 2131558588;
			
			// aapt resource value: 0x7f0d00bd
			public const int mtrl_navigation_elevation = 2131558589;
			
			// aapt resource value: 0x7f0d00be
			public const int mtrl_navigation_item_horizontal_padding = 2131558590;
			
			// aapt resource value: 0x7f0d00bf
			public const int mtrl_navigation_item_icon_padding = 2131558591;
			
			// aapt resource value: 0x7f0d00c0
			public const int mtrl_snackbar_background_corner_radius = 2131558592;
			
			// aapt resource value: 0x7f0d00c1
			public const int mtrl_snackbar_margin = 2131558593;
			
			// aapt resource value: 0x7f0d00c2
			public const int mtrl_textinput_box_bottom_offset = 2131558594;
			
			// aapt resource value: 0x7f0d00c3
			public const int mtrl_textinput_box_corner_radius_medium = 2131558595;
			
			// aapt resource value: 0x7f0d00c4
			public const int mtrl_textinput_box_corner_radius_small = 2131558596;
			
			// aapt resource value: 0x7f0d00c5
			public const int mtrl_textinput_box_label_cutout_padding = 2131558597;
			
			// aapt resource value: 0x7f0d00c6
			public const int mtrl_textinput_box_padding_end = 2131558598;
			
			// aapt resource value: 0x7f0d00c7
			public const int mtrl_textinput_box_stroke_width_default = 2131558599;
			
			// aapt resource value: 0x7f0d00c8
			public const int mtrl_textinput_box_stroke_width_focused = 2131558600;
			
			// aapt resource value: 0x7f0d00c9
			public const int mtrl_textinput_outline_box_expanded_padding = 2131558601;
			
			// aapt resource value: 0x7f0d00ca
			public const int mtrl_toolbar_default_height = 2131558602;
			
			// aapt resource value: 0x7f0d00d8
			public const int notification_action_icon_size = 2131558616;
			
			// aapt resource value: 0x7f0d00d9
			public const int notification_action_text_size = 2131558617;
			
			// aapt resource value: 0x7f0d00da
			public const int notification_big_circle_margin = 2131558618;
			
			// aapt resource value: 0x7f0d00ce
			public const int notification_content_margin_start = 2131558606;
			
			// aapt resource value: 0x7f0d00db
			public const int notification_large_icon_height = 2131558619;
			
			// aapt resource value: 0x7f0d00dc
			public const int notification_large_icon_width = 2131558620;
			
			// aapt resource value: 0x7f0d00cf
			public const int notification_main_column_padding_top = 2131558607;
			
			// aapt resource value: 0x7f0d00d0
			public const int notification_media_narrow_margin = 2131558608;
			
			// aapt resource value: 0x7f0d00dd
			public const int notification_right_icon_size = 2131558621;
			
			// aapt resource value: 0x7f0d00cd
			public const int notification_right_side_padding_top = 2131558605;
			
			// aapt resource value: 0x7f0d00de
			public const int notification_small_icon_background_padding = 2131558622;
			
			// aapt resource value: 0x7f0d00df
			public const int notification_small_icon_size_as_large = 2131558623;
			
			// aapt resource value: 0x7f0d00e0
			public const int notification_subtext_size = 2131558624;
			
			// aapt resource value: 0x7f0d00e1
			public const int notification_top_pad = 2131558625;
			
			// aapt resource value: 0x7f0d00e2
			public const int notification_top_pad_large_text = 2131558626;
			
			// aapt resource value: 0x7f0d0006
			public const int preference_category_padding_start = 2131558406;
			
			// aapt resource value: 0x7f0d0008
			public const int preference_icon_minWidth = 2131558408;
			
			// aapt resource value: 0x7f0d0007
			public const int preference_no_icon_padding_start = 2131558407;
			
			// aapt resource value: 0x7f0d0009
			public const int preference_seekbar_padding_end = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public const int preference_seekbar_padding_start = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int preference_seekbar_value_width = 2131558411;
			
			// aapt resource value: 0x7f0d006b
			public const int subtitle_corner_radius = 2131558507;
			
			// aapt resource value: 0x7f0d006c
			public const int subtitle_outline_width = 2131558508;
			
			// aapt resource value: 0x7f0d006d
			public const int subtitle_shadow_offset = 2131558509;
			
			// aapt resource value: 0x7f0d006e
			public const int subtitle_shadow_radius = 2131558510;
			
			// aapt resource value: 0x7f0d0063
			public const int tooltip_corner_radius = 2131558499;
			
			// aapt resource value: 0x7f0d0064
			public const int tooltip_horizontal_padding = 2131558500;
			
			// aapt resource value: 0x7f0d0065
			public const int tooltip_margin = 2131558501;
			
			// aapt resource value: 0x7f0d0066
			public const int tooltip_precise_anchor_extra_offset = 2131558502;
			
			// aapt resource value: 0x7f0d0067
			public const int tooltip_precise_anchor_threshold = 2131558503;
			
			// aapt resource value: 0x7f0d0068
			public const int tooltip_vertical_padding = 2131558504;
			
			// aapt resource value: 0x7f0d0069
			public const int tooltip_y_offset_non_touch = 2131558505;
			
			// aapt resource value: 0x7f0d006a
			public const int tooltip_y_offset_touch = 2131558506;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591

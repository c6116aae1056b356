#pragma warning disable 1591

namespace Mobile.Terminal.Android
{
	
	
	public partial class Resource
	{
		
		/// <summary>
		/// Instances of Resource carry nothing. Every identifier is reached through the nested
		/// classes as a compile-time constant, for example Resource.Animation.abc_fade_in, so no
		/// code needs to construct this class to read an identifier.
		/// </summary>
		public Resource()
		{
		}
		
		/// <summary>
		/// Identifiers for the view animation resources. Each value has the Android layout
		/// 0xPPTTEEEE: package byte 0x7f, type byte 0x04 for this group, and a 16-bit entry index.
		/// For example, 0x7f040000 is 0x7f000000 (2130706432) plus 0x040000 (262144), giving
		/// 2130968576 for abc_fade_in. The last entry, 0x7f04001b, adds 27 more for 2130968603. The
		/// numbers can change whenever the resource set changes, so persist the resource name
		/// rather than the number in preferences, files or requests.
		/// </summary>
		public class Animation
		{
			
			// aapt resource value: 0x7f040000
			public const int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_grow_fade_in_from_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_popup_enter = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_popup_exit = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_shrink_fade_out_from_bottom = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_slide_in_bottom = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_slide_in_top = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_slide_out_bottom = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_slide_out_top = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_tooltip_enter = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_tooltip_exit = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int AnimActivityEnterFromLeft = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int AnimActivityEnterFromRight = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int AnimActivityExitLeft = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int AnimActivityExitRight = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int AnimRotateLeftHalf = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int AnimRotateRightHalf = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int decelerate_cubic = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int design_bottom_sheet_slide_in = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int design_bottom_sheet_slide_out = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int design_snackbar_in = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int design_snackbar_out = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int popup_enter = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int popup_exit = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int ShakeAnimation = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int slide_in_right = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int slide_out_left = 2130968603;
			// aapt resource value: 0x7f04001c
			public const int fadein = 2130968604;
			// aapt resource value: 0x7f04001d
			public const int FadeIn = 2130968605;
			// aapt resource value: 0x7f04001e
			public const int fadeout = 2130968606;
			// aapt resource value: 0x7f04001f
			public const int FadeOut = 2130968607;
			// aapt resource value: 0x7f040020
			public const int FinishingOptionsCloseArrow = 2130968608;
			// aapt resource value: 0x7f040021
			public const int FinishingOptionsOpenArrow = 2130968609;
			// aapt resource value: 0x7f040022
			public const int push_right_in = 2130968610;
			// aapt resource value: 0x7f040023
			public const int push_right_out = 2130968611;
			
			/// <summary>
			/// C# runs a static constructor at most once per application domain, before the first
			/// access to a non-const static member or before the first instance. The private
			/// constructor below blocks outside instances. Reading a const field above never
			/// triggers this constructor, because the compiler copies const values straight into
			/// the calling code.
			/// </summary>
			static Animation()
			{
				// The global:: prefix is required. Inside namespace Mobile.Terminal.Android, a
				// bare Android.Runtime would bind to Mobile.Terminal.Android.Runtime instead of
				// the Xamarin.Android runtime namespace, and the call would fail to compile or
				// reach the wrong type.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// The class only holds constants. The private constructor keeps other code from
			/// creating instances, so nothing outside can cause the static constructor to run by
			/// instantiation.
			/// </summary>
			private Animation()
			{
			}
		}
		
		/// <summary>
		/// Identifiers for the property animator resources, with type byte 0x05. For example,
		/// 0x7f050000 is 2130706432 plus 0x050000 (327680), giving 2131034112 for
		/// design_appbar_state_list_animator. The entries run contiguously up to 0x7f050009, which
		/// is 2131034121. Because these are const, any code compiled against them holds the literal
		/// number. If the resource set changes, that code keeps the old value until it is rebuilt.
		/// </summary>
		public class Animator
		{
			
			// aapt resource value: 0x7f050000
			public const int design_appbar_state_list_animator = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int design_fab_hide_motion_spec = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int design_fab_show_motion_spec = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int mtrl_btn_state_list_anim = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int mtrl_btn_unelevated_state_list_anim = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int mtrl_chip_state_list_anim = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int mtrl_fab_hide_motion_spec = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int mtrl_fab_show_motion_spec = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int mtrl_fab_transformation_sheet_collapse_spec = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int mtrl_fab_transformation_sheet_expand_spec = 2131034121;
			
			/// <summary>
			/// Has the same once-only rule as the Animation static constructor. Reading the const
			/// fields of Animator does not trigger it.
			/// </summary>
			static Animator()
			{
				// The global:: prefix is needed for the same reason as in Animation: a bare
				// Android here would resolve to this project's Mobile.Terminal.Android namespace.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Keeps Animator a constants-only holder with no instances.
			/// </summary>
			private Animator()
			{
			}
		}
		
		/// <summary>
		/// Identifiers for theme and style attributes, with type byte 0x01. These are attribute
		/// identifiers, not values; the value is found by resolving the attribute against a theme
		/// or a styled attribute set. The fields are listed by name, not by identifier, so the
		/// numbers are not ascending down the list. For example, actionBarDivider at 0x7f0100b2
		/// comes before actionBarPopupTheme at 0x7f0100ac. As a worked value, 0x7f0100b2 is
		/// 2130771968 plus 178, giving 2130772146. The lowest listed value is mpb_progressStyle at
		/// 0x7f010000 (2130771968), and the highest is md_reduce_padding_no_title_no_buttons at
		/// 0x7f010249 (2130772553). Inside Resource, the name Attribute refers to this class, so
		/// code nested in Resource has to write System.Attribute in full to mean the base attribute
		/// type.
		/// </summary>
		public class Attribute
		{
			
			// aapt resource value: 0x7f0100b2
			public const int actionBarDivider = 2130772146;
			
			// aapt resource value: 0x7f0100b3
			public const int actionBarItemBackground = 2130772147;
			
			// aapt resource value: 0x7f0100ac
			public const int actionBarPopupTheme = 2130772140;
			
			// aapt resource value: 0x7f0100b1
			public const int actionBarSize = 2130772145;
			
			// aapt resource value: 0x7f0100ae
			public const int actionBarSplitStyle = 2130772142;
			
			// aapt resource value: 0x7f0100ad
			public const int actionBarStyle = 2130772141;
			
			// aapt resource value: 0x7f0100a8
			public const int actionBarTabBarStyle = 2130772136;
			
			// aapt resource value: 0x7f0100a7
			public const int actionBarTabStyle = 2130772135;
			
			// aapt resource value: 0x7f0100a9
			public const int actionBarTabTextStyle = 2130772137;
			
			// aapt resource value: 0x7f0100af
			public const int actionBarTheme = 2130772143;
			
			// aapt resource value: 0x7f0100b0
			public const int actionBarWidgetTheme = 2130772144;
			
			// aapt resource value: 0x7f0100ce
			public const int actionButtonStyle = 2130772174;
			
			// aapt resource value: 0x7f0100ca
			public const int actionDropDownStyle = 2130772170;
			
			// aapt resource value: 0x7f010125
			public const int actionLayout = 2130772261;
			
			// aapt resource value: 0x7f0100b4
			public const int actionMenuTextAppearance = 2130772148;
			
			// aapt resource value: 0x7f0100b5
			public const int actionMenuTextColor = 2130772149;
			
			// aapt resource value: 0x7f0100b8
			public const int actionModeBackground = 2130772152;
			
			// aapt resource value: 0x7f0100b7
			public const int actionModeCloseButtonStyle = 2130772151;
			
			// aapt resource value: 0x7f0100ba
			public const int actionModeCloseDrawable = 2130772154;
			
			// aapt resource value: 0x7f0100bc
			public const int actionModeCopyDrawable = 2130772156;
			
			// aapt resource value: 0x7f0100bb
			public const int actionModeCutDrawable = 2130772155;
			
			// aapt resource value: 0x7f0100c0
			public const int actionModeFindDrawable = 2130772160;
			
			// aapt resource value: 0x7f0100bd
			public const int actionModePasteDrawable = 2130772157;
			
			// aapt resource value: 0x7f0100c2
			public const int actionModePopupWindowStyle = 2130772162;
			
			// aapt resource value: 0x7f0100be
			public const int actionModeSelectAllDrawable = 2130772158;
			
			// aapt resource value: 0x7f0100bf
			public const int actionModeShareDrawable = 2130772159;
			
			// aapt resource value: 0x7f0100b9
			public const int actionModeSplitBackground = 2130772153;
			
			// aapt resource value: 0x7f0100b6
			public const int actionModeStyle = 2130772150;
			
			// aapt resource value: 0x7f0100c1
			public const int actionModeWebSearchDrawable = 2130772161;
			
			// aapt resource value: 0x7f0100aa
			public const int actionOverflowButtonStyle = 2130772138;
			
			// aapt resource value: 0x7f0100ab
			public const int actionOverflowMenuStyle = 2130772139;
			
			// aapt resource value: 0x7f010127
			public const int actionProviderClass = 2130772263;
			
			// aapt resource value: 0x7f010126
			public const int actionViewClass = 2130772262;
			
			// aapt resource value: 0x7f0100d6
			public const int activityChooserViewStyle = 2130772182;
			
			// aapt resource value: 0x7f010055
			public const int adjustable = 2130772053;
			
			// aapt resource value: 0x7f0100fb
			public const int alertDialogButtonGroupStyle = 2130772219;
			
			// aapt resource value: 0x7f0100fc
			public const int alertDialogCenterButtons = 2130772220;
			
			// aapt resource value: 0x7f0100fa
			public const int alertDialogStyle = 2130772218;
			
			// aapt resource value: 0x7f0100fd
			public const int alertDialogTheme = 2130772221;
			
			// aapt resource value: 0x7f010032
			public const int allowDividerAbove = 2130772018;
			
			// aapt resource value: 0x7f010037
			public const int allowDividerAfterLastItem = 2130772023;
			
			// aapt resource value: 0x7f010033
			public const int allowDividerBelow = 2130772019;
			
			// aapt resource value: 0x7f010114
			public const int allowStacking = 2130772244;
			
			// aapt resource value: 0x7f010221
			public const int alpha = 2130772513;
			
			// aapt resource value: 0x7f010122
			public const int alphabeticModifiers = 2130772258;
			
			// aapt resource value: 0x7f01011b
			public const int arrowHeadLength = 2130772251;
			
			// aapt resource value: 0x7f01011c
			public const int arrowShaftLength = 2130772252;
			
			// aapt resource value: 0x7f010102
			public const int autoCompleteTextViewStyle = 2130772226;
			
			// aapt resource value: 0x7f010098
			public const int autoSizeMaxTextSize = 2130772120;
			
			// aapt resource value: 0x7f010097
			public const int autoSizeMinTextSize = 2130772119;
			
			// aapt resource value: 0x7f010096
			public const int autoSizePresetSizes = 2130772118;
			
			// aapt resource value: 0x7f010095
			public const int autoSizeStepGranularity = 2130772117;
			
			// aapt resource value: 0x7f010094
			public const int autoSizeTextType = 2130772116;
			
			// aapt resource value: 0x7f010071
			public const int background = 2130772081;
			
			// aapt resource value: 0x7f010073
			public const int backgroundSplit = 2130772083;
			
			// aapt resource value: 0x7f010072
			public const int backgroundStacked = 2130772082;
			
			// aapt resource value: 0x7f01015e
			public const int backgroundTint = 2130772318;
			
			// aapt resource value: 0x7f01015f
			public const int backgroundTintMode = 2130772319;
			
			// aapt resource value: 0x7f01011d
			public const int barLength = 2130772253;
			
			// aapt resource value: 0x7f0101ce
			public const int behavior_autoHide = 2130772430;
			
			// aapt resource value: 0x7f010196
			public const int behavior_fitToContents = 2130772374;
			
			// aapt resource value: 0x7f010194
			public const int behavior_hideable = 2130772372;
			
			// aapt resource value: 0x7f0101df
			public const int behavior_overlapTop = 2130772447;
			
			// aapt resource value: 0x7f010193
			public const int behavior_peekHeight = 2130772371;
			
			// aapt resource value: 0x7f010195
			public const int behavior_skipCollapsed = 2130772373;
			
			// aapt resource value: 0x7f0101cb
			public const int borderWidth = 2130772427;
			
			// aapt resource value: 0x7f0100d3
			public const int borderlessButtonStyle = 2130772179;
			
			// aapt resource value: 0x7f010160
			public const int bottomAppBarStyle = 2130772320;
			
			// aapt resource value: 0x7f010161
			public const int bottomNavigationStyle = 2130772321;
			
			// aapt resource value: 0x7f010162
			public const int bottomSheetDialogTheme = 2130772322;
			
			// aapt resource value: 0x7f010163
			public const int bottomSheetStyle = 2130772323;
			
			// aapt resource value: 0x7f010214
			public const int boxBackgroundColor = 2130772500;
			
			// aapt resource value: 0x7f01020d
			public const int boxBackgroundMode = 2130772493;
			
			// aapt resource value: 0x7f01020e
			public const int boxCollapsedPaddingTop = 2130772494;
			
			// aapt resource value: 0x7f010212
			public const int boxCornerRadiusBottomEnd = 2130772498;
			
			// aapt resource value: 0x7f010211
			public const int boxCornerRadiusBottomStart = 2130772497;
			
			// aapt resource value: 0x7f010210
			public const int boxCornerRadiusTopEnd = 2130772496;
			
			// aapt resource value: 0x7f01020f
			public const int boxCornerRadiusTopStart = 2130772495;
			
			// aapt resource value: 0x7f010213
			public const int boxStrokeColor = 2130772499;
			
			// aapt resource value: 0x7f010215
			public const int boxStrokeWidth = 2130772501;
			
			// aapt resource value: 0x7f0100d0
			public const int buttonBarButtonStyle = 2130772176;
			
			// aapt resource value: 0x7f010100
			public const int buttonBarNegativeButtonStyle = 2130772224;
			
			// aapt resource value: 0x7f010101
			public const int buttonBarNeutralButtonStyle = 2130772225;
			
			// aapt resource value: 0x7f0100ff
			public const int buttonBarPositiveButtonStyle = 2130772223;
			
			// aapt resource value: 0x7f0100cf
			public const int buttonBarStyle = 2130772175;
			
			// aapt resource value: 0x7f010153
			public const int buttonGravity = 2130772307;
			
			// aapt resource value: 0x7f01008c
			public const int buttonIconDimen = 2130772108;
			
			// aapt resource value: 0x7f010086
			public const int buttonPanelSideLayout = 2130772102;
			
			// aapt resource value: 0x7f010010
			public const int buttonSize = 2130771984;
			
			// aapt resource value: 0x7f010103
			public const int buttonStyle = 2130772227;
			
			// aapt resource value: 0x7f010104
			public const int buttonStyleSmall = 2130772228;
			
			// aapt resource value: 0x7f010115
			public const int buttonTint = 2130772245;
			
			// aapt resource value: 0x7f010116
			public const int buttonTintMode = 2130772246;
			
			// aapt resource value: 0x7f01005a
			public const int cardBackgroundColor = 2130772058;
			
			// aapt resource value: 0x7f01005b
			public const int cardCornerRadius = 2130772059;
			
			// aapt resource value: 0x7f01005c
			public const int cardElevation = 2130772060;
			
			// aapt resource value: 0x7f01005d
			public const int cardMaxElevation = 2130772061;
			
			// aapt resource value: 0x7f01005f
			public const int cardPreventCornerOverlap = 2130772063;
			
			// aapt resource value: 0x7f01005e
			public const int cardUseCompatPadding = 2130772062;
			
			// aapt resource value: 0x7f010059
			public const int cardViewStyle = 2130772057;
			
			// aapt resource value: 0x7f010044
			public const int checkBoxPreferenceStyle = 2130772036;
			
			// aapt resource value: 0x7f010105
			public const int checkboxStyle = 2130772229;
			
			// aapt resource value: 0x7f0101b5
			public const int checkedChip = 2130772405;
			
			// aapt resource value: 0x7f0101a7
			public const int checkedIcon = 2130772391;
			
			// aapt resource value: 0x7f0101a6
			public const int checkedIconEnabled = 2130772390;
			
			// aapt resource value: 0x7f0101a5
			public const int checkedIconVisible = 2130772389;
			
			// aapt resource value: 0x7f010106
			public const int checkedTextViewStyle = 2130772230;
			
			// aapt resource value: 0x7f010197
			public const int chipBackgroundColor = 2130772375;
			
			// aapt resource value: 0x7f010199
			public const int chipCornerRadius = 2130772377;
			
			// aapt resource value: 0x7f0101af
			public const int chipEndPadding = 2130772399;
			
			// aapt resource value: 0x7f010164
			public const int chipGroupStyle = 2130772324;
			
			// aapt resource value: 0x7f01019e
			public const int chipIcon = 2130772382;
			
			// aapt resource value: 0x7f01019d
			public const int chipIconEnabled = 2130772381;
			
			// aapt resource value: 0x7f0101a0
			public const int chipIconSize = 2130772384;
			
			// aapt resource value: 0x7f01019f
			public const int chipIconTint = 2130772383;
			
			// aapt resource value: 0x7f01019c
			public const int chipIconVisible = 2130772380;
			
			// aapt resource value: 0x7f010198
			public const int chipMinHeight = 2130772376;
			
			// aapt resource value: 0x7f0101b0
			public const int chipSpacing = 2130772400;
			
			// aapt resource value: 0x7f0101b1
			public const int chipSpacingHorizontal = 2130772401;
			
			// aapt resource value: 0x7f0101b2
			public const int chipSpacingVertical = 2130772402;
			
			// aapt resource value: 0x7f010165
			public const int chipStandaloneStyle = 2130772325;
			
			// aapt resource value: 0x7f0101a8
			public const int chipStartPadding = 2130772392;
			
			// aapt resource value: 0x7f01019a
			public const int chipStrokeColor = 2130772378;
			
			// aapt resource value: 0x7f01019b
			public const int chipStrokeWidth = 2130772379;
			
			// aapt resource value: 0x7f010166
			public const int chipStyle = 2130772326;
			
			// aapt resource value: 0x7f01000f
			public const int circleCrop = 2130771983;
			
			// aapt resource value: 0x7f010136
			public const int closeIcon = 2130772278;
			
			// aapt resource value: 0x7f0101a2
			public const int closeIconEnabled = 2130772386;
			
			// aapt resource value: 0x7f0101ae
			public const int closeIconEndPadding = 2130772398;
			
			// aapt resource value: 0x7f0101a4
			public const int closeIconSize = 2130772388;
			
			// aapt resource value: 0x7f0101ad
			public const int closeIconStartPadding = 2130772397;
			
			// aapt resource value: 0x7f0101a3
			public const int closeIconTint = 2130772387;
			
			// aapt resource value: 0x7f0101a1
			public const int closeIconVisible = 2130772385;
			
			// aapt resource value: 0x7f010083
			public const int closeItemLayout = 2130772099;
			
			// aapt resource value: 0x7f010155
			public const int collapseContentDescription = 2130772309;
			
			// aapt resource value: 0x7f010154
			public const int collapseIcon = 2130772308;
			
			// aapt resource value: 0x7f0101c2
			public const int collapsedTitleGravity = 2130772418;
			
			// aapt resource value: 0x7f0101bc
			public const int collapsedTitleTextAppearance = 2130772412;
			
			// aapt resource value: 0x7f010117
			public const int color = 2130772247;
			
			// aapt resource value: 0x7f0100f2
			public const int colorAccent = 2130772210;
			
			// aapt resource value: 0x7f0100f9
			public const int colorBackgroundFloating = 2130772217;
			
			// aapt resource value: 0x7f0100f6
			public const int colorButtonNormal = 2130772214;
			
			// aapt resource value: 0x7f0100f4
			public const int colorControlActivated = 2130772212;
			
			// aapt resource value: 0x7f0100f5
			public const int colorControlHighlight = 2130772213;
			
			// aapt resource value: 0x7f0100f3
			public const int colorControlNormal = 2130772211;
			
			// aapt resource value: 0x7f010112
			public const int colorError = 2130772242;
			
			// aapt resource value: 0x7f0100f0
			public const int colorPrimary = 2130772208;
			
			// aapt resource value: 0x7f0100f1
			public const int colorPrimaryDark = 2130772209;
			
			// aapt resource value: 0x7f010011
			public const int colorScheme = 2130771985;
			
			// aapt resource value: 0x7f010167
			public const int colorSecondary = 2130772327;
			
			// aapt resource value: 0x7f0100f7
			public const int colorSwitchThumbNormal = 2130772215;
			
			// aapt resource value: 0x7f01013b
			public const int commitIcon = 2130772283;
			
			// aapt resource value: 0x7f010128
			public const int contentDescription = 2130772264;
			
			// aapt resource value: 0x7f01007c
			public const int contentInsetEnd = 2130772092;
			
			// aapt resource value: 0x7f010080
			public const int contentInsetEndWithActions = 2130772096;
			
			// aapt resource value: 0x7f01007d
			public const int contentInsetLeft = 2130772093;
			
			// aapt resource value: 0x7f01007e
			public const int contentInsetRight = 2130772094;
			
			// aapt resource value: 0x7f01007b
			public const int contentInsetStart = 2130772091;
			
			// aapt resource value: 0x7f01007f
			public const int contentInsetStartWithNavigation = 2130772095;
			
			// aapt resource value: 0x7f010060
			public const int contentPadding = 2130772064;
			
			// aapt resource value: 0x7f010064
			public const int contentPaddingBottom = 2130772068;
			
			// aapt resource value: 0x7f010061
			public const int contentPaddingLeft = 2130772065;
			
			// aapt resource value: 0x7f010062
			public const int contentPaddingRight = 2130772066;
			
			// aapt resource value: 0x7f010063
			public const int contentPaddingTop = 2130772067;
			
			// aapt resource value: 0x7f0101bd
			public const int contentScrim = 2130772413;
			
			// aapt resource value: 0x7f0100f8
			public const int controlBackground = 2130772216;
			
			// aapt resource value: 0x7f010218
			public const int coordinatorLayoutStyle = 2130772504;
			
			// aapt resource value: 0x7f0101d5
			public const int cornerRadius = 2130772437;
			
			// aapt resource value: 0x7f010204
			public const int counterEnabled = 2130772484;
			
			// aapt resource value: 0x7f010205
			public const int counterMaxLength = 2130772485;
			
			// aapt resource value: 0x7f010207
			public const int counterOverflowTextAppearance = 2130772487;
			
			// aapt resource value: 0x7f010206
			public const int counterTextAppearance = 2130772486;
			
			// aapt resource value: 0x7f010074
			public const int customNavigationLayout = 2130772084;
			
			// aapt resource value: 0x7f010135
			public const int defaultQueryHint = 2130772277;
			
			// aapt resource value: 0x7f010030
			public const int defaultValue = 2130772016;
			
			// aapt resource value: 0x7f01002e
			public const int dependency = 2130772014;
			
			// aapt resource value: 0x7f0100c9
			public const int dialogCornerRadius = 2130772169;
			
			// aapt resource value: 0x7f010021
			public const int dialogIcon = 2130772001;
			
			// aapt resource value: 0x7f010024
			public const int dialogLayout = 2130772004;
			
			// aapt resource value: 0x7f010020
			public const int dialogMessage = 2130772000;
			
			// aapt resource value: 0x7f010046
			public const int dialogPreferenceStyle = 2130772038;
			
			// aapt resource value: 0x7f0100c7
			public const int dialogPreferredPadding = 2130772167;
			
			// aapt resource value: 0x7f0100c6
			public const int dialogTheme = 2130772166;
			
			// aapt resource value: 0x7f01001f
			public const int dialogTitle = 2130771999;
			
			// aapt resource value: 0x7f01001e
			public const int disableDependentsState = 2130771998;
			
			// aapt resource value: 0x7f01006a
			public const int displayOptions = 2130772074;
			
			// aapt resource value: 0x7f010070
			public const int divider = 2130772080;
			
			// aapt resource value: 0x7f0100d5
			public const int dividerHorizontal = 2130772181;
			
			// aapt resource value: 0x7f010121
			public const int dividerPadding = 2130772257;
			
			// aapt resource value: 0x7f0100d4
			public const int dividerVertical = 2130772180;
			
			// aapt resource value: 0x7f010119
			public const int drawableSize = 2130772249;
			
			// aapt resource value: 0x7f010065
			public const int drawerArrowStyle = 2130772069;
			
			// aapt resource value: 0x7f0100e7
			public const int dropDownListViewStyle = 2130772199;
			
			// aapt resource value: 0x7f0100cb
			public const int dropdownListPreferredItemHeight = 2130772171;
			
			// aapt resource value: 0x7f010049
			public const int dropdownPreferenceStyle = 2130772041;
			
			// aapt resource value: 0x7f0100dc
			public const int editTextBackground = 2130772188;
			
			// aapt resource value: 0x7f0100db
			public const int editTextColor = 2130772187;
			
			// aapt resource value: 0x7f010047
			public const int editTextPreferenceStyle = 2130772039;
			
			// aapt resource value: 0x7f010107
			public const int editTextStyle = 2130772231;
			
			// aapt resource value: 0x7f010081
			public const int elevation = 2130772097;
			
			// aapt resource value: 0x7f01002c
			public const int enabled = 2130772012;
			
			// aapt resource value: 0x7f010216
			public const int enforceMaterialTheme = 2130772502;
			
			// aapt resource value: 0x7f010217
			public const int enforceTextAppearance = 2130772503;
			
			// aapt resource value: 0x7f010025
			public const int entries = 2130772005;
			
			// aapt resource value: 0x7f010026
			public const int entryValues = 2130772006;
			
			// aapt resource value: 0x7f010202
			public const int errorEnabled = 2130772482;
			
			// aapt resource value: 0x7f010203
			public const int errorTextAppearance = 2130772483;
			
			// aapt resource value: 0x7f010085
			public const int expandActivityOverflowButtonDrawable = 2130772101;
			
			// aapt resource value: 0x7f010181
			public const int expanded = 2130772353;
			
			// aapt resource value: 0x7f0101c3
			public const int expandedTitleGravity = 2130772419;
			
			// aapt resource value: 0x7f0101b6
			public const int expandedTitleMargin = 2130772406;
			
			// aapt resource value: 0x7f0101ba
			public const int expandedTitleMarginBottom = 2130772410;
			
			// aapt resource value: 0x7f0101b9
			public const int expandedTitleMarginEnd = 2130772409;
			
			// aapt resource value: 0x7f0101b7
			public const int expandedTitleMarginStart = 2130772407;
			
			// aapt resource value: 0x7f0101b8
			public const int expandedTitleMarginTop = 2130772408;
			
			// aapt resource value: 0x7f0101bb
			public const int expandedTitleTextAppearance = 2130772411;
			
			// aapt resource value: 0x7f010189
			public const int fabAlignmentMode = 2130772361;
			
			// aapt resource value: 0x7f01018a
			public const int fabCradleMargin = 2130772362;
			
			// aapt resource value: 0x7f01018b
			public const int fabCradleRoundedCornerRadius = 2130772363;
			
			// aapt resource value: 0x7f01018c
			public const int fabCradleVerticalOffset = 2130772364;
			
			// aapt resource value: 0x7f0101c8
			public const int fabCustomSize = 2130772424;
			
			// aapt resource value: 0x7f0101c7
			public const int fabSize = 2130772423;
			
			// aapt resource value: 0x7f010017
			public const int fastScrollEnabled = 2130771991;
			
			// aapt resource value: 0x7f01001a
			public const int fastScrollHorizontalThumbDrawable = 2130771994;
			
			// aapt resource value: 0x7f01001b
			public const int fastScrollHorizontalTrackDrawable = 2130771995;
			
			// aapt resource value: 0x7f010018
			public const int fastScrollVerticalThumbDrawable = 2130771992;
			
			// aapt resource value: 0x7f010019
			public const int fastScrollVerticalTrackDrawable = 2130771993;
			
			// aapt resource value: 0x7f01009b
			public const int firstBaselineToTopHeight = 2130772123;
			
			// aapt resource value: 0x7f010168
			public const int floatingActionButtonStyle = 2130772328;
			
			// aapt resource value: 0x7f010229
			public const int font = 2130772521;
			
			// aapt resource value: 0x7f010099
			public const int fontFamily = 2130772121;
			
			// aapt resource value: 0x7f010222
			public const int fontProviderAuthority = 2130772514;
			
			// aapt resource value: 0x7f010225
			public const int fontProviderCerts = 2130772517;
			
			// aapt resource value: 0x7f010226
			public const int fontProviderFetchStrategy = 2130772518;
			
			// aapt resource value: 0x7f010227
			public const int fontProviderFetchTimeout = 2130772519;
			
			// aapt resource value: 0x7f010223
			public const int fontProviderPackage = 2130772515;
			
			// aapt resource value: 0x7f010224
			public const int fontProviderQuery = 2130772516;
			
			// aapt resource value: 0x7f010228
			public const int fontStyle = 2130772520;
			
			// aapt resource value: 0x7f01022b
			public const int fontVariationSettings = 2130772523;
			
			// aapt resource value: 0x7f01022a
			public const int fontWeight = 2130772522;
			
			// aapt resource value: 0x7f0101d1
			public const int foregroundInsidePadding = 2130772433;
			
			// aapt resource value: 0x7f01002a
			public const int fragment = 2130772010;
			
			// aapt resource value: 0x7f01011a
			public const int gapBetweenBars = 2130772250;
			
			// aapt resource value: 0x7f010137
			public const int goIcon = 2130772279;
			
			// aapt resource value: 0x7f0101db
			public const int headerLayout = 2130772443;
			
			// aapt resource value: 0x7f010066
			public const int height = 2130772070;
			
			// aapt resource value: 0x7f0101ff
			public const int helperText = 2130772479;
			
			// aapt resource value: 0x7f010200
			public const int helperTextEnabled = 2130772480;
			
			// aapt resource value: 0x7f010201
			public const int helperTextTextAppearance = 2130772481;
			
			// aapt resource value: 0x7f010169
			public const int hideMotionSpec = 2130772329;
			
			// aapt resource value: 0x7f01007a
			public const int hideOnContentScroll = 2130772090;
			
			// aapt resource value: 0x7f01018d
			public const int hideOnScroll = 2130772365;
			
			// aapt resource value: 0x7f0101fd
			public const int hintAnimationEnabled = 2130772477;
			
			// aapt resource value: 0x7f0101fc
			public const int hintEnabled = 2130772476;
			
			// aapt resource value: 0x7f0101fe
			public const int hintTextAppearance = 2130772478;
			
			// aapt resource value: 0x7f0100cd
			public const int homeAsUpIndicator = 2130772173;
			
			// aapt resource value: 0x7f010075
			public const int homeLayout = 2130772085;
			
			// aapt resource value: 0x7f0101c9
			public const int hoveredFocusedTranslationZ = 2130772425;
			
			// aapt resource value: 0x7f01006e
			public const int icon = 2130772078;
			
			// aapt resource value: 0x7f0101aa
			public const int iconEndPadding = 2130772394;
			
			// aapt resource value: 0x7f0101d4
			public const int iconGravity = 2130772436;
			
			// aapt resource value: 0x7f0101d3
			public const int iconPadding = 2130772435;
			
			// aapt resource value: 0x7f0101d2
			public const int iconSize = 2130772434;
			
			// aapt resource value: 0x7f010035
			public const int iconSpaceReserved = 2130772021;
			
			// aapt resource value: 0x7f0101a9
			public const int iconStartPadding = 2130772393;
			
			// aapt resource value: 0x7f01012a
			public const int iconTint = 2130772266;
			
			// aapt resource value: 0x7f01012b
			public const int iconTintMode = 2130772267;
			
			// aapt resource value: 0x7f010133
			public const int iconifiedByDefault = 2130772275;
			
			// aapt resource value: 0x7f01000e
			public const int imageAspectRatio = 2130771982;
			
			// aapt resource value: 0x7f01000d
			public const int imageAspectRatioAdjust = 2130771981;
			
			// aapt resource value: 0x7f0100dd
			public const int imageButtonStyle = 2130772189;
			
			// aapt resource value: 0x7f010077
			public const int indeterminateProgressStyle = 2130772087;
			
			// aapt resource value: 0x7f010084
			public const int initialActivityCount = 2130772100;
			
			// aapt resource value: 0x7f010039
			public const int initialExpandedChildrenCount = 2130772025;
			
			// aapt resource value: 0x7f0101de
			public const int insetForeground = 2130772446;
			
			// aapt resource value: 0x7f010067
			public const int isLightTheme = 2130772071;
			
			// aapt resource value: 0x7f010036
			public const int isPreferenceVisible = 2130772022;
			
			// aapt resource value: 0x7f0101d9
			public const int itemBackground = 2130772441;
			
			// aapt resource value: 0x7f0101dc
			public const int itemHorizontalPadding = 2130772444;
			
			// aapt resource value: 0x7f010192
			public const int itemHorizontalTranslationEnabled = 2130772370;
			
			// aapt resource value: 0x7f0101dd
			public const int itemIconPadding = 2130772445;
			
			// aapt resource value: 0x7f01018f
			public const int itemIconSize = 2130772367;
			
			// aapt resource value: 0x7f0101d7
			public const int itemIconTint = 2130772439;
			
			// aapt resource value: 0x7f010079
			public const int itemPadding = 2130772089;
			
			// aapt resource value: 0x7f0101cf
			public const int itemSpacing = 2130772431;
			
			// aapt resource value: 0x7f0101da
			public const int itemTextAppearance = 2130772442;
			
			// aapt resource value: 0x7f010191
			public const int itemTextAppearanceActive = 2130772369;
			
			// aapt resource value: 0x7f010190
			public const int itemTextAppearanceInactive = 2130772368;
			
			// aapt resource value: 0x7f0101d8
			public const int itemTextColor = 2130772440;
			
			// aapt resource value: 0x7f010027
			public const int key = 2130772007;
			
			// aapt resource value: 0x7f010219
			public const int keylines = 2130772505;
			
			// aapt resource value: 0x7f01018e
			public const int labelVisibilityMode = 2130772366;
			
			// aapt resource value: 0x7f01009c
			public const int lastBaselineToBottomHeight = 2130772124;
			
			// aapt resource value: 0x7f010132
			public const int layout = 2130772274;
			
			// aapt resource value: 0x7f010013
			public const int layoutManager = 2130771987;
			
			// aapt resource value: 0x7f01021c
			public const int layout_anchor = 2130772508;
			
			// aapt resource value: 0x7f01021e
			public const int layout_anchorGravity = 2130772510;
			
			// aapt resource value: 0x7f01021b
			public const int layout_behavior = 2130772507;
			
			// aapt resource value: 0x7f0101c5
			public const int layout_collapseMode = 2130772421;
			
			// aapt resource value: 0x7f0101c6
			public const int layout_collapseParallaxMultiplier = 2130772422;
			
			// aapt resource value: 0x7f010220
			public const int layout_dodgeInsetEdges = 2130772512;
			
			// aapt resource value: 0x7f01021f
			public const int layout_insetEdge = 2130772511;
			
			// aapt resource value: 0x7f01021d
			public const int layout_keyline = 2130772509;
			
			// aapt resource value: 0x7f010187
			public const int layout_scrollFlags = 2130772359;
			
			// aapt resource value: 0x7f010188
			public const int layout_scrollInterpolator = 2130772360;
			
			// aapt resource value: 0x7f010182
			public const int liftOnScroll = 2130772354;
			
			// aapt resource value: 0x7f01009a
			public const int lineHeight = 2130772122;
			
			// aapt resource value: 0x7f0101d0
			public const int lineSpacing = 2130772432;
			
			// aapt resource value: 0x7f0100ef
			public const int listChoiceBackgroundIndicator = 2130772207;
			
			// aapt resource value: 0x7f0100c8
			public const int listDividerAlertDialog = 2130772168;
			
			// aapt resource value: 0x7f01008a
			public const int listItemLayout = 2130772106;
			
			// aapt resource value: 0x7f010087
			public const int listLayout = 2130772103;
			
			// aapt resource value: 0x7f01010f
			public const int listMenuViewStyle = 2130772239;
			
			// aapt resource value: 0x7f0100e8
			public const int listPopupWindowStyle = 2130772200;
			
			// aapt resource value: 0x7f0100e2
			public const int listPreferredItemHeight = 2130772194;
			
			// aapt resource value: 0x7f0100e4
			public const int listPreferredItemHeightLarge = 2130772196;
			
			// aapt resource value: 0x7f0100e3
			public const int listPreferredItemHeightSmall = 2130772195;
			
			// aapt resource value: 0x7f0100e5
			public const int listPreferredItemPaddingLeft = 2130772197;
			
			// aapt resource value: 0x7f0100e6
			public const int listPreferredItemPaddingRight = 2130772198;
			
			// aapt resource value: 0x7f01006f
			public const int logo = 2130772079;
			
			// aapt resource value: 0x7f010158
			public const int logoDescription = 2130772312;
			
			// aapt resource value: 0x7f01016a
			public const int materialButtonStyle = 2130772330;
			
			// aapt resource value: 0x7f01016b
			public const int materialCardViewStyle = 2130772331;
			
			// aapt resource value: 0x7f0101e2
			public const int maxActionInlineWidth = 2130772450;
			
			// aapt resource value: 0x7f010152
			public const int maxButtonHeight = 2130772306;
			
			// aapt resource value: 0x7f01003b
			public const int maxHeight = 2130772027;
			
			// aapt resource value: 0x7f0101cd
			public const int maxImageSize = 2130772429;
			
			// aapt resource value: 0x7f01003a
			public const int maxWidth = 2130772026;
			
			// aapt resource value: 0x7f01022d
			public const int md_background_color = 2130772525;
			
			// aapt resource value: 0x7f01022e
			public const int md_btn_negative_selector = 2130772526;
			
			// aapt resource value: 0x7f01022f
			public const int md_btn_neutral_selector = 2130772527;
			
			// aapt resource value: 0x7f010230
			public const int md_btn_positive_selector = 2130772528;
			
			// aapt resource value: 0x7f010231
			public const int md_btn_ripple_color = 2130772529;
			
			// aapt resource value: 0x7f010232
			public const int md_btn_stacked_selector = 2130772530;
			
			// aapt resource value: 0x7f010233
			public const int md_btnstacked_gravity = 2130772531;
			
			// aapt resource value: 0x7f010234
			public const int md_buttons_gravity = 2130772532;
			
			// aapt resource value: 0x7f010235
			public const int md_content_color = 2130772533;
			
			// aapt resource value: 0x7f010236
			public const int md_content_gravity = 2130772534;
			
			// aapt resource value: 0x7f010237
			public const int md_dark_theme = 2130772535;
			
			// aapt resource value: 0x7f010238
			public const int md_divider = 2130772536;
			
			// aapt resource value: 0x7f010239
			public const int md_divider_color = 2130772537;
			
			// aapt resource value: 0x7f01023a
			public const int md_icon = 2130772538;
			
			// aapt resource value: 0x7f01023b
			public const int md_icon_limit_icon_to_default_size = 2130772539;
			
			// aapt resource value: 0x7f01023c
			public const int md_icon_max_size = 2130772540;
			
			// aapt resource value: 0x7f01023d
			public const int md_item_color = 2130772541;
			
			// aapt resource value: 0x7f01023e
			public const int md_items_gravity = 2130772542;
			
			// aapt resource value: 0x7f01023f
			public const int md_link_color = 2130772543;
			
			// aapt resource value: 0x7f010240
			public const int md_list_selector = 2130772544;
			
			// aapt resource value: 0x7f010241
			public const int md_medium_font = 2130772545;
			
			// aapt resource value: 0x7f010242
			public const int md_negative_color = 2130772546;
			
			// aapt resource value: 0x7f010243
			public const int md_neutral_color = 2130772547;
			
			// aapt resource value: 0x7f010244
			public const int md_positive_color = 2130772548;
			
			// aapt resource value: 0x7f010249
			public const int md_reduce_padding_no_title_no_buttons = 2130772553;
			
			// aapt resource value: 0x7f010245
			public const int md_regular_font = 2130772549;
			
			// aapt resource value: 0x7f010246
			public const int md_title_color = 2130772550;
			
			// aapt resource value: 0x7f010247
			public const int md_title_gravity = 2130772551;
			
			// aapt resource value: 0x7f010248
			public const int md_widget_color = 2130772552;
			
			// aapt resource value: 0x7f01011f
			public const int measureWithLargestChild = 2130772255;
			
			// aapt resource value: 0x7f0101d6
			public const int menu = 2130772438;
			
			// aapt resource value: 0x7f010053
			public const int min = 2130772051;
			
			// aapt resource value: 0x7f010004
			public const int mpb_determinateCircularProgressStyle = 2130771972;
			
			// aapt resource value: 0x7f01000b
			public const int mpb_indeterminateTint = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int mpb_indeterminateTintMode = 2130771980;
			
			// aapt resource value: 0x7f010009
			public const int mpb_progressBackgroundTint = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int mpb_progressBackgroundTintMode = 2130771978;
			
			// aapt resource value: 0x7f010000
			public const int mpb_progressStyle = 2130771968;
			
			// aapt resource value: 0x7f010005
			public const int mpb_progressTint = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int mpb_progressTintMode = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int mpb_secondaryProgressTint = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int mpb_secondaryProgressTintMode = 2130771976;
			
			// aapt resource value: 0x7f010001
			public const int mpb_setBothDrawables = 2130771969;
			
			// aapt resource value: 0x7f010003
			public const int mpb_showProgressBackground = 2130771971;
			
			// aapt resource value: 0x7f010002
			public const int mpb_useIntrinsicPadding = 2130771970;
			
			// aapt resource value: 0x7f010088
			public const int multiChoiceItemLayout = 2130772104;
			
			// aapt resource value: 0x7f010157
			public const int navigationContentDescription = 2130772311;
			
			// aapt resource value: 0x7f010156
			public const int navigationIcon = 2130772310;
			
			// aapt resource value: 0x7f010069
			public const int navigationMode = 2130772073;
			
			// aapt resource value: 0x7f01016c
			public const int navigationViewStyle = 2130772332;
			
			// aapt resource value: 0x7f010023
			public const int negativeButtonText = 2130772003;
			
			// aapt resource value: 0x7f010123
			public const int numericModifiers = 2130772259;
			
			// aapt resource value: 0x7f010029
			public const int order = 2130772009;
			
			// aapt resource value: 0x7f010038
			public const int orderingFromXml = 2130772024;
			
			// aapt resource value: 0x7f01012e
			public const int overlapAnchor = 2130772270;
			
			// aapt resource value: 0x7f010130
			public const int paddingBottomNoButtons = 2130772272;
			
			// aapt resource value: 0x7f01015c
			public const int paddingEnd = 2130772316;
			
			// aapt resource value: 0x7f01015b
			public const int paddingStart = 2130772315;
			
			// aapt resource value: 0x7f010131
			public const int paddingTopNoTitle = 2130772273;
			
			// aapt resource value: 0x7f0100ec
			public const int panelBackground = 2130772204;
			
			// aapt resource value: 0x7f0100ee
			public const int panelMenuListTheme = 2130772206;
			
			// aapt resource value: 0x7f0100ed
			public const int panelMenuListWidth = 2130772205;
			
			// aapt resource value: 0x7f01020a
			public const int passwordToggleContentDescription = 2130772490;
			
			// aapt resource value: 0x7f010209
			public const int passwordToggleDrawable = 2130772489;
			
			// aapt resource value: 0x7f010208
			public const int passwordToggleEnabled = 2130772488;
			
			// aapt resource value: 0x7f01020b
			public const int passwordToggleTint = 2130772491;
			
			// aapt resource value: 0x7f01020c
			public const int passwordToggleTintMode = 2130772492;
			
			// aapt resource value: 0x7f01002f
			public const int persistent = 2130772015;
			
			// aapt resource value: 0x7f0100d9
			public const int popupMenuStyle = 2130772185;
			
			// aapt resource value: 0x7f010082
			public const int popupTheme = 2130772098;
			
			// aapt resource value: 0x7f0100da
			public const int popupWindowStyle = 2130772186;
			
			// aapt resource value: 0x7f010022
			public const int positiveButtonText = 2130772002;
			
			// aapt resource value: 0x7f01003e
			public const int preferenceActivityStyle = 2130772030;
			
			// aapt resource value: 0x7f010041
			public const int preferenceCategoryStyle = 2130772033;
			
			// aapt resource value: 0x7f010040
			public const int preferenceFragmentCompatStyle = 2130772032;
			
			// aapt resource value: 0x7f01004e
			public const int preferenceFragmentListStyle = 2130772046;
			
			// aapt resource value: 0x7f01004f
			public const int preferenceFragmentPaddingSide = 2130772047;
			
			// aapt resource value: 0x7f01003f
			public const int preferenceFragmentStyle = 2130772031;
			
			// aapt resource value: 0x7f01004c
			public const int preferenceHeaderPanelStyle = 2130772044;
			
			// aapt resource value: 0x7f010043
			public const int preferenceInformationStyle = 2130772035;
			
			// aapt resource value: 0x7f01004a
			public const int preferenceLayoutChild = 2130772042;
			
			// aapt resource value: 0x7f01004d
			public const int preferenceListStyle = 2130772045;
			
			// aapt resource value: 0x7f01004b
			public const int preferencePanelStyle = 2130772043;
			
			// aapt resource value: 0x7f01003d
			public const int preferenceScreenStyle = 2130772029;
			
			// aapt resource value: 0x7f010042
			public const int preferenceStyle = 2130772034;
			
			// aapt resource value: 0x7f01003c
			public const int preferenceTheme = 2130772028;
			
			// aapt resource value: 0x7f01012c
			public const int preserveIconSpacing = 2130772268;
			
			// aapt resource value: 0x7f0101ca
			public const int pressedTranslationZ = 2130772426;
			
			// aapt resource value: 0x7f010078
			public const int progressBarPadding = 2130772088;
			
			// aapt resource value: 0x7f010076
			public const int progressBarStyle = 2130772086;
			
			// aapt resource value: 0x7f01013d
			public const int queryBackground = 2130772285;
			
			// aapt resource value: 0x7f010134
			public const int queryHint = 2130772276;
			
			// aapt resource value: 0x7f010108
			public const int radioButtonStyle = 2130772232;
			
			// aapt resource value: 0x7f010109
			public const int ratingBarStyle = 2130772233;
			
			// aapt resource value: 0x7f01010a
			public const int ratingBarStyleIndicator = 2130772234;
			
			// aapt resource value: 0x7f01010b
			public const int ratingBarStyleSmall = 2130772235;
			
			// aapt resource value: 0x7f010015
			public const int reverseLayout = 2130771989;
			
			// aapt resource value: 0x7f010048
			public const int ringtonePreferenceStyle = 2130772040;
			
			// aapt resource value: 0x7f01016d
			public const int rippleColor = 2130772333;
			
			// aapt resource value: 0x7f010012
			public const int scopeUris = 2130771986;
			
			// aapt resource value: 0x7f0101c1
			public const int scrimAnimationDuration = 2130772417;
			
			// aapt resource value: 0x7f01016e
			public const int scrimBackground = 2130772334;
			
			// aapt resource value: 0x7f0101c0
			public const int scrimVisibleHeightTrigger = 2130772416;
			
			// aapt resource value: 0x7f010139
			public const int searchHintIcon = 2130772281;
			
			// aapt resource value: 0x7f010138
			public const int searchIcon = 2130772280;
			
			// aapt resource value: 0x7f0100e1
			public const int searchViewStyle = 2130772193;
			
			// aapt resource value: 0x7f010054
			public const int seekBarIncrement = 2130772052;
			
			// aapt resource value: 0x7f010052
			public const int seekBarPreferenceStyle = 2130772050;
			
			// aapt resource value: 0x7f01010c
			public const int seekBarStyle = 2130772236;
			
			// aapt resource value: 0x7f01002d
			public const int selectable = 2130772013;
			
			// aapt resource value: 0x7f0100d1
			public const int selectableItemBackground = 2130772177;
			
			// aapt resource value: 0x7f0100d2
			public const int selectableItemBackgroundBorderless = 2130772178;
			
			// aapt resource value: 0x7f010031
			public const int shouldDisableView = 2130772017;
			
			// aapt resource value: 0x7f010124
			public const int showAsAction = 2130772260;
			
			// aapt resource value: 0x7f010120
			public const int showDividers = 2130772256;
			
			// aapt resource value: 0x7f01016f
			public const int showMotionSpec = 2130772335;
			
			// aapt resource value: 0x7f010056
			public const int showSeekBarValue = 2130772054;
			
			// aapt resource value: 0x7f010149
			public const int showText = 2130772297;
			
			// aapt resource value: 0x7f01008b
			public const int showTitle = 2130772107;
			
			// aapt resource value: 0x7f010089
			public const int singleChoiceItemLayout = 2130772105;
			
			// aapt resource value: 0x7f0101b3
			public const int singleLine = 2130772403;
			
			// aapt resource value: 0x7f010034
			public const int singleLineTitle = 2130772020;
			
			// aapt resource value: 0x7f0101b4
			public const int singleSelection = 2130772404;
			
			// aapt resource value: 0x7f0101e1
			public const int snackbarButtonStyle = 2130772449;
			
			// aapt resource value: 0x7f0101e0
			public const int snackbarStyle = 2130772448;
			
			// aapt resource value: 0x7f010014
			public const int spanCount = 2130771988;
			
			// aapt resource value: 0x7f010118
			public const int spinBars = 2130772248;
			
			// aapt resource value: 0x7f0100cc
			public const int spinnerDropDownItemStyle = 2130772172;
			
			// aapt resource value: 0x7f01010d
			public const int spinnerStyle = 2130772237;
			
			// aapt resource value: 0x7f010148
			public const int splitTrack = 2130772296;
			
			// aapt resource value: 0x7f01008d
			public const int srcCompat = 2130772109;
			
			// aapt resource value: 0x7f010016
			public const int stackFromEnd = 2130771990;
			
			// aapt resource value: 0x7f01012f
			public const int state_above_anchor = 2130772271;
			
			// aapt resource value: 0x7f010183
			public const int state_collapsed = 2130772355;
			
			// aapt resource value: 0x7f010184
			public const int state_collapsible = 2130772356;
			
			// aapt resource value: 0x7f010186
			public const int state_liftable = 2130772358;
			
			// aapt resource value: 0x7f010185
			public const int state_lifted = 2130772357;
			
			// aapt resource value: 0x7f01021a
			public const int statusBarBackground = 2130772506;
			
			// aapt resource value: 0x7f0101be
			public const int statusBarScrim = 2130772414;
			
			// aapt resource value: 0x7f010170
			public const int strokeColor = 2130772336;
			
			// aapt resource value: 0x7f010171
			public const int strokeWidth = 2130772337;
			
			// aapt resource value: 0x7f01012d
			public const int subMenuArrow = 2130772269;
			
			// aapt resource value: 0x7f01013e
			public const int submitBackground = 2130772286;
			
			// aapt resource value: 0x7f01006b
			public const int subtitle = 2130772075;
			
			// aapt resource value: 0x7f01014b
			public const int subtitleTextAppearance = 2130772299;
			
			// aapt resource value: 0x7f01015a
			public const int subtitleTextColor = 2130772314;
			
			// aapt resource value: 0x7f01006d
			public const int subtitleTextStyle = 2130772077;
			
			// aapt resource value: 0x7f01013c
			public const int suggestionRowLayout = 2130772284;
			
			// aapt resource value: 0x7f010028
			public const int summary = 2130772008;
			
			// aapt resource value: 0x7f01001d
			public const int summaryOff = 2130771997;
			
			// aapt resource value: 0x7f01001c
			public const int summaryOn = 2130771996;
			
			// aapt resource value: 0x7f010146
			public const int switchMinWidth = 2130772294;
			
			// aapt resource value: 0x7f010147
			public const int switchPadding = 2130772295;
			
			// aapt resource value: 0x7f010051
			public const int switchPreferenceCompatStyle = 2130772049;
			
			// aapt resource value: 0x7f010050
			public const int switchPreferenceStyle = 2130772048;
			
			// aapt resource value: 0x7f01010e
			public const int switchStyle = 2130772238;
			
			// aapt resource value: 0x7f010145
			public const int switchTextAppearance = 2130772293;
			
			// aapt resource value: 0x7f010058
			public const int switchTextOff = 2130772056;
			
			// aapt resource value: 0x7f010057
			public const int switchTextOn = 2130772055;
			
			// aapt resource value: 0x7f0101e6
			public const int tabBackground = 2130772454;
			
			// aapt resource value: 0x7f0101e5
			public const int tabContentStart = 2130772453;
			
			// aapt resource value: 0x7f0101ec
			public const int tabGravity = 2130772460;
			
			// aapt resource value: 0x7f0101f8
			public const int tabIconTint = 2130772472;
			
			// aapt resource value: 0x7f0101f9
			public const int tabIconTintMode = 2130772473;
			
			// aapt resource value: 0x7f0101e7
			public const int tabIndicator = 2130772455;
			
			// aapt resource value: 0x7f0101e9
			public const int tabIndicatorAnimationDuration = 2130772457;
			
			// aapt resource value: 0x7f0101e3
			public const int tabIndicatorColor = 2130772451;
			
			// aapt resource value: 0x7f0101ea
			public const int tabIndicatorFullWidth = 2130772458;
			
			// aapt resource value: 0x7f0101e8
			public const int tabIndicatorGravity = 2130772456;
			
			// aapt resource value: 0x7f0101e4
			public const int tabIndicatorHeight = 2130772452;
			
			// aapt resource value: 0x7f0101ed
			public const int tabInlineLabel = 2130772461;
			
			// aapt resource value: 0x7f0101ef
			public const int tabMaxWidth = 2130772463;
			
			// aapt resource value: 0x7f0101ee
			public const int tabMinWidth = 2130772462;
			
			// aapt resource value: 0x7f0101eb
			public const int tabMode = 2130772459;
			
			// aapt resource value: 0x7f0101f7
			public const int tabPadding = 2130772471;
			
			// aapt resource value: 0x7f0101f6
			public const int tabPaddingBottom = 2130772470;
			
			// aapt resource value: 0x7f0101f5
			public const int tabPaddingEnd = 2130772469;
			
			// aapt resource value: 0x7f0101f3
			public const int tabPaddingStart = 2130772467;
			
			// aapt resource value: 0x7f0101f4
			public const int tabPaddingTop = 2130772468;
			
			// aapt resource value: 0x7f0101fa
			public const int tabRippleColor = 2130772474;
			
			// aapt resource value: 0x7f0101f2
			public const int tabSelectedTextColor = 2130772466;
			
			// aapt resource value: 0x7f010172
			public const int tabStyle = 2130772338;
			
			// aapt resource value: 0x7f0101f0
			public const int tabTextAppearance = 2130772464;
			
			// aapt resource value: 0x7f0101f1
			public const int tabTextColor = 2130772465;
			
			// aapt resource value: 0x7f0101fb
			public const int tabUnboundedRipple = 2130772475;
			
			// aapt resource value: 0x7f010093
			public const int textAllCaps = 2130772115;
			
			// aapt resource value: 0x7f010173
			public const int textAppearanceBody1 = 2130772339;
			
			// aapt resource value: 0x7f010174
			public const int textAppearanceBody2 = 2130772340;
			
			// aapt resource value: 0x7f010175
			public const int textAppearanceButton = 2130772341;
			
			// aapt resource value: 0x7f010176
			public const int textAppearanceCaption = 2130772342;
			
			// aapt resource value: 0x7f010177
			public const int textAppearanceHeadline1 = 2130772343;
			
			// aapt resource value: 0x7f010178
			public const int textAppearanceHeadline2 = 2130772344;
			
			// aapt resource value: 0x7f010179
			public const int textAppearanceHeadline3 = 2130772345;
			
			// aapt resource value: 0x7f01017a
			public const int textAppearanceHeadline4 = 2130772346;
			
			// aapt resource value: 0x7f01017b
			public const int textAppearanceHeadline5 = 2130772347;
			
			// aapt resource value: 0x7f01017c
			public const int textAppearanceHeadline6 = 2130772348;
			
			// aapt resource value: 0x7f0100c3
			public const int textAppearanceLargePopupMenu = 2130772163;
			
			// aapt resource value: 0x7f0100e9
			public const int textAppearanceListItem = 2130772201;
			
			// aapt resource value: 0x7f0100ea
			public const int textAppearanceListItemSecondary = 2130772202;
			
			// aapt resource value: 0x7f0100eb
			public const int textAppearanceListItemSmall = 2130772203;
			
			// aapt resource value: 0x7f01017d
			public const int textAppearanceOverline = 2130772349;
			
			// aapt resource value: 0x7f0100c5
			public const int textAppearancePopupMenuHeader = 2130772165;
			
			// aapt resource value: 0x7f0100df
			public const int textAppearanceSearchResultSubtitle = 2130772191;
			
			// aapt resource value: 0x7f0100de
			public const int textAppearanceSearchResultTitle = 2130772190;
			
			// aapt resource value: 0x7f0100c4
			public const int textAppearanceSmallPopupMenu = 2130772164;
			
			// aapt resource value: 0x7f01017e
			public const int textAppearanceSubtitle1 = 2130772350;
			
			// aapt resource value: 0x7f01017f
			public const int textAppearanceSubtitle2 = 2130772351;
			
			// aapt resource value: 0x7f0100fe
			public const int textColorAlertDialogListItem = 2130772222;
			
			// aapt resource value: 0x7f0100e0
			public const int textColorSearchUrl = 2130772192;
			
			// aapt resource value: 0x7f0101ac
			public const int textEndPadding = 2130772396;
			
			// aapt resource value: 0x7f010180
			public const int textInputStyle = 2130772352;
			
			// aapt resource value: 0x7f0101ab
			public const int textStartPadding = 2130772395;
			
			// aapt resource value: 0x7f01015d
			public const int theme = 2130772317;
			
			// aapt resource value: 0x7f01011e
			public const int thickness = 2130772254;
			
			// aapt resource value: 0x7f010144
			public const int thumbTextPadding = 2130772292;
			
			// aapt resource value: 0x7f01013f
			public const int thumbTint = 2130772287;
			
			// aapt resource value: 0x7f010140
			public const int thumbTintMode = 2130772288;
			
			// aapt resource value: 0x7f010090
			public const int tickMark = 2130772112;
			
			// aapt resource value: 0x7f010091
			public const int tickMarkTint = 2130772113;
			
			// aapt resource value: 0x7f010092
			public const int tickMarkTintMode = 2130772114;
			
			// aapt resource value: 0x7f01008e
			public const int tint = 2130772110;
			
			// aapt resource value: 0x7f01008f
			public const int tintMode = 2130772111;
			
			// aapt resource value: 0x7f010068
			public const int title = 2130772072;
			
			// aapt resource value: 0x7f0101c4
			public const int titleEnabled = 2130772420;
			
			// aapt resource value: 0x7f01014c
			public const int titleMargin = 2130772300;
			
			// aapt resource value: 0x7f010150
			public const int titleMarginBottom = 2130772304;
			
			// aapt resource value: 0x7f01014e
			public const int titleMarginEnd = 2130772302;
			
			// aapt resource value: 0x7f01014d
			public const int titleMarginStart = 2130772301;
			
			// aapt resource value: 0x7f01014f
			public const int titleMarginTop = 2130772303;
			
			// aapt resource value: 0x7f010151
			public const int titleMargins = 2130772305;
			
			// aapt resource value: 0x7f01014a
			public const int titleTextAppearance = 2130772298;
			
			// aapt resource value: 0x7f010159
			public const int titleTextColor = 2130772313;
			
			// aapt resource value: 0x7f01006c
			public const int titleTextStyle = 2130772076;
			
			// aapt resource value: 0x7f0101bf
			public const int toolbarId = 2130772415;
			
			// aapt resource value: 0x7f0100d8
			public const int toolbarNavigationButtonStyle = 2130772184;
			
			// aapt resource value: 0x7f0100d7
			public const int toolbarStyle = 2130772183;
			
			// aapt resource value: 0x7f010111
			public const int tooltipForegroundColor = 2130772241;
			
			// aapt resource value: 0x7f010110
			public const int tooltipFrameBackground = 2130772240;
			
			// aapt resource value: 0x7f010129
			public const int tooltipText = 2130772265;
			
			// aapt resource value: 0x7f010141
			public const int track = 2130772289;
			
			// aapt resource value: 0x7f010142
			public const int trackTint = 2130772290;
			
			// aapt resource value: 0x7f010143
			public const int trackTintMode = 2130772291;
			
			// aapt resource value: 0x7f01022c
			public const int ttcIndex = 2130772524;
			
			// aapt resource value: 0x7f0101cc
			public const int useCompatPadding = 2130772428;
			
			// aapt resource value: 0x7f010113
			public const int viewInflaterClass = 2130772243;
			
			// aapt resource value: 0x7f01013a
			public const int voiceIcon = 2130772282;
			
			// aapt resource value: 0x7f01002b
			public const int widgetLayout = 2130772011;
			
			// aapt resource value: 0x7f01009d
			public const int windowActionBar = 2130772125;
			
			// aapt resource value: 0x7f01009f
			public const int windowActionBarOverlay = 2130772127;
			
			// aapt resource value: 0x7f0100a0
			public const int windowActionModeOverlay = 2130772128;
			
			// aapt resource value: 0x7f0100a4
			public const int windowFixedHeightMajor = 2130772132;
			
			// aapt resource value: 0x7f0100a2
			public const int windowFixedHeightMinor = 2130772130;
			
			// aapt resource value: 0x7f0100a1
			public const int windowFixedWidthMajor = 2130772129;
			
			// aapt resource value: 0x7f0100a3
			public const int windowFixedWidthMinor = 2130772131;
			
			// aapt resource value: 0x7f0100a5
			public const int windowMinWidthMajor = 2130772133;
			
			// aapt resource value: 0x7f0100a6
			public const int windowMinWidthMinor = 2130772134;
			
			// aapt resource value: 0x7f01009e
			public const int windowNoTitle = 2130772126;
			
			// aapt resource value: 0x7f010045
			public const int yesNoPreferenceStyle = 2130772037;
			
			/// <summary>
			/// Like the other groups, this static constructor runs once, and never as a result of
			/// reading a const field. Attribute has no non-const static members, so nothing shown
			/// here triggers it.
			/// </summary>
			static Attribute()
			{
				// The call must stay fully qualified with global::, because unqualified lookup of
				// Android from inside this namespace finds the project's own namespace first.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Prevents instances, so Attribute is used only through its constants.
			/// </summary>
			private Attribute()
			{
			}
		}
		
		/// <summary>
		/// Identifiers for boolean resources; the true or false value itself is read at run time
		/// through these identifiers. The fields are in name order, not identifier order. For
		/// example, config_materialPreferenceIconSpaceReserved is fourth in the list but has the
		/// lowest value, 2131623936. Inside Resource, the name Boolean means this class rather than
		/// System.Boolean, so code nested here that needs the value type should use the bool
		/// keyword or System.Boolean.
		/// </summary>
		public class Boolean
		{
			
			// aapt resource value: 0x7f0a0001
			public const int abc_action_bar_embed_tabs = 2131623937;
			
			// aapt resource value: 0x7f0a0002
			public const int abc_allow_stacked_button_bar = 2131623938;
			
			// aapt resource value: 0x7f0a0003
			public const int abc_config_actionMenuItemAllCaps = 2131623939;
			
			// aapt resource value: 0x7f0a0000
			public const int config_materialPreferenceIconSpaceReserved = 2131623936;
			
			// aapt resource value: 0x7f0a0004
			public const int mtrl_btn_textappearance_all_caps = 2131623940;
			
			/// <summary>
			/// Runs at most once and only on access to a non-const static member, which reading the
			/// constants above is not.
			/// </summary>
			static Boolean()
			{
				// The global:: prefix keeps this call pointed at the runtime's Android.Runtime
				// namespace and away from the enclosing Mobile.Terminal.Android namespace.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Keeps Boolean constants-only; no instances can be created from outside.
			/// </summary>
			private Boolean()
			{
			}
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Mobile.Terminal.Android {
	
	
	/// <summary>
	/// Class containing all IDs classified by types.
	/// </summary>
	public partial class Resource {
		
		public partial class Styleable {
			
			public static int[] ActionBar;
			
			public const int ActionBar_background = 10;
			
			public const int ActionBar_backgroundSplit = 12;
			
			public const int ActionBar_backgroundStacked = 11;
			
			public const int ActionBar_contentInsetEnd = 21;
			
			public const int ActionBar_contentInsetEndWithActions = 25;
			
			public const int ActionBar_contentInsetLeft = 22;
			
			public const int ActionBar_contentInsetRight = 23;
			
			public const int ActionBar_contentInsetStart = 20;
			
			public const int ActionBar_contentInsetStartWithNavigation = 24;
			
			public const int ActionBar_customNavigationLayout = 13;
			
			public const int ActionBar_displayOptions = 3;
			
			public const int ActionBar_divider = 9;
			
			public const int ActionBar_elevation = 26;
			
			public const int ActionBar_height = 0;
			
			public const int ActionBar_hideOnContentScroll = 19;
			
			public const int ActionBar_homeAsUpIndicator = 28;
			
			public const int ActionBar_homeLayout = 14;
			
			public const int ActionBar_icon = 7;
			
			public const int ActionBar_indeterminateProgressStyle = 16;
			
			public const int ActionBar_itemPadding = 18;
			
			public const int ActionBar_logo = 8;
			
			public const int ActionBar_navigationMode = 2;
			
			public const int ActionBar_popupTheme = 27;
			
			public const int ActionBar_progressBarPadding = 17;
			
			public const int ActionBar_progressBarStyle = 15;
			
			public const int ActionBar_subtitle = 4;
			
			public const int ActionBar_subtitleTextStyle = 6;
			
			public const int ActionBar_title = 1;
			
			public const int ActionBar_titleTextStyle = 5;
			
			public static int[] ActionBarLayout;
			
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			public static int[] ActionMenuItemView;
			
			public const int ActionMenuItemView_android_minWidth = 0;
			
			public static int[] ActionMenuView;
			
			public static int[] ActionMode;
			
			public const int ActionMode_background = 3;
			
			public const int ActionMode_backgroundSplit = 4;
			
			public const int ActionMode_closeItemLayout = 5;
			
			public const int ActionMode_height = 0;
			
			public const int ActionMode_subtitleTextStyle = 2;
			
			public const int ActionMode_titleTextStyle = 1;
			
			public static int[] ActivityChooserView;
			
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			
			public const int ActivityChooserView_initialActivityCount = 0;
			
			public static int[] AlertDialog;
			
			public const int AlertDialog_android_layout = 0;
			
			public const int AlertDialog_buttonIconDimen = 7;
			
			public const int AlertDialog_buttonPanelSideLayout = 1;
			
			public const int AlertDialog_listItemLayout = 5;
			
			public const int AlertDialog_listLayout = 2;
			
			public const int AlertDialog_multiChoiceItemLayout = 3;
			
			public const int AlertDialog_showTitle = 6;
			
			public const int AlertDialog_singleChoiceItemLayout = 4;
			
			public static int[] AnimatedStateListDrawableCompat;
			
			public const int AnimatedStateListDrawableCompat_android_constantSize = 3;
			
			public const int AnimatedStateListDrawableCompat_android_dither = 0;
			
			public const int AnimatedStateListDrawableCompat_android_enterFadeDuration = 4;
			
			public const int AnimatedStateListDrawableCompat_android_exitFadeDuration = 5;
			
			public const int AnimatedStateListDrawableCompat_android_variablePadding = 2;
			
			public const int AnimatedStateListDrawableCompat_android_visible = 1;
			
			public static int[] AnimatedStateListDrawableItem;
			
			public const int AnimatedStateListDrawableItem_android_drawable = 1;
			
			public const int AnimatedStateListDrawableItem_android_id = 0;
			
			public static int[] AnimatedStateListDrawableTransition;
			
			public const int AnimatedStateListDrawableTransition_android_drawable = 0;
			
			public const int AnimatedStateListDrawableTransition_android_fromId = 2;
			
			public const int AnimatedStateListDrawableTransition_android_reversible = 3;
			
			public const int AnimatedStateListDrawableTransition_android_toId = 1;
			
			public static int[] AppBarLayout;
			
			public const int AppBarLayout_android_background = 0;
			
			public const int AppBarLayout_android_keyboardNavigationCluster = 2;
			
			public const int AppBarLayout_android_touchscreenBlocksFocus = 1;
			
			public const int AppBarLayout_elevation = 3;
			
			public const int AppBarLayout_expanded = 4;
			
			public const int AppBarLayout_liftOnScroll = 5;
			
			public static int[] AppBarLayoutStates;
			
			public const int AppBarLayoutStates_state_collapsed = 0;
			
			public const int AppBarLayoutStates_state_collapsible = 1;
			
			public const int AppBarLayoutStates_state_liftable = 3;
			
			public const int AppBarLayoutStates_state_lifted = 2;
			
			public static int[] AppBarLayout_Layout;
			
			public const int AppBarLayout_Layout_layout_scrollFlags = 0;
			
			public const int AppBarLayout_Layout_layout_scrollInterpolator = 1;
			
			public static int[] AppCompatImageView;
			
			public const int AppCompatImageView_android_src = 0;
			
			public const int AppCompatImageView_srcCompat = 1;
			
			public const int AppCompatImageView_tint = 2;
			
			public const int AppCompatImageView_tintMode = 3;
			
			public static int[] AppCompatSeekBar;
			
			public const int AppCompatSeekBar_android_thumb = 0;
			
			public const int AppCompatSeekBar_tickMark = 1;
			
			public const int AppCompatSeekBar_tickMarkTint = 2;
			
			public const int AppCompatSeekBar_tickMarkTintMode = 3;
			
			public static int[] AppCompatTextHelper;
			
			public const int AppCompatTextHelper_android_drawableBottom = 2;
			
			public const int AppCompatTextHelper_android_drawableEnd = 6;
			
			public const int AppCompatTextHelper_android_drawableLeft = 3;
			
			public const int AppCompatTextHelper_android_drawableRight = 4;
			
			public const int AppCompatTextHelper_android_drawableStart = 5;
			
			public const int AppCompatTextHelper_android_drawableTop = 1;
			
			public const int AppCompatTextHelper_android_textAppearance = 0;
			
			public static int[] AppCompatTextView;
			
			public const int AppCompatTextView_android_textAppearance = 0;
			
			public const int AppCompatTextView_autoSizeMaxTextSize = 6;
			
			public const int AppCompatTextView_autoSizeMinTextSize = 5;
			
			public const int AppCompatTextView_autoSizePresetSizes = 4;
			
			public const int AppCompatTextView_autoSizeStepGranularity = 3;
			
			public const int AppCompatTextView_autoSizeTextType = 2;
			
			public const int AppCompatTextView_firstBaselineToTopHeight = 9;
			
			public const int AppCompatTextView_fontFamily = 7;
			
			public const int AppCompatTextView_lastBaselineToBottomHeight = 10;
			
			public const int AppCompatTextView_lineHeight = 8;
			
			public const int AppCompatTextView_textAllCaps = 1;
			
			public static int[] AppCompatTheme;
			
			public const int AppCompatTheme_actionBarDivider = 23;
			
			public const int AppCompatTheme_actionBarItemBackground = 24;
			
			public const int AppCompatTheme_actionBarPopupTheme = 17;
			
			public const int AppCompatTheme_actionBarSize = 22;
			
			public const int AppCompatTheme_actionBarSplitStyle = 19;
			
			public const int AppCompatTheme_actionBarStyle = 18;
			
			public const int AppCompatTheme_actionBarTabBarStyle = 13;
			
			public const int AppCompatTheme_actionBarTabStyle = 12;
			
			public const int AppCompatTheme_actionBarTabTextStyle = 14;
			
			public const int AppCompatTheme_actionBarTheme = 20;
			
			public const int AppCompatTheme_actionBarWidgetTheme = 21;
			
			public const int AppCompatTheme_actionButtonStyle = 51;
			
			public const int AppCompatTheme_actionDropDownStyle = 47;
			
			public const int AppCompatTheme_actionMenuTextAppearance = 25;
			
			public const int AppCompatTheme_actionMenuTextColor = 26;
			
			public const int AppCompatTheme_actionModeBackground = 29;
			
			public const int AppCompatTheme_actionModeCloseButtonStyle = 28;
			
			public const int AppCompatTheme_actionModeCloseDrawable = 31;
			
			public const int AppCompatTheme_actionModeCopyDrawable = 33;
			
			public const int AppCompatTheme_actionModeCutDrawable = 32;
			
			public const int AppCompatTheme_actionModeFindDrawable = 37;
			
			public const int AppCompatTheme_actionModePasteDrawable = 34;
			
			public const int AppCompatTheme_actionModePopupWindowStyle = 39;
			
			public const int AppCompatTheme_actionModeSelectAllDrawable = 35;
			
			public const int AppCompatTheme_actionModeShareDrawable = 36;
			
			public const int AppCompatTheme_actionModeSplitBackground = 30;
			
			public const int AppCompatTheme_actionModeStyle = 27;
			
			public const int AppCompatTheme_actionModeWebSearchDrawable = 38;
			
			public const int AppCompatTheme_actionOverflowButtonStyle = 15;
			
			public const int AppCompatTheme_actionOverflowMenuStyle = 16;
			
			public const int AppCompatTheme_activityChooserViewStyle = 59;
			
			public const int AppCompatTheme_alertDialogButtonGroupStyle = 96;
			
			public const int AppCompatTheme_alertDialogCenterButtons = 97;
			
			public const int AppCompatTheme_alertDialogStyle = 95;
			
			public const int AppCompatTheme_alertDialogTheme = 98;
			
			public const int AppCompatTheme_android_windowAnimationStyle = 1;
			
			public const int AppCompatTheme_android_windowIsFloating = 0;
			
			public const int AppCompatTheme_autoCompleteTextViewStyle = 103;
			
			public const int AppCompatTheme_borderlessButtonStyle = 56;
			
			public const int AppCompatTheme_buttonBarButtonStyle = 53;
			
			public const int AppCompatTheme_buttonBarNegativeButtonStyle = 101;
			
			public const int AppCompatTheme_buttonBarNeutralButtonStyle = 102;
			
			public const int AppCompatTheme_buttonBarPositiveButtonStyle = 100;
			
			public const int AppCompatTheme_buttonBarStyle = 52;
			
			public const int AppCompatTheme_buttonStyle = 104;
			
			public const int AppCompatTheme_buttonStyleSmall = 105;
			
			public const int AppCompatTheme_checkboxStyle = 106;
			
			public const int AppCompatTheme_checkedTextViewStyle = 107;
			
			public const int AppCompatTheme_colorAccent = 87;
			
			public const int AppCompatTheme_colorBackgroundFloating = 94;
			
			public const int AppCompatTheme_colorButtonNormal = 91;
			
			public const int AppCompatTheme_colorControlActivated = 89;
			
			public const int AppCompatTheme_colorControlHighlight = 90;
			
			public const int AppCompatTheme_colorControlNormal = 88;
			
			public const int AppCompatTheme_colorError = 119;
			
			public const int AppCompatTheme_colorPrimary = 85;
			
			public const int AppCompatTheme_colorPrimaryDark = 86;
			
			public const int AppCompatTheme_colorSwitchThumbNormal = 92;
			
			public const int AppCompatTheme_controlBackground = 93;
			
			public const int AppCompatTheme_dialogCornerRadius = 46;
			
			public const int AppCompatTheme_dialogPreferredPadding = 44;
			
			public const int AppCompatTheme_dialogTheme = 43;
			
			public const int AppCompatTheme_dividerHorizontal = 58;
			
			public const int AppCompatTheme_dividerVertical = 57;
			
			public const int AppCompatTheme_dropDownListViewStyle = 76;
			
			public const int AppCompatTheme_dropdownListPreferredItemHeight = 48;
			
			public const int AppCompatTheme_editTextBackground = 65;
			
			public const int AppCompatTheme_editTextColor = 64;
			
			public const int AppCompatTheme_editTextStyle = 108;
			
			public const int AppCompatTheme_homeAsUpIndicator = 50;
			
			public const int AppCompatTheme_imageButtonStyle = 66;
			
			public const int AppCompatTheme_listChoiceBackgroundIndicator = 84;
			
			public const int AppCompatTheme_listDividerAlertDialog = 45;
			
			public const int AppCompatTheme_listMenuViewStyle = 116;
			
			public const int AppCompatTheme_listPopupWindowStyle = 77;
			
			public const int AppCompatTheme_listPreferredItemHeight = 71;
			
			public const int AppCompatTheme_listPreferredItemHeightLarge = 73;
			
			public const int AppCompatTheme_listPreferredItemHeightSmall = 72;
			
			public const int AppCompatTheme_listPreferredItemPaddingLeft = 74;
			
			public const int AppCompatTheme_listPreferredItemPaddingRight = 75;
			
			public const int AppCompatTheme_panelBackground = 81;
			
			public const int AppCompatTheme_panelMenuListTheme = 83;
			
			public const int AppCompatTheme_panelMenuListWidth = 82;
			
			public const int AppCompatTheme_popupMenuStyle = 62;
			
			public const int AppCompatTheme_popupWindowStyle = 63;
			
			public const int AppCompatTheme_radioButtonStyle = 109;
			
			public const int AppCompatTheme_ratingBarStyle = 110;
			
			public const int AppCompatTheme_ratingBarStyleIndicator = 111;
			
			public const int AppCompatTheme_ratingBarStyleSmall = 112;
			
			public const int AppCompatTheme_searchViewStyle = 70;
			
			public const int AppCompatTheme_seekBarStyle = 113;
			
			public const int AppCompatTheme_selectableItemBackground = 54;
			
			public const int AppCompatTheme_selectableItemBackgroundBorderless = 55;
			
			public const int AppCompatTheme_spinnerDropDownItemStyle = 49;
			
			public const int AppCompatTheme_spinnerStyle = 114;
			
			public const int AppCompatTheme_switchStyle = 115;
			
			public const int AppCompatTheme_textAppearanceLargePopupMenu = 40;
			
			public const int AppCompatTheme_textAppearanceListItem = 78;
			
			public const int AppCompatTheme_textAppearanceListItemSecondary = 79;
			
			public const int AppCompatTheme_textAppearanceListItemSmall = 80;
			
			public const int AppCompatTheme_textAppearancePopupMenuHeader = 42;
			
			public const int AppCompatTheme_textAppearanceSearchResultSubtitle = 68;
			
			public const int AppCompatTheme_textAppearanceSearchResultTitle = 67;
			
			public const int AppCompatTheme_textAppearanceSmallPopupMenu = 41;
			
			public const int AppCompatTheme_textColorAlertDialogListItem = 99;
			
			public const int AppCompatTheme_textColorSearchUrl = 69;
			
			public const int AppCompatTheme_toolbarNavigationButtonStyle = 61;
			
			public const int AppCompatTheme_toolbarStyle = 60;
			
			public const int AppCompatTheme_tooltipForegroundColor = 118;
			
			public const int AppCompatTheme_tooltipFrameBackground = 117;
			
			public const int AppCompatTheme_viewInflaterClass = 120;
			
			public const int AppCompatTheme_windowActionBar = 2;
			
			public const int AppCompatTheme_windowActionBarOverlay = 4;
			
			public const int AppCompatTheme_windowActionModeOverlay = 5;
			
			public const int AppCompatTheme_windowFixedHeightMajor = 9;
			
			public const int AppCompatTheme_windowFixedHeightMinor = 7;
			
			public const int AppCompatTheme_windowFixedWidthMajor = 6;
			
			public const int AppCompatTheme_windowFixedWidthMinor = 8;
			
			public const int AppCompatTheme_windowMinWidthMajor = 10;
			
			public const int AppCompatTheme_windowMinWidthMinor = 11;
			
			public const int AppCompatTheme_windowNoTitle = 3;
			
			public static int[] BackgroundStyle;
			
			public const int BackgroundStyle_android_selectableItemBackground = 0;
			
			public const int BackgroundStyle_selectableItemBackground = 1;
			
			public static int[] BottomAppBar;
			
			public const int BottomAppBar_backgroundTint = 0;
			
			public const int BottomAppBar_fabAlignmentMode = 1;
			
			public const int BottomAppBar_fabCradleMargin = 2;
			
			public const int BottomAppBar_fabCradleRoundedCornerRadius = 3;
			
			public const int BottomAppBar_fabCradleVerticalOffset = 4;
			
			public const int BottomAppBar_hideOnScroll = 5;
			
			public static int[] BottomNavigationView;
			
			public const int BottomNavigationView_elevation = 0;
			
			public const int BottomNavigationView_itemBackground = 9;
			
			public const int BottomNavigationView_itemHorizontalTranslationEnabled = 5;
			
			public const int BottomNavigationView_itemIconSize = 2;
			
			public const int BottomNavigationView_itemIconTint = 7;
			
			public const int BottomNavigationView_itemTextAppearanceActive = 4;
			
			public const int BottomNavigationView_itemTextAppearanceInactive = 3;
			
			public const int BottomNavigationView_itemTextColor = 8;
			
			public const int BottomNavigationView_labelVisibilityMode = 1;
			
			public const int BottomNavigationView_menu = 6;
			
			public static int[] BottomSheetBehavior_Layout;
			
			public const int BottomSheetBehavior_Layout_behavior_fitToContents = 3;
			
			public const int BottomSheetBehavior_Layout_behavior_hideable = 1;
			
			public const int BottomSheetBehavior_Layout_behavior_peekHeight = 0;
			
			public const int BottomSheetBehavior_Layout_behavior_skipCollapsed = 2;
			
			public static int[] ButtonBarLayout;
			
			public const int ButtonBarLayout_allowStacking = 0;
			
			public static int[] CardView;
			
			public const int CardView_android_minHeight = 1;
			
			public const int CardView_android_minWidth = 0;
			
			public const int CardView_cardBackgroundColor = 2;
			
			public const int CardView_cardCornerRadius = 3;
			
			public const int CardView_cardElevation = 4;
			
			public const int CardView_cardMaxElevation = 5;
			
			public const int CardView_cardPreventCornerOverlap = 7;
			
			public const int CardView_cardUseCompatPadding = 6;
			
			public const int CardView_contentPadding = 8;
			
			public const int CardView_contentPaddingBottom = 12;
			
			public const int CardView_contentPaddingLeft = 9;
			
			public const int CardView_contentPaddingRight = 10;
			
			public const int CardView_contentPaddingTop = 11;
			
			public static int[] CheckBoxPreference;
			
			public const int CheckBoxPreference_android_disableDependentsState = 2;
			
			public const int CheckBoxPreference_android_summaryOff = 1;
			
			public const int CheckBoxPreference_android_summaryOn = 0;
			
			public const int CheckBoxPreference_disableDependentsState = 5;
			
			public const int CheckBoxPreference_summaryOff = 4;
			
			public const int CheckBoxPreference_summaryOn = 3;
			
			public static int[] Chip;
			
			public const int Chip_android_checkable = 4;
			
			public const int Chip_android_ellipsize = 1;
			
			public const int Chip_android_maxWidth = 2;
			
			public const int Chip_android_text = 3;
			
			public const int Chip_android_textAppearance = 0;
			
			public const int Chip_checkedIcon = 25;
			
			public const int Chip_checkedIconEnabled = 24;
			
			public const int Chip_checkedIconVisible = 23;
			
			public const int Chip_chipBackgroundColor = 9;
			
			public const int Chip_chipCornerRadius = 11;
			
			public const int Chip_chipEndPadding = 33;
			
			public const int Chip_chipIcon = 16;
			
			public const int Chip_chipIconEnabled = 15;
			
			public const int Chip_chipIconSize = 18;
			
			public const int Chip_chipIconTint = 17;
			
			public const int Chip_chipIconVisible = 14;
			
			public const int Chip_chipMinHeight = 10;
			
			public const int Chip_chipStartPadding = 26;
			
			public const int Chip_chipStrokeColor = 12;
			
			public const int Chip_chipStrokeWidth = 13;
			
			public const int Chip_closeIcon = 5;
			
			public const int Chip_closeIconEnabled = 20;
			
			public const int Chip_closeIconEndPadding = 32;
			
			public const int Chip_closeIconSize = 22;
			
			public const int Chip_closeIconStartPadding = 31;
			
			public const int Chip_closeIconTint = 21;
			
			public const int Chip_closeIconVisible = 19;
			
			public const int Chip_hideMotionSpec = 6;
			
			public const int Chip_iconEndPadding = 28;
			
			public const int Chip_iconStartPadding = 27;
			
			public const int Chip_rippleColor = 7;
			
			public const int Chip_showMotionSpec = 8;
			
			public const int Chip_textEndPadding = 30;
			
			public const int Chip_textStartPadding = 29;
			
			public static int[] ChipGroup;
			
			public const int ChipGroup_checkedChip = 5;
			
			public const int ChipGroup_chipSpacing = 0;
			
			public const int ChipGroup_chipSpacingHorizontal = 1;
			
			public const int ChipGroup_chipSpacingVertical = 2;
			
			public const int ChipGroup_singleLine = 3;
			
			public const int ChipGroup_singleSelection = 4;
			
			public static int[] CollapsingToolbarLayout;
			
			public const int CollapsingToolbarLayout_collapsedTitleGravity = 13;
			
			public const int CollapsingToolbarLayout_collapsedTitleTextAppearance = 7;
			
			public const int CollapsingToolbarLayout_contentScrim = 8;
			
			public const int CollapsingToolbarLayout_expandedTitleGravity = 14;
			
			public const int CollapsingToolbarLayout_expandedTitleMargin = 1;
			
			public const int CollapsingToolbarLayout_expandedTitleMarginBottom = 5;
			
			public const int CollapsingToolbarLayout_expandedTitleMarginEnd = 4;
			
			public const int CollapsingToolbarLayout_expandedTitleMarginStart = 2;
			
			public const int CollapsingToolbarLayout_expandedTitleMarginTop = 3;
			
			public const int CollapsingToolbarLayout_expandedTitleTextAppearance = 6;
			
			public const int CollapsingToolbarLayout_scrimAnimationDuration = 12;
			
			public const int CollapsingToolbarLayout_scrimVisibleHeightTrigger = 11;
			
			public const int CollapsingToolbarLayout_statusBarScrim = 9;
			
			public const int CollapsingToolbarLayout_title = 0;
			
			public const int CollapsingToolbarLayout_titleEnabled = 15;
			
			public const int CollapsingToolbarLayout_toolbarId = 10;
			
			public static int[] CollapsingToolbarLayout_Layout;
			
			public const int CollapsingToolbarLayout_Layout_layout_collapseMode = 0;
			
			public const int CollapsingToolbarLayout_Layout_layout_collapseParallaxMultiplier = 1;
			
			public static int[] ColorStateListItem;
			
			public const int ColorStateListItem_alpha = 2;
			
			public const int ColorStateListItem_android_alpha = 1;
			
			public const int ColorStateListItem_android_color = 0;
			
			public static int[] CompoundButton;
			
			public const int CompoundButton_android_button = 0;
			
			public const int CompoundButton_buttonTint = 1;
			
			public const int CompoundButton_buttonTintMode = 2;
			
			public static int[] CoordinatorLayout;
			
			public const int CoordinatorLayout_keylines = 0;
			
			public const int CoordinatorLayout_statusBarBackground = 1;
			
			public static int[] CoordinatorLayout_Layout;
			
			public const int CoordinatorLayout_Layout_android_layout_gravity = 0;
			
			public const int CoordinatorLayout_Layout_layout_anchor = 2;
			
			public const int CoordinatorLayout_Layout_layout_anchorGravity = 4;
			
			public const int CoordinatorLayout_Layout_layout_behavior = 1;
			
			public const int CoordinatorLayout_Layout_layout_dodgeInsetEdges = 6;
			
			public const int CoordinatorLayout_Layout_layout_insetEdge = 5;
			
			public const int CoordinatorLayout_Layout_layout_keyline = 3;
			
			public static int[] DesignTheme;
			
			public const int DesignTheme_bottomSheetDialogTheme = 0;
			
			public const int DesignTheme_bottomSheetStyle = 1;
			
			public static int[] DialogPreference;
			
			public const int DialogPreference_android_dialogIcon = 2;
			
			public const int DialogPreference_android_dialogLayout = 5;
			
			public const int DialogPreference_android_dialogMessage = 1;
			
			public const int DialogPreference_android_dialogTitle = 0;
			
			public const int DialogPreference_android_negativeButtonText = 4;
			
			public const int DialogPreference_android_positiveButtonText = 3;
			
			public const int DialogPreference_dialogIcon = 8;
			
			public const int DialogPreference_dialogLayout = 11;
			
			public const int DialogPreference_dialogMessage = 7;
			
			public const int DialogPreference_dialogTitle = 6;
			
			public const int DialogPreference_negativeButtonText = 10;
			
			public const int DialogPreference_positiveButtonText = 9;
			
			public static int[] DrawerArrowToggle;
			
			public const int DrawerArrowToggle_arrowHeadLength = 4;
			
			public const int DrawerArrowToggle_arrowShaftLength = 5;
			
			public const int DrawerArrowToggle_barLength = 6;
			
			public const int DrawerArrowToggle_color = 0;
			
			public const int DrawerArrowToggle_drawableSize = 2;
			
			public const int DrawerArrowToggle_gapBetweenBars = 3;
			
			public const int DrawerArrowToggle_spinBars = 1;
			
			public const int DrawerArrowToggle_thickness = 7;
			
			public static int[] FloatingActionButton;
			
			public const int FloatingActionButton_backgroundTint = 1;
			
			public const int FloatingActionButton_backgroundTintMode = 2;
			
			public const int FloatingActionButton_borderWidth = 10;
			
			public const int FloatingActionButton_elevation = 0;
			
			public const int FloatingActionButton_fabCustomSize = 7;
			
			public const int FloatingActionButton_fabSize = 6;
			
			public const int FloatingActionButton_hideMotionSpec = 3;
			
			public const int FloatingActionButton_hoveredFocusedTranslationZ = 8;
			
			public const int FloatingActionButton_maxImageSize = 12;
			
			public const int FloatingActionButton_pressedTranslationZ = 9;
			
			public const int FloatingActionButton_rippleColor = 4;
			
			public const int FloatingActionButton_showMotionSpec = 5;
			
			public const int FloatingActionButton_useCompatPadding = 11;
			
			public static int[] FloatingActionButton_Behavior_Layout;
			
			public const int FloatingActionButton_Behavior_Layout_behavior_autoHide = 0;
			
			public static int[] FlowLayout;
			
			public const int FlowLayout_itemSpacing = 0;
			
			public const int FlowLayout_lineSpacing = 1;
			
			public static int[] FontFamily;
			
			public const int FontFamily_fontProviderAuthority = 0;
			
			public const int FontFamily_fontProviderCerts = 3;
			
			public const int FontFamily_fontProviderFetchStrategy = 4;
			
			public const int FontFamily_fontProviderFetchTimeout = 5;
			
			public const int FontFamily_fontProviderPackage = 1;
			
			public const int FontFamily_fontProviderQuery = 2;
			
			public static int[] FontFamilyFont;
			
			public const int FontFamilyFont_android_font = 0;
			
			public const int FontFamilyFont_android_fontStyle = 2;
			
			public const int FontFamilyFont_android_fontVariationSettings = 4;
			
			public const int FontFamilyFont_android_fontWeight = 1;
			
			public const int FontFamilyFont_android_ttcIndex = 3;
			
			public const int FontFamilyFont_font = 6;
			
			public const int FontFamilyFont_fontStyle = 5;
			
			public const int FontFamilyFont_fontVariationSettings = 8;
			
			public const int FontFamilyFont_fontWeight = 7;
			
			public const int FontFamilyFont_ttcIndex = 9;
			
			public static int[] ForegroundLinearLayout;
			
			public const int ForegroundLinearLayout_android_foreground = 0;
			
			public const int ForegroundLinearLayout_android_foregroundGravity = 1;
			
			public const int ForegroundLinearLayout_foregroundInsidePadding = 2;
			
			public static int[] GradientColor;
			
			public const int GradientColor_android_centerColor = 7;
			
			public const int GradientColor_android_centerX = 3;
			
			public const int GradientColor_android_centerY = 4;
			
			public const int GradientColor_android_endColor = 1;
			
			public const int GradientColor_android_endX = 10;
			
			public const int GradientColor_android_endY = 11;
			
			public const int GradientColor_android_gradientRadius = 5;
			
			public const int GradientColor_android_startColor = 0;
			
			public const int GradientColor_android_startX = 8;
			
			public const int GradientColor_android_startY = 9;
			
			public const int GradientColor_android_tileMode = 6;
			
			public const int GradientColor_android_type = 2;
			
			public static int[] GradientColorItem;
			
			public const int GradientColorItem_android_color = 0;
			
			public const int GradientColorItem_android_offset = 1;
			
			public static int[] LinearLayoutCompat;
			
			public const int LinearLayoutCompat_android_baselineAligned = 2;
			
			public const int LinearLayoutCompat_android_baselineAlignedChildIndex = 3;
			
			public const int LinearLayoutCompat_android_gravity = 0;
			
			public const int LinearLayoutCompat_android_orientation = 1;
			
			public const int LinearLayoutCompat_android_weightSum = 4;
			
			public const int LinearLayoutCompat_divider = 5;
			
			public const int LinearLayoutCompat_dividerPadding = 8;
			
			public const int LinearLayoutCompat_measureWithLargestChild = 6;
			
			public const int LinearLayoutCompat_showDividers = 7;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public const int LinearLayoutCompat_Layout_android_layout_gravity = 0;
			
			public const int LinearLayoutCompat_Layout_android_layout_height = 2;
			
			public const int LinearLayoutCompat_Layout_android_layout_weight = 3;
			
			public const int LinearLayoutCompat_Layout_android_layout_width = 1;
			
			public static int[] ListPopupWindow;
			
			public const int ListPopupWindow_android_dropDownHorizontalOffset = 0;
			
			public const int ListPopupWindow_android_dropDownVerticalOffset = 1;
			
			public static int[] ListPreference;
			
			public const int ListPreference_android_entries = 0;
			
			public const int ListPreference_android_entryValues = 1;
			
			public const int ListPreference_entries = 2;
			
			public const int ListPreference_entryValues = 3;
			
			public static int[] LoadingImageView;
			
			public const int LoadingImageView_circleCrop = 2;
			
			public const int LoadingImageView_imageAspectRatio = 1;
			
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] MDRootLayout;
			
			public const int MDRootLayout_md_reduce_padding_no_title_no_buttons = 0;
			
			public static int[] MaterialButton;
			
			public const int MaterialButton_android_insetBottom = 3;
			
			public const int MaterialButton_android_insetLeft = 0;
			
			public const int MaterialButton_android_insetRight = 1;
			
			public const int MaterialButton_android_insetTop = 2;
			
			public const int MaterialButton_backgroundTint = 7;
			
			public const int MaterialButton_backgroundTintMode = 8;
			
			public const int MaterialButton_cornerRadius = 15;
			
			public const int MaterialButton_icon = 4;
			
			public const int MaterialButton_iconGravity = 14;
			
			public const int MaterialButton_iconPadding = 13;
			
			public const int MaterialButton_iconSize = 12;
			
			public const int MaterialButton_iconTint = 5;
			
			public const int MaterialButton_iconTintMode = 6;
			
			public const int MaterialButton_rippleColor = 9;
			
			public const int MaterialButton_strokeColor = 10;
			
			public const int MaterialButton_strokeWidth = 11;
			
			public static int[] MaterialCardView;
			
			public const int MaterialCardView_strokeColor = 0;
			
			public const int MaterialCardView_strokeWidth = 1;
			
			public static int[] MaterialComponentsTheme;
			
			public const int MaterialComponentsTheme_bottomSheetDialogTheme = 5;
			
			public const int MaterialComponentsTheme_bottomSheetStyle = 6;
			
			public const int MaterialComponentsTheme_chipGroupStyle = 7;
			
			public const int MaterialComponentsTheme_chipStandaloneStyle = 8;
			
			public const int MaterialComponentsTheme_chipStyle = 9;
			
			public const int MaterialComponentsTheme_colorAccent = 2;
			
			public const int MaterialComponentsTheme_colorBackgroundFloating = 3;
			
			public const int MaterialComponentsTheme_colorPrimary = 0;
			
			public const int MaterialComponentsTheme_colorPrimaryDark = 1;
			
			public const int MaterialComponentsTheme_colorSecondary = 10;
			
			public const int MaterialComponentsTheme_editTextStyle = 4;
			
			public const int MaterialComponentsTheme_floatingActionButtonStyle = 11;
			
			public const int MaterialComponentsTheme_materialButtonStyle = 12;
			
			public const int MaterialComponentsTheme_materialCardViewStyle = 13;
			
			public const int MaterialComponentsTheme_navigationViewStyle = 14;
			
			public const int MaterialComponentsTheme_scrimBackground = 15;
			
			public const int MaterialComponentsTheme_snackbarButtonStyle = 31;
			
			public const int MaterialComponentsTheme_tabStyle = 16;
			
			public const int MaterialComponentsTheme_textAppearanceBody1 = 17;
			
			public const int MaterialComponentsTheme_textAppearanceBody2 = 18;
			
			public const int MaterialComponentsTheme_textAppearanceButton = 19;
			
			public const int MaterialComponentsTheme_textAppearanceCaption = 20;
			
			public const int MaterialComponentsTheme_textAppearanceHeadline1 = 21;
			
			public const int MaterialComponentsTheme_textAppearanceHeadline2 = 22;
			
			public const int MaterialComponentsTheme_textAppearanceHeadline3 = 23;
			
			public const int MaterialComponentsTheme_textAppearanceHeadline4 = 24;
			
			public const int MaterialComponentsTheme_textAppearanceHeadline5 = 25;
			
			public const int MaterialComponentsTheme_textAppearanceHeadline6 = 26;
			
			public const int MaterialComponentsTheme_textAppearanceOverline = 27;
			
			public const int MaterialComponentsTheme_textAppearanceSubtitle1 = 28;
			
			public const int MaterialComponentsTheme_textAppearanceSubtitle2 = 29;
			
			public const int MaterialComponentsTheme_textInputStyle = 30;
			
			public static int[] MaterialProgressBar;
			
			public const int MaterialProgressBar_mpb_determinateCircularProgressStyle = 4;
			
			public const int MaterialProgressBar_mpb_indeterminateTint = 11;
			
			public const int MaterialProgressBar_mpb_indeterminateTintMode = 12;
			
			public const int MaterialProgressBar_mpb_progressBackgroundTint = 9;
			
			public const int MaterialProgressBar_mpb_progressBackgroundTintMode = 10;
			
			public const int MaterialProgressBar_mpb_progressStyle = 0;
			
			public const int MaterialProgressBar_mpb_progressTint = 5;
			
			public const int MaterialProgressBar_mpb_progressTintMode = 6;
			
			public const int MaterialProgressBar_mpb_secondaryProgressTint = 7;
			
			public const int MaterialProgressBar_mpb_secondaryProgressTintMode = 8;
			
			public const int MaterialProgressBar_mpb_setBothDrawables = 1;
			
			public const int MaterialProgressBar_mpb_showProgressBackground = 3;
			
			public const int MaterialProgressBar_mpb_useIntrinsicPadding = 2;
			
			public static int[] MenuGroup;
			
			public const int MenuGroup_android_checkableBehavior = 5;
			
			public const int MenuGroup_android_enabled = 0;
			
			public const int MenuGroup_android_id = 1;
			
			public const int MenuGroup_android_menuCategory = 3;
			
			public const int MenuGroup_android_orderInCategory = 4;
			
			public const int MenuGroup_android_visible = 2;
			
			public static int[] MenuItem;
			
			public const int MenuItem_actionLayout = 16;
			
			public const int MenuItem_actionProviderClass = 18;
			
			public const int MenuItem_actionViewClass = 17;
			
			public const int MenuItem_alphabeticModifiers = 13;
			
			public const int MenuItem_android_alphabeticShortcut = 9;
			
			public const int MenuItem_android_checkable = 11;
			
			public const int MenuItem_android_checked = 3;
			
			public const int MenuItem_android_enabled = 1;
			
			public const int MenuItem_android_icon = 0;
			
			public const int MenuItem_android_id = 2;
			
			public const int MenuItem_android_menuCategory = 5;
			
			public const int MenuItem_android_numericShortcut = 10;
			
			public const int MenuItem_android_onClick = 12;
			
			public const int MenuItem_android_orderInCategory = 6;
			
			public const int MenuItem_android_title = 7;
			
			public const int MenuItem_android_titleCondensed = 8;
			
			public const int MenuItem_android_visible = 4;
			
			public const int MenuItem_contentDescription = 19;
			
			public const int MenuItem_iconTint = 21;
			
			public const int MenuItem_iconTintMode = 22;
			
			public const int MenuItem_numericModifiers = 14;
			
			public const int MenuItem_showAsAction = 15;
			
			public const int MenuItem_tooltipText = 20;
			
			public static int[] MenuView;
			
			public const int MenuView_android_headerBackground = 4;
			
			public const int MenuView_android_horizontalDivider = 2;
			
			public const int MenuView_android_itemBackground = 5;
			
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			
			public const int MenuView_android_itemTextAppearance = 1;
			
			public const int MenuView_android_verticalDivider = 3;
			
			public const int MenuView_android_windowAnimationStyle = 0;
			
			public const int MenuView_preserveIconSpacing = 7;
			
			public const int MenuView_subMenuArrow = 8;
			
			public static int[] MultiSelectListPreference;
			
			public const int MultiSelectListPreference_android_entries = 0;
			
			public const int MultiSelectListPreference_android_entryValues = 1;
			
			public const int MultiSelectListPreference_entries = 2;
			
			public const int MultiSelectListPreference_entryValues = 3;
			
			public static int[] NavigationView;
			
			public const int NavigationView_android_background = 0;
			
			public const int NavigationView_android_fitsSystemWindows = 1;
			
			public const int NavigationView_android_maxWidth = 2;
			
			public const int NavigationView_elevation = 3;
			
			public const int NavigationView_headerLayout = 9;
			
			public const int NavigationView_itemBackground = 7;
			
			public const int NavigationView_itemHorizontalPadding = 10;
			
			public const int NavigationView_itemIconPadding = 11;
			
			public const int NavigationView_itemIconTint = 5;
			
			public const int NavigationView_itemTextAppearance = 8;
			
			public const int NavigationView_itemTextColor = 6;
			
			public const int NavigationView_menu = 4;
			
			public static int[] PopupWindow;
			
			public const int PopupWindow_android_popupAnimationStyle = 1;
			
			public const int PopupWindow_android_popupBackground = 0;
			
			public const int PopupWindow_overlapAnchor = 2;
			
			public static int[] PopupWindowBackgroundState;
			
			public const int PopupWindowBackgroundState_state_above_anchor = 0;
			
			public static int[] Preference;
			
			public const int Preference_allowDividerAbove = 27;
			
			public const int Preference_allowDividerBelow = 28;
			
			public const int Preference_android_defaultValue = 11;
			
			public const int Preference_android_dependency = 10;
			
			public const int Preference_android_enabled = 2;
			
			public const int Preference_android_fragment = 13;
			
			public const int Preference_android_icon = 0;
			
			public const int Preference_android_iconSpaceReserved = 15;
			
			public const int Preference_android_key = 6;
			
			public const int Preference_android_layout = 3;
			
			public const int Preference_android_order = 8;
			
			public const int Preference_android_persistent = 1;
			
			public const int Preference_android_selectable = 5;
			
			public const int Preference_android_shouldDisableView = 12;
			
			public const int Preference_android_singleLineTitle = 14;
			
			public const int Preference_android_summary = 7;
			
			public const int Preference_android_title = 4;
			
			public const int Preference_android_widgetLayout = 9;
			
			public const int Preference_defaultValue = 25;
			
			public const int Preference_dependency = 23;
			
			public const int Preference_enabled = 21;
			
			public const int Preference_fragment = 19;
			
			public const int Preference_icon = 33;
			
			public const int Preference_iconSpaceReserved = 30;
			
			public const int Preference_isPreferenceVisible = 31;
			
			public const int Preference_key = 16;
			
			public const int Preference_layout = 34;
			
			public const int Preference_order = 18;
			
			public const int Preference_persistent = 24;
			
			public const int Preference_selectable = 22;
			
			public const int Preference_shouldDisableView = 26;
			
			public const int Preference_singleLineTitle = 29;
			
			public const int Preference_summary = 17;
			
			public const int Preference_title = 32;
			
			public const int Preference_widgetLayout = 20;
			
			public static int[] PreferenceFragment;
			
			public const int PreferenceFragment_allowDividerAfterLastItem = 3;
			
			public const int PreferenceFragment_android_divider = 1;
			
			public const int PreferenceFragment_android_dividerHeight = 2;
			
			public const int PreferenceFragment_android_layout = 0;
			
			public static int[] PreferenceFragmentCompat;
			
			public const int PreferenceFragmentCompat_allowDividerAfterLastItem = 3;
			
			public const int PreferenceFragmentCompat_android_divider = 1;
			
			public const int PreferenceFragmentCompat_android_dividerHeight = 2;
			
			public const int PreferenceFragmentCompat_android_layout = 0;
			
			public static int[] PreferenceGroup;
			
			public const int PreferenceGroup_android_orderingFromXml = 0;
			
			public const int PreferenceGroup_initialExpandedChildrenCount = 2;
			
			public const int PreferenceGroup_orderingFromXml = 1;
			
			public static int[] PreferenceImageView;
			
			public const int PreferenceImageView_android_maxHeight = 1;
			
			public const int PreferenceImageView_android_maxWidth = 0;
			
			public const int PreferenceImageView_maxHeight = 3;
			
			public const int PreferenceImageView_maxWidth = 2;
			
			public static int[] PreferenceTheme;
			
			public const int PreferenceTheme_checkBoxPreferenceStyle = 8;
			
			public const int PreferenceTheme_dialogPreferenceStyle = 10;
			
			public const int PreferenceTheme_dropdownPreferenceStyle = 13;
			
			public const int PreferenceTheme_editTextPreferenceStyle = 11;
			
			public const int PreferenceTheme_preferenceActivityStyle = 2;
			
			public const int PreferenceTheme_preferenceCategoryStyle = 5;
			
			public const int PreferenceTheme_preferenceFragmentCompatStyle = 4;
			
			public const int PreferenceTheme_preferenceFragmentListStyle = 18;
			
			public const int PreferenceTheme_preferenceFragmentPaddingSide = 19;
			
			public const int PreferenceTheme_preferenceFragmentStyle = 3;
			
			public const int PreferenceTheme_preferenceHeaderPanelStyle = 16;
			
			public const int PreferenceTheme_preferenceInformationStyle = 7;
			
			public const int PreferenceTheme_preferenceLayoutChild = 14;
			
			public const int PreferenceTheme_preferenceListStyle = 17;
			
			public const int PreferenceTheme_preferencePanelStyle = 15;
			
			public const int PreferenceTheme_preferenceScreenStyle = 1;
			
			public const int PreferenceTheme_preferenceStyle = 6;
			
			public const int PreferenceTheme_preferenceTheme = 0;
			
			public const int PreferenceTheme_ringtonePreferenceStyle = 12;
			
			public const int PreferenceTheme_seekBarPreferenceStyle = 22;
			
			public const int PreferenceTheme_switchPreferenceCompatStyle = 21;
			
			public const int PreferenceTheme_switchPreferenceStyle = 20;
			
			public const int PreferenceTheme_yesNoPreferenceStyle = 9;
			
			public static int[] RecycleListView;
			
			public const int RecycleListView_paddingBottomNoButtons = 0;
			
			public const int RecycleListView_paddingTopNoTitle = 1;
			
			public static int[] RecyclerView;
			
			public const int RecyclerView_android_descendantFocusability = 1;
			
			public const int RecyclerView_android_orientation = 0;
			
			public const int RecyclerView_fastScrollEnabled = 6;
			
			public const int RecyclerView_fastScrollHorizontalThumbDrawable = 9;
			
			public const int RecyclerView_fastScrollHorizontalTrackDrawable = 10;
			
			public const int RecyclerView_fastScrollVerticalThumbDrawable = 7;
			
			public const int RecyclerView_fastScrollVerticalTrackDrawable = 8;
			
			public const int RecyclerView_layoutManager = 2;
			
			public const int RecyclerView_reverseLayout = 4;
			
			public const int RecyclerView_spanCount = 3;
			
			public const int RecyclerView_stackFromEnd = 5;
			
			public static int[] ScrimInsetsFrameLayout;
			
			public const int ScrimInsetsFrameLayout_insetForeground = 0;
			
			public static int[] ScrollingViewBehavior_Layout;
			
			public const int ScrollingViewBehavior_Layout_behavior_overlapTop = 0;
			
			public static int[] SearchView;
			
			public const int SearchView_android_focusable = 0;
			
			public const int SearchView_android_imeOptions = 3;
			
			public const int SearchView_android_inputType = 2;
			
			public const int SearchView_android_maxWidth = 1;
			
			public const int SearchView_closeIcon = 8;
			
			public const int SearchView_commitIcon = 13;
			
			public const int SearchView_defaultQueryHint = 7;
			
			public const int SearchView_goIcon = 9;
			
			public const int SearchView_iconifiedByDefault = 5;
			
			public const int SearchView_layout = 4;
			
			public const int SearchView_queryBackground = 15;
			
			public const int SearchView_queryHint = 6;
			
			public const int SearchView_searchHintIcon = 11;
			
			public const int SearchView_searchIcon = 10;
			
			public const int SearchView_submitBackground = 16;
			
			public const int SearchView_suggestionRowLayout = 14;
			
			public const int SearchView_voiceIcon = 12;
			
			public static int[] SeekBarPreference;
			
			public const int SeekBarPreference_adjustable = 4;
			
			public const int SeekBarPreference_android_layout = 0;
			
			public const int SeekBarPreference_android_max = 1;
			
			public const int SeekBarPreference_min = 2;
			
			public const int SeekBarPreference_seekBarIncrement = 3;
			
			public const int SeekBarPreference_showSeekBarValue = 5;
			
			public static int[] SignInButton;
			
			public const int SignInButton_buttonSize = 0;
			
			public const int SignInButton_colorScheme = 1;
			
			public const int SignInButton_scopeUris = 2;
			
			public static int[] Snackbar;
			
			public const int Snackbar_snackbarButtonStyle = 1;
			
			public const int Snackbar_snackbarStyle = 0;
			
			public static int[] SnackbarLayout;
			
			public const int SnackbarLayout_android_maxWidth = 0;
			
			public const int SnackbarLayout_elevation = 1;
			
			public const int SnackbarLayout_maxActionInlineWidth = 2;
			
			public static int[] Spinner;
			
			public const int Spinner_android_dropDownWidth = 3;
			
			public const int Spinner_android_entries = 0;
			
			public const int Spinner_android_popupBackground = 1;
			
			public const int Spinner_android_prompt = 2;
			
			public const int Spinner_popupTheme = 4;
			
			public static int[] StateListDrawable;
			
			public const int StateListDrawable_android_constantSize = 3;
			
			public const int StateListDrawable_android_dither = 0;
			
			public const int StateListDrawable_android_enterFadeDuration = 4;
			
			public const int StateListDrawable_android_exitFadeDuration = 5;
			
			public const int StateListDrawable_android_variablePadding = 2;
			
			public const int StateListDrawable_android_visible = 1;
			
			public static int[] StateListDrawableItem;
			
			public const int StateListDrawableItem_android_drawable = 0;
			
			public static int[] SwitchCompat;
			
			public const int SwitchCompat_android_textOff = 1;
			
			public const int SwitchCompat_android_textOn = 0;
			
			public const int SwitchCompat_android_thumb = 2;
			
			public const int SwitchCompat_showText = 13;
			
			public const int SwitchCompat_splitTrack = 12;
			
			public const int SwitchCompat_switchMinWidth = 10;
			
			public const int SwitchCompat_switchPadding = 11;
			
			public const int SwitchCompat_switchTextAppearance = 9;
			
			public const int SwitchCompat_thumbTextPadding = 8;
			
			public const int SwitchCompat_thumbTint = 3;
			
			public const int SwitchCompat_thumbTintMode = 4;
			
			public const int SwitchCompat_track = 5;
			
			public const int SwitchCompat_trackTint = 6;
			
			public const int SwitchCompat_trackTintMode = 7;
			
			public static int[] SwitchPreference;
			
			public const int SwitchPreference_android_disableDependentsState = 2;
			
			public const int SwitchPreference_android_summaryOff = 1;
			
			public const int SwitchPreference_android_summaryOn = 0;
			
			public const int SwitchPreference_android_switchTextOff = 4;
			
			public const int SwitchPreference_android_switchTextOn = 3;
			
			public const int SwitchPreference_disableDependentsState = 7;
			
			public const int SwitchPreference_summaryOff = 6;
			
			public const int SwitchPreference_summaryOn = 5;
			
			public const int SwitchPreference_switchTextOff = 9;
			
			public const int SwitchPreference_switchTextOn = 8;
			
			public static int[] SwitchPreferenceCompat;
			
			public const int SwitchPreferenceCompat_android_disableDependentsState = 2;
			
			public const int SwitchPreferenceCompat_android_summaryOff = 1;
			
			public const int SwitchPreferenceCompat_android_summaryOn = 0;
			
			public const int SwitchPreferenceCompat_android_switchTextOff = 4;
			
			public const int SwitchPreferenceCompat_android_switchTextOn = 3;
			
			public const int SwitchPreferenceCompat_disableDependentsState = 7;
			
			public const int SwitchPreferenceCompat_summaryOff = 6;
			
			public const int SwitchPreferenceCompat_summaryOn = 5;
			
			public const int SwitchPreferenceCompat_switchTextOff = 9;
			
			public const int SwitchPreferenceCompat_switchTextOn = 8;
			
			public static int[] TabItem;
			
			public const int TabItem_android_icon = 0;
			
			public const int TabItem_android_layout = 1;
			
			public const int TabItem_android_text = 2;
			
			public static int[] TabLayout;
			
			public const int TabLayout_tabBackground = 3;
			
			public const int TabLayout_tabContentStart = 2;
			
			public const int TabLayout_tabGravity = 9;
			
			public const int TabLayout_tabIconTint = 21;
			
			public const int TabLayout_tabIconTintMode = 22;
			
			public const int TabLayout_tabIndicator = 4;
			
			public const int TabLayout_tabIndicatorAnimationDuration = 6;
			
			public const int TabLayout_tabIndicatorColor = 0;
			
			public const int TabLayout_tabIndicatorFullWidth = 7;
			
			public const int TabLayout_tabIndicatorGravity = 5;
			
			public const int TabLayout_tabIndicatorHeight = 1;
			
			public const int TabLayout_tabInlineLabel = 10;
			
			public const int TabLayout_tabMaxWidth = 12;
			
			public const int TabLayout_tabMinWidth = 11;
			
			public const int TabLayout_tabMode = 8;
			
			public const int TabLayout_tabPadding = 20;
			
			public const int TabLayout_tabPaddingBottom = 19;
			
			public const int TabLayout_tabPaddingEnd = 18;
			
			public const int TabLayout_tabPaddingStart = 16;
			
			public const int TabLayout_tabPaddingTop = 17;
			
			public const int TabLayout_tabRippleColor = 23;
			
			public const int TabLayout_tabSelectedTextColor = 15;
			
			public const int TabLayout_tabTextAppearance = 13;
			
			public const int TabLayout_tabTextColor = 14;
			
			public const int TabLayout_tabUnboundedRipple = 24;
			
			public static int[] TextAppearance;
			
			public const int TextAppearance_android_fontFamily = 10;
			
			public const int TextAppearance_android_shadowColor = 6;
			
			public const int TextAppearance_android_shadowDx = 7;
			
			public const int TextAppearance_android_shadowDy = 8;
			
			public const int TextAppearance_android_shadowRadius = 9;
			
			public const int TextAppearance_android_textColor = 3;
			
			public const int TextAppearance_android_textColorHint = 4;
			
			public const int TextAppearance_android_textColorLink = 5;
			
			public const int TextAppearance_android_textSize = 0;
			
			public const int TextAppearance_android_textStyle = 2;
			
			public const int TextAppearance_android_typeface = 1;
			
			public const int TextAppearance_fontFamily = 12;
			
			public const int TextAppearance_textAllCaps = 11;
			
			public static int[] TextInputLayout;
			
			public const int TextInputLayout_android_hint = 1;
			
			public const int TextInputLayout_android_textColorHint = 0;
			
			public const int TextInputLayout_boxBackgroundColor = 26;
			
			public const int TextInputLayout_boxBackgroundMode = 19;
			
			public const int TextInputLayout_boxCollapsedPaddingTop = 20;
			
			public const int TextInputLayout_boxCornerRadiusBottomEnd = 24;
			
			public const int TextInputLayout_boxCornerRadiusBottomStart = 23;
			
			public const int TextInputLayout_boxCornerRadiusTopEnd = 22;
			
			public const int TextInputLayout_boxCornerRadiusTopStart = 21;
			
			public const int TextInputLayout_boxStrokeColor = 25;
			
			public const int TextInputLayout_boxStrokeWidth = 27;
			
			public const int TextInputLayout_counterEnabled = 10;
			
			public const int TextInputLayout_counterMaxLength = 11;
			
			public const int TextInputLayout_counterOverflowTextAppearance = 13;
			
			public const int TextInputLayout_counterTextAppearance = 12;
			
			public const int TextInputLayout_errorEnabled = 8;
			
			public const int TextInputLayout_errorTextAppearance = 9;
			
			public const int TextInputLayout_helperText = 5;
			
			public const int TextInputLayout_helperTextEnabled = 6;
			
			public const int TextInputLayout_helperTextTextAppearance = 7;
			
			public const int TextInputLayout_hintAnimationEnabled = 3;
			
			public const int TextInputLayout_hintEnabled = 2;
			
			public const int TextInputLayout_hintTextAppearance = 4;
			
			public const int TextInputLayout_passwordToggleContentDescription = 16;
			
			public const int TextInputLayout_passwordToggleDrawable = 15;
			
			public const int TextInputLayout_passwordToggleEnabled = 14;
			
			public const int TextInputLayout_passwordToggleTint = 17;
			
			public const int TextInputLayout_passwordToggleTintMode = 18;
			
			public static int[] ThemeEnforcement;
			
			public const int ThemeEnforcement_android_textAppearance = 0;
			
			public const int ThemeEnforcement_enforceMaterialTheme = 1;
			
			public const int ThemeEnforcement_enforceTextAppearance = 2;
			
			public static int[] Toolbar;
			
			public const int Toolbar_android_gravity = 0;
			
			public const int Toolbar_android_minHeight = 1;
			
			public const int Toolbar_buttonGravity = 21;
			
			public const int Toolbar_collapseContentDescription = 23;
			
			public const int Toolbar_collapseIcon = 22;
			
			public const int Toolbar_contentInsetEnd = 6;
			
			public const int Toolbar_contentInsetEndWithActions = 10;
			
			public const int Toolbar_contentInsetLeft = 7;
			
			public const int Toolbar_contentInsetRight = 8;
			
			public const int Toolbar_contentInsetStart = 5;
			
			public const int Toolbar_contentInsetStartWithNavigation = 9;
			
			public const int Toolbar_logo = 4;
			
			public const int Toolbar_logoDescription = 26;
			
			public const int Toolbar_maxButtonHeight = 20;
			
			public const int Toolbar_navigationContentDescription = 25;
			
			public const int Toolbar_navigationIcon = 24;
			
			public const int Toolbar_popupTheme = 11;
			
			public const int Toolbar_subtitle = 3;
			
			public const int Toolbar_subtitleTextAppearance = 13;
			
			public const int Toolbar_subtitleTextColor = 28;
			
			public const int Toolbar_title = 2;
			
			public const int Toolbar_titleMargin = 14;
			
			public const int Toolbar_titleMarginBottom = 18;
			
			public const int Toolbar_titleMarginEnd = 16;
			
			public const int Toolbar_titleMarginStart = 15;
			
			public const int Toolbar_titleMarginTop = 17;
			
			public const int Toolbar_titleMargins = 19;
			
			public const int Toolbar_titleTextAppearance = 12;
			
			public const int Toolbar_titleTextColor = 27;
			
			public static int[] View;
			
			public const int View_android_focusable = 1;
			
			public const int View_android_theme = 0;
			
			public const int View_paddingEnd = 3;
			
			public const int View_paddingStart = 2;
			
			public const int View_theme = 4;
			
			public static int[] ViewBackgroundHelper;
			
			public const int ViewBackgroundHelper_android_background = 0;
			
			public const int ViewBackgroundHelper_backgroundTint = 1;
			
			public const int ViewBackgroundHelper_backgroundTintMode = 2;
			
			public static int[] ViewStubCompat;
			
			public const int ViewStubCompat_android_id = 0;
			
			public const int ViewStubCompat_android_inflatedId = 2;
			
			public const int ViewStubCompat_android_layout = 1;
		}
	}
}
#pragma warning restore 1591

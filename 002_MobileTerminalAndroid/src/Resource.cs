#pragma warning disable 1591

namespace Mobile.Terminal.Android {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		/// <summary>
		/// Runs 514 assignments in three consecutive blocks: 182 into Plugin.Permissions.Resource,
		/// 150 into Xamarin.Auth.Resource and 182 into Xamarin.Essentials.Resource. It takes no
		/// arguments, returns nothing and keeps no state of its own; its only effect is on static
		/// fields of the library classes. Before the call those fields hold whatever values the
		/// library classes start with. After it, each listed field equals its application
		/// counterpart. If the type initialization of one of the touched nested classes threw, the
		/// statements after that point would not run, and the remaining library fields would keep
		/// their earlier values.
		/// </summary>
		public static void UpdateIdValues ()
		{
			// Plugin.Permissions block, running from Attribute to Xml. Its member names and their
			// order match the Xamarin.Essentials block near the end of the method entry for entry,
			// so the two can be compared side by side. The Xamarin.Auth block between them copies
			// a smaller set, in a partly different order. Every right-hand side in all three
			// blocks is a field under global::Mobile.Terminal.Android.Resource, and every
			// left-hand side belongs to a library namespace, which is what keeps the statements
			// independent of one another.
			global::Plugin.Permissions.Resource.Attribute.alpha = global::Mobile.Terminal.Android.Resource.Attribute.alpha;
			// coordinatorLayoutStyle sits between alpha and font here and in the
			// Xamarin.Essentials block. The Xamarin.Auth Attribute run has no line for it and goes
			// from alpha straight to font, so
			// Xamarin.Auth.Resource.Attribute.coordinatorLayoutStyle, if that class has such a
			// field, is not touched by this method.
			global::Plugin.Permissions.Resource.Attribute.coordinatorLayoutStyle = global::Mobile.Terminal.Android.Resource.Attribute.coordinatorLayoutStyle;
			// The font group, font through fontWeight plus ttcIndex at the end of the run, reaches
			// all three libraries. For example, after the call
			// Plugin.Permissions.Resource.Attribute.font, Xamarin.Auth.Resource.Attribute.font and
			// Xamarin.Essentials.Resource.Attribute.font all hold the value of
			// Mobile.Terminal.Android.Resource.Attribute.font. Reading font through any of the
			// three library classes therefore yields the same number.
			global::Plugin.Permissions.Resource.Attribute.font = global::Mobile.Terminal.Android.Resource.Attribute.font;
			global::Plugin.Permissions.Resource.Attribute.fontProviderAuthority = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderAuthority;
			global::Plugin.Permissions.Resource.Attribute.fontProviderCerts = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderCerts;
			global::Plugin.Permissions.Resource.Attribute.fontProviderFetchStrategy = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderFetchStrategy;
			global::Plugin.Permissions.Resource.Attribute.fontProviderFetchTimeout = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderFetchTimeout;
			global::Plugin.Permissions.Resource.Attribute.fontProviderPackage = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderPackage;
			global::Plugin.Permissions.Resource.Attribute.fontProviderQuery = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderQuery;
			global::Plugin.Permissions.Resource.Attribute.fontStyle = global::Mobile.Terminal.Android.Resource.Attribute.fontStyle;
			global::Plugin.Permissions.Resource.Attribute.fontVariationSettings = global::Mobile.Terminal.Android.Resource.Attribute.fontVariationSettings;
			global::Plugin.Permissions.Resource.Attribute.fontWeight = global::Mobile.Terminal.Android.Resource.Attribute.fontWeight;
			// keylines begins a run of eight Attribute entries, through statusBarBackground, that
			// is copied into Plugin.Permissions and Xamarin.Essentials but not into Xamarin.Auth.
			// Together with coordinatorLayoutStyle, these account for the nine Attribute lines the
			// Xamarin.Auth block lacks: 21 here minus 9 gives its 12.
			global::Plugin.Permissions.Resource.Attribute.keylines = global::Mobile.Terminal.Android.Resource.Attribute.keylines;
			// The six layout_* entries are each a separate field. layout_anchor and
			// layout_anchorGravity, for instance, are copied independently, and neither value is
			// derived from the other here.
			global::Plugin.Permissions.Resource.Attribute.layout_anchor = global::Mobile.Terminal.Android.Resource.Attribute.layout_anchor;
			global::Plugin.Permissions.Resource.Attribute.layout_anchorGravity = global::Mobile.Terminal.Android.Resource.Attribute.layout_anchorGravity;
			global::Plugin.Permissions.Resource.Attribute.layout_behavior = global::Mobile.Terminal.Android.Resource.Attribute.layout_behavior;
			global::Plugin.Permissions.Resource.Attribute.layout_dodgeInsetEdges = global::Mobile.Terminal.Android.Resource.Attribute.layout_dodgeInsetEdges;
			global::Plugin.Permissions.Resource.Attribute.layout_insetEdge = global::Mobile.Terminal.Android.Resource.Attribute.layout_insetEdge;
			global::Plugin.Permissions.Resource.Attribute.layout_keyline = global::Mobile.Terminal.Android.Resource.Attribute.layout_keyline;
			// statusBarBackground also has a Styleable-side entry,
			// CoordinatorLayout_statusBarBackground, copied near the end of this block. The two
			// are separate fields in separate nested classes, so each needs its own line; copying
			// one does not set the other.
			global::Plugin.Permissions.Resource.Attribute.statusBarBackground = global::Mobile.Terminal.Android.Resource.Attribute.statusBarBackground;
			// ttcIndex is the last Attribute entry and the last one shared by all three libraries'
			// Attribute runs. The Styleable run later copies FontFamilyFont_ttcIndex and
			// FontFamilyFont_android_ttcIndex, which are distinct fields from this one.
			global::Plugin.Permissions.Resource.Attribute.ttcIndex = global::Mobile.Terminal.Android.Resource.Attribute.ttcIndex;
			// Color run: eight fields, with the same eight names in the same order in all three
			// library blocks. An assignment sets the target's value at this moment only. If the
			// application's field were reassigned later, the library fields would not follow it
			// until this method ran again.
			global::Plugin.Permissions.Resource.Color.browser_actions_bg_grey = global::Mobile.Terminal.Android.Resource.Color.browser_actions_bg_grey;
			global::Plugin.Permissions.Resource.Color.browser_actions_divider_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_divider_color;
			global::Plugin.Permissions.Resource.Color.browser_actions_text_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_text_color;
			global::Plugin.Permissions.Resource.Color.browser_actions_title_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_title_color;
			global::Plugin.Permissions.Resource.Color.notification_action_color_filter = global::Mobile.Terminal.Android.Resource.Color.notification_action_color_filter;
			global::Plugin.Permissions.Resource.Color.notification_icon_bg_color = global::Mobile.Terminal.Android.Resource.Color.notification_icon_bg_color;
			// ripple_material_light and secondary_text_default_material_light close the Color run
			// and are copied into all three libraries, like the six entries above them.
			global::Plugin.Permissions.Resource.Color.ripple_material_light = global::Mobile.Terminal.Android.Resource.Color.ripple_material_light;
			global::Plugin.Permissions.Resource.Color.secondary_text_default_material_light = global::Mobile.Terminal.Android.Resource.Color.secondary_text_default_material_light;
			// Dimension run: 24 fields, identical in name and order across the three blocks, so
			// each library's Dimension run spans 24 consecutive lines. The first nine are the two
			// browser_actions_context_menu_* entries and the seven compat_* entries.
			global::Plugin.Permissions.Resource.Dimension.browser_actions_context_menu_max_width = global::Mobile.Terminal.Android.Resource.Dimension.browser_actions_context_menu_max_width;
			global::Plugin.Permissions.Resource.Dimension.browser_actions_context_menu_min_padding = global::Mobile.Terminal.Android.Resource.Dimension.browser_actions_context_menu_min_padding;
			global::Plugin.Permissions.Resource.Dimension.compat_button_inset_horizontal_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_inset_horizontal_material;
			global::Plugin.Permissions.Resource.Dimension.compat_button_inset_vertical_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_inset_vertical_material;
			global::Plugin.Permissions.Resource.Dimension.compat_button_padding_horizontal_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_padding_horizontal_material;
			global::Plugin.Permissions.Resource.Dimension.compat_button_padding_vertical_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_padding_vertical_material;
			global::Plugin.Permissions.Resource.Dimension.compat_control_corner_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_control_corner_material;
			// compat_notification_large_icon_max_height and _max_width are separate from
			// notification_large_icon_height and _width further down. All four are copied on their
			// own lines, and none is computed from another here.
			global::Plugin.Permissions.Resource.Dimension.compat_notification_large_icon_max_height = global::Mobile.Terminal.Android.Resource.Dimension.compat_notification_large_icon_max_height;
			global::Plugin.Permissions.Resource.Dimension.compat_notification_large_icon_max_width = global::Mobile.Terminal.Android.Resource.Dimension.compat_notification_large_icon_max_width;
			// From here to notification_top_pad_large_text come fifteen notification_* Dimension
			// entries. With the nine entries before them they make the 24: 9 + 15 = 24.
			global::Plugin.Permissions.Resource.Dimension.notification_action_icon_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_action_icon_size;
			global::Plugin.Permissions.Resource.Dimension.notification_action_text_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_action_text_size;
			global::Plugin.Permissions.Resource.Dimension.notification_big_circle_margin = global::Mobile.Terminal.Android.Resource.Dimension.notification_big_circle_margin;
			global::Plugin.Permissions.Resource.Dimension.notification_content_margin_start = global::Mobile.Terminal.Android.Resource.Dimension.notification_content_margin_start;
			global::Plugin.Permissions.Resource.Dimension.notification_large_icon_height = global::Mobile.Terminal.Android.Resource.Dimension.notification_large_icon_height;
			global::Plugin.Permissions.Resource.Dimension.notification_large_icon_width = global::Mobile.Terminal.Android.Resource.Dimension.notification_large_icon_width;
			global::Plugin.Permissions.Resource.Dimension.notification_main_column_padding_top = global::Mobile.Terminal.Android.Resource.Dimension.notification_main_column_padding_top;
			global::Plugin.Permissions.Resource.Dimension.notification_media_narrow_margin = global::Mobile.Terminal.Android.Resource.Dimension.notification_media_narrow_margin;
			global::Plugin.Permissions.Resource.Dimension.notification_right_icon_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_right_icon_size;
			global::Plugin.Permissions.Resource.Dimension.notification_right_side_padding_top = global::Mobile.Terminal.Android.Resource.Dimension.notification_right_side_padding_top;
			global::Plugin.Permissions.Resource.Dimension.notification_small_icon_background_padding = global::Mobile.Terminal.Android.Resource.Dimension.notification_small_icon_background_padding;
			global::Plugin.Permissions.Resource.Dimension.notification_small_icon_size_as_large = global::Mobile.Terminal.Android.Resource.Dimension.notification_small_icon_size_as_large;
			global::Plugin.Permissions.Resource.Dimension.notification_subtext_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_subtext_size;
			global::Plugin.Permissions.Resource.Dimension.notification_top_pad = global::Mobile.Terminal.Android.Resource.Dimension.notification_top_pad;
			global::Plugin.Permissions.Resource.Dimension.notification_top_pad_large_text = global::Mobile.Terminal.Android.Resource.Dimension.notification_top_pad_large_text;
			// Drawable run for Plugin.Permissions: twelve fields. The Xamarin.Auth Drawable run
			// has thirteen because it starts with ic_arrow_back, which neither of the other two
			// libraries receives.
			global::Plugin.Permissions.Resource.Drawable.notification_action_background = global::Mobile.Terminal.Android.Resource.Drawable.notification_action_background;
			// notification_bg and its variants _low, _low_normal, _low_pressed, _normal and
			// _normal_pressed are six independent fields. Each has its own line, and a value
			// copied into one never reaches another.
			global::Plugin.Permissions.Resource.Drawable.notification_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg;
			global::Plugin.Permissions.Resource.Drawable.notification_bg_low = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low;
			global::Plugin.Permissions.Resource.Drawable.notification_bg_low_normal = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low_normal;
			global::Plugin.Permissions.Resource.Drawable.notification_bg_low_pressed = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low_pressed;
			global::Plugin.Permissions.Resource.Drawable.notification_bg_normal = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_normal;
			global::Plugin.Permissions.Resource.Drawable.notification_bg_normal_pressed = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_normal_pressed;
			global::Plugin.Permissions.Resource.Drawable.notification_icon_background = global::Mobile.Terminal.Android.Resource.Drawable.notification_icon_background;
			global::Plugin.Permissions.Resource.Drawable.notification_template_icon_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_template_icon_bg;
			global::Plugin.Permissions.Resource.Drawable.notification_template_icon_low_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_template_icon_low_bg;
			global::Plugin.Permissions.Resource.Drawable.notification_tile_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_tile_bg;
			global::Plugin.Permissions.Resource.Drawable.notify_panel_notification_icon_bg = global::Mobile.Terminal.Android.Resource.Drawable.notify_panel_notification_icon_bg;
			// Id run: 49 fields here and 49 in the Xamarin.Essentials block, against 34 in
			// Xamarin.Auth. Xamarin.Auth omits sixteen of these names: all, bottom, the three
			// center entries, the two clip entries, end, the three fill entries, left, none,
			// right, start and top. It adds webview, so 49 - 16 + 1 = 34.
			global::Plugin.Permissions.Resource.Id.actions = global::Mobile.Terminal.Android.Resource.Id.actions;
			global::Plugin.Permissions.Resource.Id.action_container = global::Mobile.Terminal.Android.Resource.Id.action_container;
			global::Plugin.Permissions.Resource.Id.action_divider = global::Mobile.Terminal.Android.Resource.Id.action_divider;
			global::Plugin.Permissions.Resource.Id.action_image = global::Mobile.Terminal.Android.Resource.Id.action_image;
			global::Plugin.Permissions.Resource.Id.action_text = global::Mobile.Terminal.Android.Resource.Id.action_text;
			// all is one of the Id names copied into Plugin.Permissions and Xamarin.Essentials
			// only. In the Xamarin.Auth run, action_text and actions are followed directly by
			// @async.
			global::Plugin.Permissions.Resource.Id.all = global::Mobile.Terminal.Android.Resource.Id.all;
			// The @ prefix lets async be written as an ordinary identifier in C#. The field's name
			// is async itself, and the same @async spelling is used in all three blocks.
			global::Plugin.Permissions.Resource.Id.@async = global::Mobile.Terminal.Android.Resource.Id.@async;
			global::Plugin.Permissions.Resource.Id.blocking = global::Mobile.Terminal.Android.Resource.Id.blocking;
			global::Plugin.Permissions.Resource.Id.bottom = global::Mobile.Terminal.Android.Resource.Id.bottom;
			// The five browser_actions_* Id entries reach all three libraries. Here
			// browser_actions_menu_items comes before the two menu_item_* entries, while the
			// Xamarin.Auth block lists it after them; because each line stands alone, the
			// difference in order changes nothing.
			global::Plugin.Permissions.Resource.Id.browser_actions_header_text = global::Mobile.Terminal.Android.Resource.Id.browser_actions_header_text;
			global::Plugin.Permissions.Resource.Id.browser_actions_menu_items = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_items;
			global::Plugin.Permissions.Resource.Id.browser_actions_menu_item_icon = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_item_icon;
			global::Plugin.Permissions.Resource.Id.browser_actions_menu_item_text = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_item_text;
			global::Plugin.Permissions.Resource.Id.browser_actions_menu_view = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_view;
			// center, center_horizontal and center_vertical, like the clip_* and fill_* entries
			// that follow, are copied into Plugin.Permissions and Xamarin.Essentials only.
			global::Plugin.Permissions.Resource.Id.center = global::Mobile.Terminal.Android.Resource.Id.center;
			global::Plugin.Permissions.Resource.Id.center_horizontal = global::Mobile.Terminal.Android.Resource.Id.center_horizontal;
			global::Plugin.Permissions.Resource.Id.center_vertical = global::Mobile.Terminal.Android.Resource.Id.center_vertical;
			global::Plugin.Permissions.Resource.Id.chronometer = global::Mobile.Terminal.Android.Resource.Id.chronometer;
			global::Plugin.Permissions.Resource.Id.clip_horizontal = global::Mobile.Terminal.Android.Resource.Id.clip_horizontal;
			global::Plugin.Permissions.Resource.Id.clip_vertical = global::Mobile.Terminal.Android.Resource.Id.clip_vertical;
			global::Plugin.Permissions.Resource.Id.end = global::Mobile.Terminal.Android.Resource.Id.end;
			global::Plugin.Permissions.Resource.Id.fill = global::Mobile.Terminal.Android.Resource.Id.fill;
			global::Plugin.Permissions.Resource.Id.fill_horizontal = global::Mobile.Terminal.Android.Resource.Id.fill_horizontal;
			global::Plugin.Permissions.Resource.Id.fill_vertical = global::Mobile.Terminal.Android.Resource.Id.fill_vertical;
			global::Plugin.Permissions.Resource.Id.forever = global::Mobile.Terminal.Android.Resource.Id.forever;
			global::Plugin.Permissions.Resource.Id.icon = global::Mobile.Terminal.Android.Resource.Id.icon;
			global::Plugin.Permissions.Resource.Id.icon_group = global::Mobile.Terminal.Android.Resource.Id.icon_group;
			global::Plugin.Permissions.Resource.Id.info = global::Mobile.Terminal.Android.Resource.Id.info;
			global::Plugin.Permissions.Resource.Id.italic = global::Mobile.Terminal.Android.Resource.Id.italic;
			global::Plugin.Permissions.Resource.Id.left = global::Mobile.Terminal.Android.Resource.Id.left;
			global::Plugin.Permissions.Resource.Id.line1 = global::Mobile.Terminal.Android.Resource.Id.line1;
			global::Plugin.Permissions.Resource.Id.line3 = global::Mobile.Terminal.Android.Resource.Id.line3;
			global::Plugin.Permissions.Resource.Id.none = global::Mobile.Terminal.Android.Resource.Id.none;
			global::Plugin.Permissions.Resource.Id.normal = global::Mobile.Terminal.Android.Resource.Id.normal;
			global::Plugin.Permissions.Resource.Id.notification_background = global::Mobile.Terminal.Android.Resource.Id.notification_background;
			global::Plugin.Permissions.Resource.Id.notification_main_column = global::Mobile.Terminal.Android.Resource.Id.notification_main_column;
			global::Plugin.Permissions.Resource.Id.notification_main_column_container = global::Mobile.Terminal.Android.Resource.Id.notification_main_column_container;
			// right is absent from the Xamarin.Auth run, while right_icon and right_side reach all
			// three libraries. Entries that share a prefix are still matched name by name, and a
			// missing prefix entry does not affect the suffixed ones.
			global::Plugin.Permissions.Resource.Id.right = global::Mobile.Terminal.Android.Resource.Id.right;
			global::Plugin.Permissions.Resource.Id.right_icon = global::Mobile.Terminal.Android.Resource.Id.right_icon;
			global::Plugin.Permissions.Resource.Id.right_side = global::Mobile.Terminal.Android.Resource.Id.right_side;
			global::Plugin.Permissions.Resource.Id.start = global::Mobile.Terminal.Android.Resource.Id.start;
			// The three tag_* Id entries, tag_transition_group, tag_unhandled_key_event_manager
			// and tag_unhandled_key_listeners, are copied into all three libraries in the same
			// order.
			global::Plugin.Permissions.Resource.Id.tag_transition_group = global::Mobile.Terminal.Android.Resource.Id.tag_transition_group;
			global::Plugin.Permissions.Resource.Id.tag_unhandled_key_event_manager = global::Mobile.Terminal.Android.Resource.Id.tag_unhandled_key_event_manager;
			global::Plugin.Permissions.Resource.Id.tag_unhandled_key_listeners = global::Mobile.Terminal.Android.Resource.Id.tag_unhandled_key_listeners;
			global::Plugin.Permissions.Resource.Id.text = global::Mobile.Terminal.Android.Resource.Id.text;
			global::Plugin.Permissions.Resource.Id.text2 = global::Mobile.Terminal.Android.Resource.Id.text2;
			global::Plugin.Permissions.Resource.Id.time = global::Mobile.Terminal.Android.Resource.Id.time;
			global::Plugin.Permissions.Resource.Id.title = global::Mobile.Terminal.Android.Resource.Id.title;
			// top ends this Id run. It is one of the sixteen names with no Xamarin.Auth
			// counterpart line; that run ends instead with webview.
			global::Plugin.Permissions.Resource.Id.top = global::Mobile.Terminal.Android.Resource.Id.top;
			// Integer run: the single entry status_bar_notification_info_maxnum, copied into all
			// three libraries.
			global::Plugin.Permissions.Resource.Integer.status_bar_notification_info_maxnum = global::Mobile.Terminal.Android.Resource.Integer.status_bar_notification_info_maxnum;
			// Layout run: eight entries here and in Xamarin.Essentials. The Xamarin.Auth Layout
			// run has nine because activity_webview comes first.
			global::Plugin.Permissions.Resource.Layout.browser_actions_context_menu_page = global::Mobile.Terminal.Android.Resource.Layout.browser_actions_context_menu_page;
			global::Plugin.Permissions.Resource.Layout.browser_actions_context_menu_row = global::Mobile.Terminal.Android.Resource.Layout.browser_actions_context_menu_row;
			global::Plugin.Permissions.Resource.Layout.notification_action = global::Mobile.Terminal.Android.Resource.Layout.notification_action;
			global::Plugin.Permissions.Resource.Layout.notification_action_tombstone = global::Mobile.Terminal.Android.Resource.Layout.notification_action_tombstone;
			global::Plugin.Permissions.Resource.Layout.notification_template_custom_big = global::Mobile.Terminal.Android.Resource.Layout.notification_template_custom_big;
			global::Plugin.Permissions.Resource.Layout.notification_template_icon_group = global::Mobile.Terminal.Android.Resource.Layout.notification_template_icon_group;
			global::Plugin.Permissions.Resource.Layout.notification_template_part_chronometer = global::Mobile.Terminal.Android.Resource.Layout.notification_template_part_chronometer;
			global::Plugin.Permissions.Resource.Layout.notification_template_part_time = global::Mobile.Terminal.Android.Resource.Layout.notification_template_part_time;
			// String run: the single entry status_bar_notification_info_overflow. Xamarin.Auth
			// receives that entry and also title_activity_webview.
			global::Plugin.Permissions.Resource.String.status_bar_notification_info_overflow = global::Mobile.Terminal.Android.Resource.String.status_bar_notification_info_overflow;
			// Style run: eight entries. The first seven, the TextAppearance_Compat_Notification*
			// and Widget_Compat_NotificationAction* names, reach all three libraries.
			// Widget_Support_CoordinatorLayout, the last entry of this run, is not copied into
			// Xamarin.Auth, whose Style run stops at seven.
			global::Plugin.Permissions.Resource.Style.TextAppearance_Compat_Notification = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification;
			global::Plugin.Permissions.Resource.Style.TextAppearance_Compat_Notification_Info = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Info;
			global::Plugin.Permissions.Resource.Style.TextAppearance_Compat_Notification_Line2 = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Line2;
			global::Plugin.Permissions.Resource.Style.TextAppearance_Compat_Notification_Time = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Time;
			global::Plugin.Permissions.Resource.Style.TextAppearance_Compat_Notification_Title = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Title;
			global::Plugin.Permissions.Resource.Style.Widget_Compat_NotificationActionContainer = global::Mobile.Terminal.Android.Resource.Style.Widget_Compat_NotificationActionContainer;
			global::Plugin.Permissions.Resource.Style.Widget_Compat_NotificationActionText = global::Mobile.Terminal.Android.Resource.Style.Widget_Compat_NotificationActionText;
			global::Plugin.Permissions.Resource.Style.Widget_Support_CoordinatorLayout = global::Mobile.Terminal.Android.Resource.Style.Widget_Support_CoordinatorLayout;
			// Styleable run: 49 entries in this block. A name without a suffix, such as
			// ColorStateListItem, and a suffixed name, such as ColorStateListItem_alpha, are
			// distinct fields. A group and each of its entries therefore need separate lines:
			// dropping the group line while keeping the entry lines would leave the library's
			// group field at its previous value.
			global::Plugin.Permissions.Resource.Styleable.ColorStateListItem = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem;
			global::Plugin.Permissions.Resource.Styleable.ColorStateListItem_alpha = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_alpha;
			// ColorStateListItem_android_alpha and ColorStateListItem_alpha are two fields with
			// different names, and both are copied. Neither assignment sets the other, and the
			// Attribute entry alpha near the top of the block is a third, unrelated field.
			global::Plugin.Permissions.Resource.Styleable.ColorStateListItem_android_alpha = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_android_alpha;
			global::Plugin.Permissions.Resource.Styleable.ColorStateListItem_android_color = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_android_color;
			// The eleven CoordinatorLayout* Styleable entries, from CoordinatorLayout to
			// CoordinatorLayout_statusBarBackground, are copied into Plugin.Permissions and
			// Xamarin.Essentials. The Xamarin.Auth Styleable run has none of them, which is why it
			// holds 38 entries rather than 49: 49 - 11 = 38.
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_keylines = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_keylines;
			// CoordinatorLayout_Layout is a group name of its own, separate from
			// CoordinatorLayout. The seven entries after it carry the CoordinatorLayout_Layout_
			// prefix, while CoordinatorLayout_keylines and CoordinatorLayout_statusBarBackground
			// carry only the CoordinatorLayout_ prefix.
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline;
			global::Plugin.Permissions.Resource.Styleable.CoordinatorLayout_statusBarBackground = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_statusBarBackground;
			// The order here is FontFamily, then FontFamilyFont and its ten entries, then the six
			// FontFamily_fontProvider* entries. The Xamarin.Auth block places FontFamily's six
			// entries right after FontFamily and lists FontFamilyFont afterwards.
			global::Plugin.Permissions.Resource.Styleable.FontFamily = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont;
			// FontFamilyFont has five android_-prefixed entries (font, fontStyle,
			// fontVariationSettings, fontWeight, ttcIndex) and five unprefixed entries with the
			// same suffixes. That makes ten fields, each copied on its own line.
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_android_font = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_font;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_android_fontStyle = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontStyle;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_android_fontVariationSettings = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontVariationSettings;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_android_fontWeight = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontWeight;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_android_ttcIndex = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_ttcIndex;
			// FontFamilyFont_font begins the five unprefixed FontFamilyFont entries. Each shares
			// its suffix with an android_ entry above and with an Attribute entry at the top of
			// the block, yet all three are separate fields.
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_font = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_font;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_fontStyle = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontStyle;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_fontVariationSettings = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontVariationSettings;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_fontWeight = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontWeight;
			global::Plugin.Permissions.Resource.Styleable.FontFamilyFont_ttcIndex = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_ttcIndex;
			// The six FontFamily_fontProvider* entries match, suffix for suffix, the six
			// fontProvider* Attribute entries near the top of the block. Both sets are copied: one
			// into the library's Styleable class and one into its Attribute class.
			global::Plugin.Permissions.Resource.Styleable.FontFamily_fontProviderAuthority = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderAuthority;
			global::Plugin.Permissions.Resource.Styleable.FontFamily_fontProviderCerts = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderCerts;
			global::Plugin.Permissions.Resource.Styleable.FontFamily_fontProviderFetchStrategy = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderFetchStrategy;
			global::Plugin.Permissions.Resource.Styleable.FontFamily_fontProviderFetchTimeout = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderFetchTimeout;
			global::Plugin.Permissions.Resource.Styleable.FontFamily_fontProviderPackage = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderPackage;
			global::Plugin.Permissions.Resource.Styleable.FontFamily_fontProviderQuery = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderQuery;
			// GradientColor and GradientColorItem are two group names. GradientColorItem's two
			// entries, android_color and android_offset, come right after it, followed by the
			// twelve GradientColor_android_* entries. That gives 2 + 2 + 12 = 16 lines from here
			// to the end of the Styleable run.
			global::Plugin.Permissions.Resource.Styleable.GradientColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor;
			global::Plugin.Permissions.Resource.Styleable.GradientColorItem = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem;
			global::Plugin.Permissions.Resource.Styleable.GradientColorItem_android_color = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem_android_color;
			global::Plugin.Permissions.Resource.Styleable.GradientColorItem_android_offset = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem_android_offset;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_centerColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerColor;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_centerX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerX;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_centerY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerY;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_endColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endColor;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_endX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endX;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_endY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endY;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_gradientRadius = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_gradientRadius;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_startColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startColor;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_startX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startX;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_startY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startY;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_tileMode = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_tileMode;
			global::Plugin.Permissions.Resource.Styleable.GradientColor_android_type = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_type;
			// xamarin_essentials_fileprovider_file_paths is the one Xml entry. It is copied into
			// Plugin.Permissions here and into Xamarin.Essentials on the method's last line, and
			// Xamarin.Auth gets no Xml entry. This line ends the Plugin.Permissions block at 182
			// statements.
			global::Plugin.Permissions.Resource.Xml.xamarin_essentials_fileprovider_file_paths = global::Mobile.Terminal.Android.Resource.Xml.xamarin_essentials_fileprovider_file_paths;
			// Xamarin.Auth block, 150 statements. It alone begins with an Animation run,
			// slide_in_right and slide_out_left, and those two source fields are read nowhere else
			// in the method. global:: makes each name resolve from the root namespace; without it,
			// Xamarin.Auth would first be looked up relative to the enclosing
			// Mobile.Terminal.Android namespace.
			global::Xamarin.Auth.Resource.Animation.slide_in_right = global::Mobile.Terminal.Android.Resource.Animation.slide_in_right;
			global::Xamarin.Auth.Resource.Animation.slide_out_left = global::Mobile.Terminal.Android.Resource.Animation.slide_out_left;
			// Attribute run for Xamarin.Auth: twelve entries, alpha followed by the font group and
			// ttcIndex. For example, after the call Xamarin.Auth.Resource.Attribute.alpha equals
			// Mobile.Terminal.Android.Resource.Attribute.alpha, the same value Plugin.Permissions
			// received at the start of the method.
			global::Xamarin.Auth.Resource.Attribute.alpha = global::Mobile.Terminal.Android.Resource.Attribute.alpha;
			global::Xamarin.Auth.Resource.Attribute.font = global::Mobile.Terminal.Android.Resource.Attribute.font;
			global::Xamarin.Auth.Resource.Attribute.fontProviderAuthority = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderAuthority;
			global::Xamarin.Auth.Resource.Attribute.fontProviderCerts = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderCerts;
			global::Xamarin.Auth.Resource.Attribute.fontProviderFetchStrategy = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderFetchStrategy;
			global::Xamarin.Auth.Resource.Attribute.fontProviderFetchTimeout = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderFetchTimeout;
			global::Xamarin.Auth.Resource.Attribute.fontProviderPackage = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderPackage;
			global::Xamarin.Auth.Resource.Attribute.fontProviderQuery = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderQuery;
			global::Xamarin.Auth.Resource.Attribute.fontStyle = global::Mobile.Terminal.Android.Resource.Attribute.fontStyle;
			global::Xamarin.Auth.Resource.Attribute.fontVariationSettings = global::Mobile.Terminal.Android.Resource.Attribute.fontVariationSettings;
			global::Xamarin.Auth.Resource.Attribute.fontWeight = global::Mobile.Terminal.Android.Resource.Attribute.fontWeight;
			global::Xamarin.Auth.Resource.Attribute.ttcIndex = global::Mobile.Terminal.Android.Resource.Attribute.ttcIndex;
			// The Color run here has the same eight names as in the other two blocks, each stored
			// into Xamarin.Auth.Resource.Color.
			global::Xamarin.Auth.Resource.Color.browser_actions_bg_grey = global::Mobile.Terminal.Android.Resource.Color.browser_actions_bg_grey;
			global::Xamarin.Auth.Resource.Color.browser_actions_divider_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_divider_color;
			global::Xamarin.Auth.Resource.Color.browser_actions_text_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_text_color;
			global::Xamarin.Auth.Resource.Color.browser_actions_title_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_title_color;
			global::Xamarin.Auth.Resource.Color.notification_action_color_filter = global::Mobile.Terminal.Android.Resource.Color.notification_action_color_filter;
			global::Xamarin.Auth.Resource.Color.notification_icon_bg_color = global::Mobile.Terminal.Android.Resource.Color.notification_icon_bg_color;
			global::Xamarin.Auth.Resource.Color.ripple_material_light = global::Mobile.Terminal.Android.Resource.Color.ripple_material_light;
			global::Xamarin.Auth.Resource.Color.secondary_text_default_material_light = global::Mobile.Terminal.Android.Resource.Color.secondary_text_default_material_light;
			// Dimension run for Xamarin.Auth: the same 24 entries in the same order as the other
			// blocks, from browser_actions_context_menu_max_width to
			// notification_top_pad_large_text.
			global::Xamarin.Auth.Resource.Dimension.browser_actions_context_menu_max_width = global::Mobile.Terminal.Android.Resource.Dimension.browser_actions_context_menu_max_width;
			global::Xamarin.Auth.Resource.Dimension.browser_actions_context_menu_min_padding = global::Mobile.Terminal.Android.Resource.Dimension.browser_actions_context_menu_min_padding;
			global::Xamarin.Auth.Resource.Dimension.compat_button_inset_horizontal_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_inset_horizontal_material;
			global::Xamarin.Auth.Resource.Dimension.compat_button_inset_vertical_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_inset_vertical_material;
			global::Xamarin.Auth.Resource.Dimension.compat_button_padding_horizontal_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_padding_horizontal_material;
			global::Xamarin.Auth.Resource.Dimension.compat_button_padding_vertical_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_padding_vertical_material;
			global::Xamarin.Auth.Resource.Dimension.compat_control_corner_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_control_corner_material;
			global::Xamarin.Auth.Resource.Dimension.compat_notification_large_icon_max_height = global::Mobile.Terminal.Android.Resource.Dimension.compat_notification_large_icon_max_height;
			global::Xamarin.Auth.Resource.Dimension.compat_notification_large_icon_max_width = global::Mobile.Terminal.Android.Resource.Dimension.compat_notification_large_icon_max_width;
			global::Xamarin.Auth.Resource.Dimension.notification_action_icon_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_action_icon_size;
			global::Xamarin.Auth.Resource.Dimension.notification_action_text_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_action_text_size;
			global::Xamarin.Auth.Resource.Dimension.notification_big_circle_margin = global::Mobile.Terminal.Android.Resource.Dimension.notification_big_circle_margin;
			global::Xamarin.Auth.Resource.Dimension.notification_content_margin_start = global::Mobile.Terminal.Android.Resource.Dimension.notification_content_margin_start;
			global::Xamarin.Auth.Resource.Dimension.notification_large_icon_height = global::Mobile.Terminal.Android.Resource.Dimension.notification_large_icon_height;
			global::Xamarin.Auth.Resource.Dimension.notification_large_icon_width = global::Mobile.Terminal.Android.Resource.Dimension.notification_large_icon_width;
			global::Xamarin.Auth.Resource.Dimension.notification_main_column_padding_top = global::Mobile.Terminal.Android.Resource.Dimension.notification_main_column_padding_top;
			global::Xamarin.Auth.Resource.Dimension.notification_media_narrow_margin = global::Mobile.Terminal.Android.Resource.Dimension.notification_media_narrow_margin;
			global::Xamarin.Auth.Resource.Dimension.notification_right_icon_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_right_icon_size;
			global::Xamarin.Auth.Resource.Dimension.notification_right_side_padding_top = global::Mobile.Terminal.Android.Resource.Dimension.notification_right_side_padding_top;
			global::Xamarin.Auth.Resource.Dimension.notification_small_icon_background_padding = global::Mobile.Terminal.Android.Resource.Dimension.notification_small_icon_background_padding;
			global::Xamarin.Auth.Resource.Dimension.notification_small_icon_size_as_large = global::Mobile.Terminal.Android.Resource.Dimension.notification_small_icon_size_as_large;
			global::Xamarin.Auth.Resource.Dimension.notification_subtext_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_subtext_size;
			global::Xamarin.Auth.Resource.Dimension.notification_top_pad = global::Mobile.Terminal.Android.Resource.Dimension.notification_top_pad;
			global::Xamarin.Auth.Resource.Dimension.notification_top_pad_large_text = global::Mobile.Terminal.Android.Resource.Dimension.notification_top_pad_large_text;
			// ic_arrow_back is the one Drawable entry unique to this block, which is why the
			// Xamarin.Auth Drawable run has thirteen entries against twelve in the other two
			// blocks. The other twelve match theirs in name and order.
			global::Xamarin.Auth.Resource.Drawable.ic_arrow_back = global::Mobile.Terminal.Android.Resource.Drawable.ic_arrow_back;
			global::Xamarin.Auth.Resource.Drawable.notification_action_background = global::Mobile.Terminal.Android.Resource.Drawable.notification_action_background;
			global::Xamarin.Auth.Resource.Drawable.notification_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_low = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_low_normal = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low_normal;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_low_pressed = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low_pressed;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_normal = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_normal;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_normal_pressed = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_normal_pressed;
			global::Xamarin.Auth.Resource.Drawable.notification_icon_background = global::Mobile.Terminal.Android.Resource.Drawable.notification_icon_background;
			global::Xamarin.Auth.Resource.Drawable.notification_template_icon_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_template_icon_bg;
			global::Xamarin.Auth.Resource.Drawable.notification_template_icon_low_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_template_icon_low_bg;
			global::Xamarin.Auth.Resource.Drawable.notification_tile_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_tile_bg;
			global::Xamarin.Auth.Resource.Drawable.notify_panel_notification_icon_bg = global::Mobile.Terminal.Android.Resource.Drawable.notify_panel_notification_icon_bg;
			// Id run for Xamarin.Auth: 34 entries. Here actions follows action_text instead of
			// preceding action_container, and browser_actions_menu_items follows the two
			// menu_item_* entries. The order differs from the other blocks, but each shared name
			// is still copied from the same source field.
			global::Xamarin.Auth.Resource.Id.action_container = global::Mobile.Terminal.Android.Resource.Id.action_container;
			global::Xamarin.Auth.Resource.Id.action_divider = global::Mobile.Terminal.Android.Resource.Id.action_divider;
			global::Xamarin.Auth.Resource.Id.action_image = global::Mobile.Terminal.Android.Resource.Id.action_image;
			global::Xamarin.Auth.Resource.Id.action_text = global::Mobile.Terminal.Android.Resource.Id.action_text;
			global::Xamarin.Auth.Resource.Id.actions = global::Mobile.Terminal.Android.Resource.Id.actions;
			// After @async and blocking, this run goes straight to browser_actions_header_text,
			// because it has no bottom entry.
			global::Xamarin.Auth.Resource.Id.@async = global::Mobile.Terminal.Android.Resource.Id.@async;
			global::Xamarin.Auth.Resource.Id.blocking = global::Mobile.Terminal.Android.Resource.Id.blocking;
			global::Xamarin.Auth.Resource.Id.browser_actions_header_text = global::Mobile.Terminal.Android.Resource.Id.browser_actions_header_text;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_item_icon = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_item_icon;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_item_text = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_item_text;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_items = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_items;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_view = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_view;
			// chronometer is followed directly by forever here. The center, clip, end and fill
			// entries that the other blocks copy have no lines in this run.
			global::Xamarin.Auth.Resource.Id.chronometer = global::Mobile.Terminal.Android.Resource.Id.chronometer;
			global::Xamarin.Auth.Resource.Id.forever = global::Mobile.Terminal.Android.Resource.Id.forever;
			global::Xamarin.Auth.Resource.Id.icon = global::Mobile.Terminal.Android.Resource.Id.icon;
			global::Xamarin.Auth.Resource.Id.icon_group = global::Mobile.Terminal.Android.Resource.Id.icon_group;
			global::Xamarin.Auth.Resource.Id.info = global::Mobile.Terminal.Android.Resource.Id.info;
			global::Xamarin.Auth.Resource.Id.italic = global::Mobile.Terminal.Android.Resource.Id.italic;
			global::Xamarin.Auth.Resource.Id.line1 = global::Mobile.Terminal.Android.Resource.Id.line1;
			global::Xamarin.Auth.Resource.Id.line3 = global::Mobile.Terminal.Android.Resource.Id.line3;
			global::Xamarin.Auth.Resource.Id.normal = global::Mobile.Terminal.Android.Resource.Id.normal;
			global::Xamarin.Auth.Resource.Id.notification_background = global::Mobile.Terminal.Android.Resource.Id.notification_background;
			global::Xamarin.Auth.Resource.Id.notification_main_column = global::Mobile.Terminal.Android.Resource.Id.notification_main_column;
			global::Xamarin.Auth.Resource.Id.notification_main_column_container = global::Mobile.Terminal.Android.Resource.Id.notification_main_column_container;
			global::Xamarin.Auth.Resource.Id.right_icon = global::Mobile.Terminal.Android.Resource.Id.right_icon;
			global::Xamarin.Auth.Resource.Id.right_side = global::Mobile.Terminal.Android.Resource.Id.right_side;
			global::Xamarin.Auth.Resource.Id.tag_transition_group = global::Mobile.Terminal.Android.Resource.Id.tag_transition_group;
			global::Xamarin.Auth.Resource.Id.tag_unhandled_key_event_manager = global::Mobile.Terminal.Android.Resource.Id.tag_unhandled_key_event_manager;
			global::Xamarin.Auth.Resource.Id.tag_unhandled_key_listeners = global::Mobile.Terminal.Android.Resource.Id.tag_unhandled_key_listeners;
			global::Xamarin.Auth.Resource.Id.text = global::Mobile.Terminal.Android.Resource.Id.text;
			global::Xamarin.Auth.Resource.Id.text2 = global::Mobile.Terminal.Android.Resource.Id.text2;
			global::Xamarin.Auth.Resource.Id.time = global::Mobile.Terminal.Android.Resource.Id.time;
			global::Xamarin.Auth.Resource.Id.title = global::Mobile.Terminal.Android.Resource.Id.title;
			// webview is the one Id entry that only Xamarin.Auth receives. It closes this Id run,
			// and no top line follows it.
			global::Xamarin.Auth.Resource.Id.webview = global::Mobile.Terminal.Android.Resource.Id.webview;
			// Integer run for Xamarin.Auth: one entry, the same as in the other blocks.
			global::Xamarin.Auth.Resource.Integer.status_bar_notification_info_maxnum = global::Mobile.Terminal.Android.Resource.Integer.status_bar_notification_info_maxnum;
			// activity_webview opens the Layout run and is unique to this block; the remaining
			// eight Layout entries match the other blocks in name and order.
			global::Xamarin.Auth.Resource.Layout.activity_webview = global::Mobile.Terminal.Android.Resource.Layout.activity_webview;
			global::Xamarin.Auth.Resource.Layout.browser_actions_context_menu_page = global::Mobile.Terminal.Android.Resource.Layout.browser_actions_context_menu_page;
			global::Xamarin.Auth.Resource.Layout.browser_actions_context_menu_row = global::Mobile.Terminal.Android.Resource.Layout.browser_actions_context_menu_row;
			global::Xamarin.Auth.Resource.Layout.notification_action = global::Mobile.Terminal.Android.Resource.Layout.notification_action;
			global::Xamarin.Auth.Resource.Layout.notification_action_tombstone = global::Mobile.Terminal.Android.Resource.Layout.notification_action_tombstone;
			global::Xamarin.Auth.Resource.Layout.notification_template_custom_big = global::Mobile.Terminal.Android.Resource.Layout.notification_template_custom_big;
			global::Xamarin.Auth.Resource.Layout.notification_template_icon_group = global::Mobile.Terminal.Android.Resource.Layout.notification_template_icon_group;
			global::Xamarin.Auth.Resource.Layout.notification_template_part_chronometer = global::Mobile.Terminal.Android.Resource.Layout.notification_template_part_chronometer;
			global::Xamarin.Auth.Resource.Layout.notification_template_part_time = global::Mobile.Terminal.Android.Resource.Layout.notification_template_part_time;
			// String run for Xamarin.Auth: two entries. status_bar_notification_info_overflow is
			// copied as in the other blocks.
			global::Xamarin.Auth.Resource.String.status_bar_notification_info_overflow = global::Mobile.Terminal.Android.Resource.String.status_bar_notification_info_overflow;
			// title_activity_webview is the String entry unique to this block.
			global::Xamarin.Auth.Resource.String.title_activity_webview = global::Mobile.Terminal.Android.Resource.String.title_activity_webview;
			// Style run for Xamarin.Auth: seven entries, ending at
			// Widget_Compat_NotificationActionText, with no Widget_Support_CoordinatorLayout line.
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Info = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Info;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Line2 = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Line2;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Time = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Time;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Title = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Title;
			global::Xamarin.Auth.Resource.Style.Widget_Compat_NotificationActionContainer = global::Mobile.Terminal.Android.Resource.Style.Widget_Compat_NotificationActionContainer;
			global::Xamarin.Auth.Resource.Style.Widget_Compat_NotificationActionText = global::Mobile.Terminal.Android.Resource.Style.Widget_Compat_NotificationActionText;
			// Styleable run for Xamarin.Auth: 38 entries. It holds ColorStateListItem with its
			// three entries, then FontFamily and FontFamilyFont, then GradientColor and
			// GradientColorItem with their entries, and no CoordinatorLayout group.
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem;
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem_alpha = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_alpha;
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem_android_alpha = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_android_alpha;
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem_android_color = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_android_color;
			// Here FontFamily is followed by its six fontProvider* entries, and FontFamilyFont
			// with its ten entries comes after them, the reverse of the other blocks' order.
			// Because each line reads only application fields, this reordering changes no result.
			global::Xamarin.Auth.Resource.Styleable.FontFamily = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderAuthority = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderAuthority;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderCerts = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderCerts;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderFetchStrategy = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderFetchStrategy;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderFetchTimeout = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderFetchTimeout;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderPackage = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderPackage;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderQuery = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderQuery;
			// FontFamilyFont and its ten entries follow, android_-prefixed first and unprefixed
			// second, as in the other blocks.
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_font = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_font;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_fontStyle = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontStyle;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_fontVariationSettings = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontVariationSettings;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_fontWeight = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontWeight;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_ttcIndex = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_ttcIndex;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_font = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_font;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_fontStyle = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontStyle;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_fontVariationSettings = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontVariationSettings;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_fontWeight = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontWeight;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_ttcIndex = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_ttcIndex;
			// GradientColor's twelve android_* entries come right after GradientColor in this
			// block, while the other blocks list GradientColorItem and its entries first.
			global::Xamarin.Auth.Resource.Styleable.GradientColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_centerColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_centerX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerX;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_centerY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerY;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_endColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_endX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endX;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_endY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endY;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_gradientRadius = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_gradientRadius;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_startColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_startX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startX;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_startY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startY;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_tileMode = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_tileMode;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_type = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_type;
			// GradientColorItem and its two entries end the Xamarin.Auth block. This library has
			// no Xml line, so the next statement begins the Xamarin.Essentials block.
			global::Xamarin.Auth.Resource.Styleable.GradientColorItem = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem;
			global::Xamarin.Auth.Resource.Styleable.GradientColorItem_android_color = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem_android_color;
			global::Xamarin.Auth.Resource.Styleable.GradientColorItem_android_offset = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem_android_offset;
			// Xamarin.Essentials block, 182 statements, with the same names in the same order as
			// the Plugin.Permissions block at the top of the method. As a worked case,
			// Attribute.alpha is read three times in this method, once for each library. After the
			// call, all three library alpha fields hold that single value.
			global::Xamarin.Essentials.Resource.Attribute.alpha = global::Mobile.Terminal.Android.Resource.Attribute.alpha;
			// coordinatorLayoutStyle reaches Xamarin.Essentials and Plugin.Permissions only,
			// sitting between alpha and font in both runs.
			global::Xamarin.Essentials.Resource.Attribute.coordinatorLayoutStyle = global::Mobile.Terminal.Android.Resource.Attribute.coordinatorLayoutStyle;
			global::Xamarin.Essentials.Resource.Attribute.font = global::Mobile.Terminal.Android.Resource.Attribute.font;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderAuthority = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderAuthority;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderCerts = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderCerts;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderFetchStrategy = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderFetchStrategy;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderFetchTimeout = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderFetchTimeout;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderPackage = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderPackage;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderQuery = global::Mobile.Terminal.Android.Resource.Attribute.fontProviderQuery;
			global::Xamarin.Essentials.Resource.Attribute.fontStyle = global::Mobile.Terminal.Android.Resource.Attribute.fontStyle;
			global::Xamarin.Essentials.Resource.Attribute.fontVariationSettings = global::Mobile.Terminal.Android.Resource.Attribute.fontVariationSettings;
			global::Xamarin.Essentials.Resource.Attribute.fontWeight = global::Mobile.Terminal.Android.Resource.Attribute.fontWeight;
			// The eight entries from keylines to statusBarBackground follow the Plugin.Permissions
			// run line for line.
			global::Xamarin.Essentials.Resource.Attribute.keylines = global::Mobile.Terminal.Android.Resource.Attribute.keylines;
			global::Xamarin.Essentials.Resource.Attribute.layout_anchor = global::Mobile.Terminal.Android.Resource.Attribute.layout_anchor;
			global::Xamarin.Essentials.Resource.Attribute.layout_anchorGravity = global::Mobile.Terminal.Android.Resource.Attribute.layout_anchorGravity;
			global::Xamarin.Essentials.Resource.Attribute.layout_behavior = global::Mobile.Terminal.Android.Resource.Attribute.layout_behavior;
			global::Xamarin.Essentials.Resource.Attribute.layout_dodgeInsetEdges = global::Mobile.Terminal.Android.Resource.Attribute.layout_dodgeInsetEdges;
			global::Xamarin.Essentials.Resource.Attribute.layout_insetEdge = global::Mobile.Terminal.Android.Resource.Attribute.layout_insetEdge;
			global::Xamarin.Essentials.Resource.Attribute.layout_keyline = global::Mobile.Terminal.Android.Resource.Attribute.layout_keyline;
			global::Xamarin.Essentials.Resource.Attribute.statusBarBackground = global::Mobile.Terminal.Android.Resource.Attribute.statusBarBackground;
			global::Xamarin.Essentials.Resource.Attribute.ttcIndex = global::Mobile.Terminal.Android.Resource.Attribute.ttcIndex;
			// Color run for Xamarin.Essentials: eight entries. As in the other blocks, a library
			// field that no line here names is left as it was.
			global::Xamarin.Essentials.Resource.Color.browser_actions_bg_grey = global::Mobile.Terminal.Android.Resource.Color.browser_actions_bg_grey;
			global::Xamarin.Essentials.Resource.Color.browser_actions_divider_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_divider_color;
			global::Xamarin.Essentials.Resource.Color.browser_actions_text_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_text_color;
			global::Xamarin.Essentials.Resource.Color.browser_actions_title_color = global::Mobile.Terminal.Android.Resource.Color.browser_actions_title_color;
			global::Xamarin.Essentials.Resource.Color.notification_action_color_filter = global::Mobile.Terminal.Android.Resource.Color.notification_action_color_filter;
			global::Xamarin.Essentials.Resource.Color.notification_icon_bg_color = global::Mobile.Terminal.Android.Resource.Color.notification_icon_bg_color;
			global::Xamarin.Essentials.Resource.Color.ripple_material_light = global::Mobile.Terminal.Android.Resource.Color.ripple_material_light;
			global::Xamarin.Essentials.Resource.Color.secondary_text_default_material_light = global::Mobile.Terminal.Android.Resource.Color.secondary_text_default_material_light;
			// Dimension run for Xamarin.Essentials: 24 entries, the third identical copy of this
			// list in the method.
			global::Xamarin.Essentials.Resource.Dimension.browser_actions_context_menu_max_width = global::Mobile.Terminal.Android.Resource.Dimension.browser_actions_context_menu_max_width;
			global::Xamarin.Essentials.Resource.Dimension.browser_actions_context_menu_min_padding = global::Mobile.Terminal.Android.Resource.Dimension.browser_actions_context_menu_min_padding;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_inset_horizontal_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_inset_horizontal_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_inset_vertical_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_inset_vertical_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_padding_horizontal_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_padding_horizontal_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_padding_vertical_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_button_padding_vertical_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_control_corner_material = global::Mobile.Terminal.Android.Resource.Dimension.compat_control_corner_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_notification_large_icon_max_height = global::Mobile.Terminal.Android.Resource.Dimension.compat_notification_large_icon_max_height;
			global::Xamarin.Essentials.Resource.Dimension.compat_notification_large_icon_max_width = global::Mobile.Terminal.Android.Resource.Dimension.compat_notification_large_icon_max_width;
			global::Xamarin.Essentials.Resource.Dimension.notification_action_icon_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_action_icon_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_action_text_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_action_text_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_big_circle_margin = global::Mobile.Terminal.Android.Resource.Dimension.notification_big_circle_margin;
			global::Xamarin.Essentials.Resource.Dimension.notification_content_margin_start = global::Mobile.Terminal.Android.Resource.Dimension.notification_content_margin_start;
			global::Xamarin.Essentials.Resource.Dimension.notification_large_icon_height = global::Mobile.Terminal.Android.Resource.Dimension.notification_large_icon_height;
			global::Xamarin.Essentials.Resource.Dimension.notification_large_icon_width = global::Mobile.Terminal.Android.Resource.Dimension.notification_large_icon_width;
			global::Xamarin.Essentials.Resource.Dimension.notification_main_column_padding_top = global::Mobile.Terminal.Android.Resource.Dimension.notification_main_column_padding_top;
			global::Xamarin.Essentials.Resource.Dimension.notification_media_narrow_margin = global::Mobile.Terminal.Android.Resource.Dimension.notification_media_narrow_margin;
			global::Xamarin.Essentials.Resource.Dimension.notification_right_icon_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_right_icon_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_right_side_padding_top = global::Mobile.Terminal.Android.Resource.Dimension.notification_right_side_padding_top;
			global::Xamarin.Essentials.Resource.Dimension.notification_small_icon_background_padding = global::Mobile.Terminal.Android.Resource.Dimension.notification_small_icon_background_padding;
			global::Xamarin.Essentials.Resource.Dimension.notification_small_icon_size_as_large = global::Mobile.Terminal.Android.Resource.Dimension.notification_small_icon_size_as_large;
			global::Xamarin.Essentials.Resource.Dimension.notification_subtext_size = global::Mobile.Terminal.Android.Resource.Dimension.notification_subtext_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_top_pad = global::Mobile.Terminal.Android.Resource.Dimension.notification_top_pad;
			global::Xamarin.Essentials.Resource.Dimension.notification_top_pad_large_text = global::Mobile.Terminal.Android.Resource.Dimension.notification_top_pad_large_text;
			// Drawable run for Xamarin.Essentials: twelve entries, without the ic_arrow_back line
			// that only Xamarin.Auth has.
			global::Xamarin.Essentials.Resource.Drawable.notification_action_background = global::Mobile.Terminal.Android.Resource.Drawable.notification_action_background;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_low = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_low_normal = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low_normal;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_low_pressed = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_low_pressed;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_normal = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_normal;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_normal_pressed = global::Mobile.Terminal.Android.Resource.Drawable.notification_bg_normal_pressed;
			global::Xamarin.Essentials.Resource.Drawable.notification_icon_background = global::Mobile.Terminal.Android.Resource.Drawable.notification_icon_background;
			global::Xamarin.Essentials.Resource.Drawable.notification_template_icon_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_template_icon_bg;
			global::Xamarin.Essentials.Resource.Drawable.notification_template_icon_low_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_template_icon_low_bg;
			global::Xamarin.Essentials.Resource.Drawable.notification_tile_bg = global::Mobile.Terminal.Android.Resource.Drawable.notification_tile_bg;
			global::Xamarin.Essentials.Resource.Drawable.notify_panel_notification_icon_bg = global::Mobile.Terminal.Android.Resource.Drawable.notify_panel_notification_icon_bg;
			// Id run for Xamarin.Essentials: 49 entries in the same order as the
			// Plugin.Permissions Id run, including the sixteen names that Xamarin.Auth lacks and
			// excluding webview.
			global::Xamarin.Essentials.Resource.Id.actions = global::Mobile.Terminal.Android.Resource.Id.actions;
			global::Xamarin.Essentials.Resource.Id.action_container = global::Mobile.Terminal.Android.Resource.Id.action_container;
			global::Xamarin.Essentials.Resource.Id.action_divider = global::Mobile.Terminal.Android.Resource.Id.action_divider;
			global::Xamarin.Essentials.Resource.Id.action_image = global::Mobile.Terminal.Android.Resource.Id.action_image;
			global::Xamarin.Essentials.Resource.Id.action_text = global::Mobile.Terminal.Android.Resource.Id.action_text;
			global::Xamarin.Essentials.Resource.Id.all = global::Mobile.Terminal.Android.Resource.Id.all;
			global::Xamarin.Essentials.Resource.Id.@async = global::Mobile.Terminal.Android.Resource.Id.@async;
			global::Xamarin.Essentials.Resource.Id.blocking = global::Mobile.Terminal.Android.Resource.Id.blocking;
			global::Xamarin.Essentials.Resource.Id.bottom = global::Mobile.Terminal.Android.Resource.Id.bottom;
			global::Xamarin.Essentials.Resource.Id.browser_actions_header_text = global::Mobile.Terminal.Android.Resource.Id.browser_actions_header_text;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_items = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_items;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_item_icon = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_item_icon;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_item_text = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_item_text;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_view = global::Mobile.Terminal.Android.Resource.Id.browser_actions_menu_view;
			// The center, clip and fill entries reappear here, copied as for Plugin.Permissions.
			global::Xamarin.Essentials.Resource.Id.center = global::Mobile.Terminal.Android.Resource.Id.center;
			global::Xamarin.Essentials.Resource.Id.center_horizontal = global::Mobile.Terminal.Android.Resource.Id.center_horizontal;
			global::Xamarin.Essentials.Resource.Id.center_vertical = global::Mobile.Terminal.Android.Resource.Id.center_vertical;
			global::Xamarin.Essentials.Resource.Id.chronometer = global::Mobile.Terminal.Android.Resource.Id.chronometer;
			global::Xamarin.Essentials.Resource.Id.clip_horizontal = global::Mobile.Terminal.Android.Resource.Id.clip_horizontal;
			global::Xamarin.Essentials.Resource.Id.clip_vertical = global::Mobile.Terminal.Android.Resource.Id.clip_vertical;
			global::Xamarin.Essentials.Resource.Id.end = global::Mobile.Terminal.Android.Resource.Id.end;
			global::Xamarin.Essentials.Resource.Id.fill = global::Mobile.Terminal.Android.Resource.Id.fill;
			global::Xamarin.Essentials.Resource.Id.fill_horizontal = global::Mobile.Terminal.Android.Resource.Id.fill_horizontal;
			global::Xamarin.Essentials.Resource.Id.fill_vertical = global::Mobile.Terminal.Android.Resource.Id.fill_vertical;
			global::Xamarin.Essentials.Resource.Id.forever = global::Mobile.Terminal.Android.Resource.Id.forever;
			global::Xamarin.Essentials.Resource.Id.icon = global::Mobile.Terminal.Android.Resource.Id.icon;
			global::Xamarin.Essentials.Resource.Id.icon_group = global::Mobile.Terminal.Android.Resource.Id.icon_group;
			global::Xamarin.Essentials.Resource.Id.info = global::Mobile.Terminal.Android.Resource.Id.info;
			global::Xamarin.Essentials.Resource.Id.italic = global::Mobile.Terminal.Android.Resource.Id.italic;
			global::Xamarin.Essentials.Resource.Id.left = global::Mobile.Terminal.Android.Resource.Id.left;
			global::Xamarin.Essentials.Resource.Id.line1 = global::Mobile.Terminal.Android.Resource.Id.line1;
			global::Xamarin.Essentials.Resource.Id.line3 = global::Mobile.Terminal.Android.Resource.Id.line3;
			global::Xamarin.Essentials.Resource.Id.none = global::Mobile.Terminal.Android.Resource.Id.none;
			global::Xamarin.Essentials.Resource.Id.normal = global::Mobile.Terminal.Android.Resource.Id.normal;
			global::Xamarin.Essentials.Resource.Id.notification_background = global::Mobile.Terminal.Android.Resource.Id.notification_background;
			global::Xamarin.Essentials.Resource.Id.notification_main_column = global::Mobile.Terminal.Android.Resource.Id.notification_main_column;
			global::Xamarin.Essentials.Resource.Id.notification_main_column_container = global::Mobile.Terminal.Android.Resource.Id.notification_main_column_container;
			global::Xamarin.Essentials.Resource.Id.right = global::Mobile.Terminal.Android.Resource.Id.right;
			global::Xamarin.Essentials.Resource.Id.right_icon = global::Mobile.Terminal.Android.Resource.Id.right_icon;
			global::Xamarin.Essentials.Resource.Id.right_side = global::Mobile.Terminal.Android.Resource.Id.right_side;
			global::Xamarin.Essentials.Resource.Id.start = global::Mobile.Terminal.Android.Resource.Id.start;
			global::Xamarin.Essentials.Resource.Id.tag_transition_group = global::Mobile.Terminal.Android.Resource.Id.tag_transition_group;
			global::Xamarin.Essentials.Resource.Id.tag_unhandled_key_event_manager = global::Mobile.Terminal.Android.Resource.Id.tag_unhandled_key_event_manager;
			global::Xamarin.Essentials.Resource.Id.tag_unhandled_key_listeners = global::Mobile.Terminal.Android.Resource.Id.tag_unhandled_key_listeners;
			global::Xamarin.Essentials.Resource.Id.text = global::Mobile.Terminal.Android.Resource.Id.text;
			global::Xamarin.Essentials.Resource.Id.text2 = global::Mobile.Terminal.Android.Resource.Id.text2;
			global::Xamarin.Essentials.Resource.Id.time = global::Mobile.Terminal.Android.Resource.Id.time;
			global::Xamarin.Essentials.Resource.Id.title = global::Mobile.Terminal.Android.Resource.Id.title;
			global::Xamarin.Essentials.Resource.Id.top = global::Mobile.Terminal.Android.Resource.Id.top;
			// The Integer, Layout and String runs for this library hold one, eight and one
			// entries, the same as for Plugin.Permissions.
			global::Xamarin.Essentials.Resource.Integer.status_bar_notification_info_maxnum = global::Mobile.Terminal.Android.Resource.Integer.status_bar_notification_info_maxnum;
			global::Xamarin.Essentials.Resource.Layout.browser_actions_context_menu_page = global::Mobile.Terminal.Android.Resource.Layout.browser_actions_context_menu_page;
			global::Xamarin.Essentials.Resource.Layout.browser_actions_context_menu_row = global::Mobile.Terminal.Android.Resource.Layout.browser_actions_context_menu_row;
			global::Xamarin.Essentials.Resource.Layout.notification_action = global::Mobile.Terminal.Android.Resource.Layout.notification_action;
			global::Xamarin.Essentials.Resource.Layout.notification_action_tombstone = global::Mobile.Terminal.Android.Resource.Layout.notification_action_tombstone;
			global::Xamarin.Essentials.Resource.Layout.notification_template_custom_big = global::Mobile.Terminal.Android.Resource.Layout.notification_template_custom_big;
			global::Xamarin.Essentials.Resource.Layout.notification_template_icon_group = global::Mobile.Terminal.Android.Resource.Layout.notification_template_icon_group;
			global::Xamarin.Essentials.Resource.Layout.notification_template_part_chronometer = global::Mobile.Terminal.Android.Resource.Layout.notification_template_part_chronometer;
			global::Xamarin.Essentials.Resource.Layout.notification_template_part_time = global::Mobile.Terminal.Android.Resource.Layout.notification_template_part_time;
			global::Xamarin.Essentials.Resource.String.status_bar_notification_info_overflow = global::Mobile.Terminal.Android.Resource.String.status_bar_notification_info_overflow;
			// Style run for Xamarin.Essentials: eight entries.
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Info = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Info;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Line2 = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Line2;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Time = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Time;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Title = global::Mobile.Terminal.Android.Resource.Style.TextAppearance_Compat_Notification_Title;
			global::Xamarin.Essentials.Resource.Style.Widget_Compat_NotificationActionContainer = global::Mobile.Terminal.Android.Resource.Style.Widget_Compat_NotificationActionContainer;
			global::Xamarin.Essentials.Resource.Style.Widget_Compat_NotificationActionText = global::Mobile.Terminal.Android.Resource.Style.Widget_Compat_NotificationActionText;
			// Widget_Support_CoordinatorLayout, at the end of this run, is shared with
			// Plugin.Permissions only.
			global::Xamarin.Essentials.Resource.Style.Widget_Support_CoordinatorLayout = global::Mobile.Terminal.Android.Resource.Style.Widget_Support_CoordinatorLayout;
			// Styleable run for Xamarin.Essentials: 49 entries, including the eleven
			// CoordinatorLayout entries that the Xamarin.Auth run lacks.
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem;
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem_alpha = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_alpha;
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem_android_alpha = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_android_alpha;
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem_android_color = global::Mobile.Terminal.Android.Resource.Styleable.ColorStateListItem_android_color;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_keylines = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_keylines;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_statusBarBackground = global::Mobile.Terminal.Android.Resource.Styleable.CoordinatorLayout_statusBarBackground;
			// The order here is FontFamily, then FontFamilyFont and its ten entries, then
			// FontFamily's six fontProvider* entries, as in the Plugin.Permissions block.
			global::Xamarin.Essentials.Resource.Styleable.FontFamily = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_font = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_font;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_fontStyle = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontStyle;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_fontVariationSettings = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontVariationSettings;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_fontWeight = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_fontWeight;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_ttcIndex = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_android_ttcIndex;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_font = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_font;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_fontStyle = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontStyle;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_fontVariationSettings = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontVariationSettings;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_fontWeight = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_fontWeight;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_ttcIndex = global::Mobile.Terminal.Android.Resource.Styleable.FontFamilyFont_ttcIndex;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderAuthority = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderAuthority;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderCerts = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderCerts;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderFetchStrategy = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderFetchStrategy;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderFetchTimeout = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderFetchTimeout;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderPackage = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderPackage;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderQuery = global::Mobile.Terminal.Android.Resource.Styleable.FontFamily_fontProviderQuery;
			// GradientColorItem and its two entries follow GradientColor directly, before the
			// twelve GradientColor_android_* entries, as in the Plugin.Permissions block.
			global::Xamarin.Essentials.Resource.Styleable.GradientColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColorItem = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem;
			global::Xamarin.Essentials.Resource.Styleable.GradientColorItem_android_color = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem_android_color;
			global::Xamarin.Essentials.Resource.Styleable.GradientColorItem_android_offset = global::Mobile.Terminal.Android.Resource.Styleable.GradientColorItem_android_offset;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_centerColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_centerX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerX;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_centerY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_centerY;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_endColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_endX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endX;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_endY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_endY;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_gradientRadius = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_gradientRadius;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_startColor = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_startX = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startX;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_startY = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_startY;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_tileMode = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_tileMode;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_type = global::Mobile.Terminal.Android.Resource.Styleable.GradientColor_android_type;
			// Last statement of the method. xamarin_essentials_fileprovider_file_paths goes to
			// Xamarin.Essentials, the second and final place this Xml source field is read. When
			// the method returns, each of the 514 targets holds the value its source field had
			// when its line ran.
			global::Xamarin.Essentials.Resource.Xml.xamarin_essentials_fileprovider_file_paths = global::Mobile.Terminal.Android.Resource.Xml.xamarin_essentials_fileprovider_file_paths;
		}
	}
}

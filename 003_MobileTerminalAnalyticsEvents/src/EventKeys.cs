/*
 * Holds the string identifiers that the event classes report. Some are event names returned by a
 * class's Key; others are dictionary keys under which a class stores its single value in
 * Parameters. Every shown event class takes its strings from here instead of spelling them itself,
 * so editing a value changes what each class that references it reports.
 */
namespace MobileTerminal.Analytics.Events
{
    /// <summary>
    /// Internal, so only code in the same assembly can reach these; as consts, their values are
    /// copied into each use at compile time.
    /// </summary>
    internal static class EventKeys
    {
        public const string QrCodeScanned = "qr_code_scanned";
        /// <summary>
        /// A parameter key, not an event name: QrCodeScannedEvent stores its bool result under it.
        /// </summary>
        public const string IsQrCodeValid = "is_qr_code_valid";
        public const string DeletedFromContextMenu = "deleted_from_context_menu";
        public const string SortingStrategy = "sorting_strategy";
        public const string CameraFocused = "camera_focus";
        public const string PrinterEddystoneSelected = "printer_eddystone_selected";
        public const string NavigatedToQrCodeFromEddystone = "navigated_to_qr_code_from_eddystone";
        public const string BillingCodeConfirmed = "billing_code_confirmed";
        public const string BillingCodeCanceled = "billing_code_canceled";
        public const string UserOpenedEmail = "user_opened_email";
        public const string ForceTouchPreview = "force_touch_preview";
        public const string JobListRefreshed = "job_list_refreshed";
        public const string SwipeDelete = "swipe_delete";
        public const string DeletedFromPopover = "deleted_from_popover";
        public const string SelectedAllPrintJobs = "selected_all_print_jobs";
        public const string DeselectedAllPrintJobs = "deselected_all_print_jobs";
        public const string PrintJobsSorted = "print_jobs_sorted";
        public const string PunchingChanged = "punching_changed";
        /// <summary>
        /// Each Target... key pairs with the ...Changed event name just above it and holds the
        /// option string passed to that event's constructor.
        /// </summary>
        public const string TargetPunchingOption = "target_punching_option";
        public const string BindingChanged = "binding_changed";
        public const string TargetBindingOption = "target_binding_option";
        public const string FoldingChanged = "folding_changed";
        public const string TargetFoldingOption = "target_folding_option";
        public const string StaplingChanged = "stapling_changed";
        public const string TargetStaplingOption = "target_stapling_option";
        public const string PreviewOpened = "preview_opened";
        public const string ColorChanged = "color_changed";
        public const string TargetColor = "target_color";
        public const string SideChanged = "side_changed";
        public const string TargetSide = "target_side";
        public const string PrintJobPrintedFromDetailScreen = "print_job_printed_from_detail_screen";
        /// <summary>
        /// A shared parameter key: PrintJobsPrintedEvent and SelectedAllPrintJobsEvent both store
        /// their int count under it, so both events report counts under the same name.
        /// </summary>
        public const string PrintJobCount = "print_job_count";
        public const string PrintJobsPrinted = "print_jobs_printed";
        public const string PrintQueueChanged = "print_queue_changed";
        public const string CredentialsReset = "crendetials_reset";
        public const string TouchIdStateChanged = "touch_id_state_changed";
        /// <summary>
        /// Holds a bool, the state passed to TouchIdStateChanged, rather than an option string.
        /// </summary>
        public const string TouchIdState = "touch_id_state";
        public const string LoggedOutFromSettings = "loged_out_from_settings";
    }
}

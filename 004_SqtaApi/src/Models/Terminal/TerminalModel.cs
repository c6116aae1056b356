/*
 * Terminal description: id, network address, display name, features, vendor, enabled finishing
 * options and a nested settings object. TerminalSettingsModel holds the terminal's authentication
 * choices, layout and behaviour flags as plain serializable data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SqtaApi.Models.Jobs.FO;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public class TerminalModel
    {
        [DataMember]
        public string TerminalId { get; set; }

        [DataMember]
        public string NetworkAddress { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public IEnumerable<Feature> Features { get; set; }

        /// <summary>
        /// Callers cannot assign Vendor because its setter is private; no code in this class sets
        /// it.
        /// </summary>
        [DataMember]
        public Vendor Vendor { get; private set; }

        [DataMember]
        public IEnumerable<FinishingOption> EnabledFinishingOptions { get; set; }

        [DataMember]
        public TerminalSettingsModel Settings { get; set; }
    }

    /// <summary>
    /// Settings block inside TerminalModel.Settings. Each field is independent, and this class
    /// checks none of them against the others.
    /// </summary>
    [DataContract]
    public class TerminalSettingsModel
    {
        [DataMember]
        public AuthenticationMode AuthenticationMode { get; set; }

        [DataMember]
        public AuthenticationMethod AuthenticationMethod { get; set; }

        [DataMember]
        public PrintingApplicationLayout PrintingApplicationLayout { get; set; }

        [DataMember]
        public bool AllowPublicUser { get; set; }

        [DataMember]
        public string ScanFolder { get; set; }

        [DataMember]
        public TerminalType TerminalType { get; set; }

        [DataMember]
        public bool DeleteAfterPrint { get; set; }

        [DataMember]
        public bool KioskMode { get; set; }

        [DataMember]
        public bool ToshibaBrowserAuthentication { get; set; }

        [DataMember]
        public bool PrintAllButtonVisible { get; set; }

        [DataMember]
        public bool PrintAllButtonDefaultValue { get; set; }

        [DataMember]
        public bool CheckDeviceStatusBeforePrint { get; set; }
    }
}

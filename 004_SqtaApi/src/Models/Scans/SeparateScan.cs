using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    /// <summary>
    /// Options for defining if single file or multiple files should be created during scanning.
    /// </summary>
    [DataContract]
    public enum SeparateScan
    {
        /// <summary>
        /// Zero means no choice was made, which is distinct from Disabled.
        /// </summary>
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        Enabled = 1,
        [EnumMember]
        Disabled = 2
    }
}

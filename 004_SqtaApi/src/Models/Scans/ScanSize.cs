/*
 * Lists the paper sizes a scan can use, as a data contract enum with explicit numbers 0 to 23. No
 * member sets an EnumMember Value, so the serializer writes the member name; renaming a member
 * changes the serialized form.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    /// <summary>
    /// Possible scan size values.
    /// </summary>
    [DataContract]
    public enum ScanSize
    {
        /// <summary>
        /// Zero is the default of an unset ScanSize field, so a value never assigned reads as
        /// Undefined.
        /// </summary>
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        Auto = 1,
        [EnumMember]
        A3ShortEdgeFeed = 2,
        [EnumMember]
        A4ShortEdgeFeed = 3,
        [EnumMember]
        A4LongEdgeFeed = 4,
        [EnumMember]
        A5ShortEdgeFeed = 5,
        [EnumMember]
        A5LongEdgeFeed = 6,
        [EnumMember]
        A6ShortEdgeFeed = 7,
        [EnumMember]
        B4ShortEdgeFeed = 8,
        [EnumMember]
        B5ShortEdgeFeed = 9,
        [EnumMember]
        B5LongEdgeFeed = 10,
        [EnumMember]
        B6ShortEdgeFeed = 11,
        [EnumMember]
        LedgerShortEdgeFeed = 12,
        [EnumMember]
        LegalShortEdgeFeed = 13,
        [EnumMember]
        LetterShortEdgeFeed = 14,
        [EnumMember]
        LetterLongEdgeFeed = 15,
        [EnumMember]
        ExecutiveShortEdgeFeed = 16,
        [EnumMember]
        ExecutiveLongEdgeFeed = 17,
        [EnumMember]
        StatementShortEdgeFeed = 18,
        [EnumMember]
        StatementLongEdgeFeed = 19,
        [EnumMember]
        Prc8kShortEdgeFeed = 20,
        [EnumMember]
        Prc16kShortEdgeFeed = 21,
        [EnumMember]
        Prc16kLongEdgeFeed = 22,
        /// <summary>
        /// Foolscap is the only fixed size with no feed direction in its name.
        /// </summary>
        [EnumMember]
        Foolscap = 23
    }
}

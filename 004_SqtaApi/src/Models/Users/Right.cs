/*
 * Lists the rights a user holds, as a Flags enum of distinct powers of two that combine with
 * bitwise or; for example, PrintBw | Scan gives 17.
 */
using System;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Users
{
    [Flags]
    [DataContract]
    public enum Right
    {
        [EnumMember]
        PrintBw = 1,
        [EnumMember]
        PrintColor = 2,
        [EnumMember]
        CopyBw = 4,
        [EnumMember]
        CopyColor = 8,
        [EnumMember]
        Scan = 16,
        [EnumMember]
        Fax = 32,
        [EnumMember]
        Print3D = 64,
        [EnumMember]
        ManagePrint3D = 128
    }
}

/*
 * Input type of a scan parameter, from plain strings and numbers to folders and address books;
 * address book types come in single and multi-select forms, each also with a user-input variant.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum ScanParameterDataType
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        String,
        [EnumMember]
        Numeric,
        [EnumMember]
        Boolean,
        [EnumMember]
        Date,
        [EnumMember]
        Select,
        [EnumMember]
        Email,
        [EnumMember]
        Text,
        [EnumMember]
        Folder,
        [EnumMember]
        Addressbook,
        [EnumMember]
        AddressbookWithUserInput,
        [EnumMember]
        MultiselectAddressbook,
        [EnumMember]
        MultiselectAddressbookWithUserInput
    }
}

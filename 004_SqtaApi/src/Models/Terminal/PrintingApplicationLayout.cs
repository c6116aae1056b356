/*
 * Lists the screen arrangements of the printing application, with explicit numbers 0 to 3.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public enum PrintingApplicationLayout
    {
        [EnumMember]
        WaitingPrintedFavorite = 0,
        [EnumMember]
        WaitingPrinted = 1,
        [EnumMember]
        Waiting = 2,
        [EnumMember]
        AllInOne = 3
    }
}

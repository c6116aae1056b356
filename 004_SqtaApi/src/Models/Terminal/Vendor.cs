/*
 * Lists the device makers a terminal can belong to, with explicit numbers 0 to 17. Each member
 * carries a Display attribute whose Description holds a readable label, such as "Konica Minolta"
 * for KonicaMinolta, while the data contract form uses the member name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public enum Vendor
    {
        /// <summary>
        /// Xerox is zero, so an unset Vendor field reads as Xerox rather than Unknown.
        /// </summary>
        [EnumMember]
        [Display(Description = "Xerox")]
        Xerox = 0,
        [EnumMember]
        [Display(Description = "Konica Minolta")]
        KonicaMinolta = 1,
        [EnumMember]
        [Display(Description = "Ricoh")]
        Ricoh = 2,
        [EnumMember]
        [Display(Description = "Fuji Xerox")]
        FujiXerox = 3,
        [EnumMember]
        [Display(Description = "Sharp")]
        Sharp = 4,
        [EnumMember]
        [Display(Description = "Toshiba")]
        Toshiba = 5,
        [EnumMember]
        [Display(Description = "Oki")]
        Oki = 6,
        [EnumMember]
        [Display(Description = "Oki SXP")]
        OkiSxp = 7,
        [EnumMember]
        [Display(Description = "Samsung")]
        Samsung = 8,
        [EnumMember]
        [Display(Description = "Develop")]
        Develop = 9,
        [EnumMember]
        [Display(Description = "Olivetti")]
        Olivetti = 10,
        [EnumMember]
        [Display(Description = "Fuji Xerox XCP")]
        FujiXeroxXcp = 11,
        [EnumMember]
        [Display(Description = "Lexmark")]
        Lexmark = 12,
        [EnumMember]
        [Display(Description = "Mobile Terminal")]
        MobileTerminal = 13,
        [EnumMember]
        [Display(Description = "HP")]
        HP = 14,
        /// <summary>
        /// The label keeps the lower-case e that the member name EDee capitalises.
        /// </summary>
        [EnumMember]
        [Display(Description = "eDee")]
        EDee = 15,
        [EnumMember]
        [Display(Description = "Terminal Professional")]
        TerminalProfessional = 16,
        /// <summary>
        /// Unknown lists Display before EnumMember; the order of attributes has no effect.
        /// </summary>
        [Display(Description = "Unknown")]
        [EnumMember]
        Unknown = 17
    }
}

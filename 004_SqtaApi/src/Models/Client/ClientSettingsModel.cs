/*
 * Serializable display and locale settings for a client: theme, display size, overall and middle
 * dimensions, path, page size, exit support, culture, double-byte support and resource address.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Client
{
    [DataContract]
    public class ClientSettingsModel : BaseModel
    {
        [DataMember]
        public string Theme { get; set; }
        [DataMember]
        public string DisplaySize { get; set; }
        [DataMember]
        public int Width { get; set; }
        [DataMember]
        public int Height { get; set; }
        [DataMember]
        public string Path { get; set; }
        [DataMember]
        public int MiddleWidth { get; set; }
        [DataMember]
        public int MiddleHeight { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public bool IsExitSupported { get; set; }
        [DataMember]
        public string Culture { get; set; }
        [DataMember]
        public bool IsDoubleByteSupportEnabled { get; set; }
        [DataMember]
        public string ResourceAddress { get; set; }
    }
}

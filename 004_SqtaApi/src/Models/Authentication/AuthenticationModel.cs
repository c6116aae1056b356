/*
 * Serializable state of an authentication exchange: status, method, current step, print-all flags,
 * timeout, and optional credentials and card registration mode.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Authentication
{
    [DataContract]
    public class AuthenticationModel : BaseModel
    {
        [DataMember]
        public AuthenticationStatus? Status { get; set; }
        [DataMember]
        public AuthenticationMethod AuthenticationMethod { get; set; }
        [DataMember]
        public AuthenticationStep CurrentAuthenticationStep { get; set; }
        [DataMember]
        public bool PrintAll { get; set; }
        [DataMember]
        public bool IsPrintAllVisible { get; set; }
        [DataMember]
        public int AuthenticationTimeout { get; set; }
        /// <summary>
        /// EmitDefaultValue false leaves these out when they hold their defaults: a null
        /// Credentials, or the zero value of the enum.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Credentials Credentials { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public CardRegistrationMode CardRegistrationMode { get; set; }
    }
}

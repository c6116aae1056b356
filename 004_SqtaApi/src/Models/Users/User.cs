/*
 * Logged-in user data: name, username, email, balance display data, billing code, a list of
 * rights, a logout timeout and an entitlement flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Models.Payment;
using SqtaApi.Models.Users;

namespace SqtaApi.Models.Users
{
    [DataContract]
    public class User
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public BalanceVisualizationData BalanceVisualizationData { get; set; }

        [DataMember]
        public BillingCodeModel BillingCode { get; set; }

        [DataMember]
        public IEnumerable<Right> UserRights { get; set; }

        /// <summary>
        /// LogoutTimeout is an int; its unit is not set anywhere in this class.
        /// </summary>
        [DataMember]
        public int LogoutTimeout { get; set; }

        [DataMember]
        public bool HasEntitlement { get; set; }
    }
}

/*
 * Login data a user can supply, with equality decided by value.
 */
namespace SqtaApi.Models.Authentication
{
    public class Credentials
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Pin { get; set; }
        public string CardId { get; set; }
        public string CardActivationCode { get; set; }
        public string MobileTerminalToken { get; set; }
        public string MobileTerminalActivationCode { get; set; }

        #region equals, hashcode

        public override bool Equals(object obj)
        {
            // Equality compares username, password, PIN, card ID and card activation code; the two
            // mobile terminal fields never affect it.
            if (obj == null || !(obj is Credentials))
            {
                return false;
            }

            var second = (Credentials)obj;
            return second.Username == Username
                && second.Password == Password
                && second.Pin == Pin
                && second.CardId == CardId
                && second.CardActivationCode == CardActivationCode;
        }

        /// <summary>
        /// CardId is left out of the product, and equal objects still hash alike because they share
        /// the four hashed values; in the default unchecked context the product wraps on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            // Built from fields alone, so equal credentials hash alike. The ?? applies to the
            // whole product, so any null field makes the result 1.
            return Username?.GetHashCode()
                * Password?.GetHashCode()
                * Pin?.GetHashCode()
                * CardActivationCode?.GetHashCode() ?? 1;
        }

        #endregion
    }
}

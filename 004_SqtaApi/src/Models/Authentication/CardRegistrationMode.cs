/*
 * Card registration options: none, activation code, username and password, or both.
 */
namespace SqtaApi.Models.Authentication
{
    public enum CardRegistrationMode
    {
        None,
        CardActivationCode,
        UsernameAndPassword,
        Both
    }
}

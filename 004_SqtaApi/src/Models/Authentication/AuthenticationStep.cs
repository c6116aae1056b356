/*
 * Current login prompt with explicit values from 0 to 6; None is zero.
 */
namespace SqtaApi.Models.Authentication
{
    public enum AuthenticationStep
    {
        None = 0,
        Card = 1,
        Pin = 2,
        UsernamePassword = 3,
        CardRegistrationWithActivationCode = 4,
        CardRegistrationWithUsernameAndPassword = 5,
        CardRegistrationBoth = 6
    }
}

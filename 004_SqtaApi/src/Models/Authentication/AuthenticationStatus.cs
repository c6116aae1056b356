/*
 * State of a login attempt; Unauthenticated is zero, and the values after Accepted name reasons it
 * did not succeed.
 */
namespace SqtaApi.Models.Authentication
{
    public enum AuthenticationStatus
    {
        Unauthenticated = 0,
        InProgress,
        Accepted,
        InvalidCredentials,
        CardAssignmentDenied,
        InsufficientRights,
        DisabledInPayment,
        PaymentConnectionError,
        NotInstalledCorrectly,
        RejectedByRbe
    }
}

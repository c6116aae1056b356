/*
 * Outcome codes RestClient sets instead of throwing; Succeeded is first, so it is the default.
 */
namespace SqtaApi.Client
{
    public enum Result
    {
        Succeeded,
        Failed,
        ConnectionTimedOut,
        SessionExpired,
        NotCompatible,
        NotFound,
        NotReachable,
        NotSerializable
    }
}

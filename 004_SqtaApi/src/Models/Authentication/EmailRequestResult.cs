/*
 * Outcome of an email request that looks up a single user.
 */
namespace SqtaApi.Models.Authentication
{
    public enum EmailRequestResult
    {
        Success,
        UserNotFound,
        MultipleUsersFound,
        Failed
    }
}

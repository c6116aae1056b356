/*
 * Holds a single email address.
 */
namespace SqtaApi.Models.Authentication
{
    public class RequestEmail
    {
        public string Email { get; set; }
    }
}

/*
 * Notification data: a type, a message key and parameters, each with a private setter.
 */
namespace SqtaApi.Models
{
    public class Notification
    {
        public NotificationType Type { get; private set; }
        public string Key { get; private set; }
        public object[] Parameters { get; private set; }
    }
}

/*
 * Severity levels for notifications, from Info to Error.
 */
namespace SqtaApi.Models
{
    public enum NotificationType
    {
        Info,
        Warning,
        Error
    }
}

// Stands in for Plugin.Permissions: checks and requests runtime permissions against the phone's permission state.
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content.PM;
using Plugin.CurrentActivity;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    /// <summary>
    /// Only Denied and Granted exist in this stub; Plugin.Permissions also has Disabled, Restricted
    /// and Unknown.
    /// </summary>
    public enum PermissionStatus
    {
        Denied,
        Granted
    }
}

namespace Plugin.Permissions
{
    public abstract class BasePermission
    {
        protected BasePermission(params string[] manifestPermissions)
        {
            ManifestPermissions = manifestPermissions;
        }

        internal string[] ManifestPermissions { get; }
    }

    public class CameraPermission : BasePermission
    {
        public CameraPermission() : base(Manifest.Permission.Camera)
        {
        }
    }

    public static class CrossPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
    }

    public class PermissionsImplementation
    {
        private const int RequestCode = 25;

        public Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new()
        {
            return Task.FromResult(Check(new T()));
        }

        // Asks the phone through the current activity; the phone answers on the UI looper, after which the state is read again.
        public async Task<PermissionStatus> RequestPermissionAsync<T>() where T : BasePermission, new()
        {
            var permission = new T();
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity != null && Check(permission) != PermissionStatus.Granted)
            {
                activity.RequestPermissions(permission.ManifestPermissions, RequestCode);
                // Task.Yield gives way only once and does not wait for the user's answer;
                // Plugin.Permissions completes the request from the activity's
                // OnRequestPermissionsResult.
                await Task.Yield();
            }

            return Check(permission);
        }

        private static PermissionStatus Check(BasePermission permission)
        {
            var context = CrossCurrentActivity.Current.Activity ?? Application.Context;
            return permission.ManifestPermissions.All(p => context.CheckSelfPermission(p) == Permission.Granted)
                ? PermissionStatus.Granted
                : PermissionStatus.Denied;
        }
    }
}

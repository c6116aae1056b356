// Stands in for Android.Runtime (JNI glue attributes, resource id updating).
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.ReturnValue | AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Signature and connector are dropped here; the Xamarin attribute keeps them as
        /// properties.
        /// </summary>
        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
        }

        public string Name { get; }
    }

    public static class ResourceIdManager
    {
        private static bool sUpdated;

        // Calls the app's Resource.UpdateIdValues once, as the runtime does at start.
        public static void UpdateIdValues()
        {
            if (sUpdated)
            {
                return;
            }

            sUpdated = true;
            var resource = Phone.ResourceClass;
            resource?.GetMethod("UpdateIdValues")?.Invoke(null, null);
        }
    }
}

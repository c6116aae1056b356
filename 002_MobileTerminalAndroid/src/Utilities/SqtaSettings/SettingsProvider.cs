/*
 * Builds service settings from a beacon's endpoint data: JSON data is resolved through the
 * container's IServiceSettingsProvider, while a URL is used directly as the SQTA endpoint. Any
 * other endpoint type throws ArgumentOutOfRangeException.
 */
using System;
using SqtaApi.Settings;
using TinyIoC;

namespace Mobile.Terminal.Android.Utilities.SqtaSettings
{
    public static class SettingsProvider
    {
        private static readonly TinyIoCContainer mContainer = TinyIoCContainer.Current;
        
        public static IServiceSettings BuildSqtaSettings(EndpointType endpointType, string data)
        {
            switch (endpointType)
            {
                case EndpointType.Json:
                    return mContainer
                        .Resolve<IServiceSettingsProvider>()
                        .ResolveEndpoint(data);
                case EndpointType.Url:
                    return new ServiceSettings { SqtaEndpoint = data };
                default:
                    throw new ArgumentOutOfRangeException(nameof(endpointType), endpointType, null);
            }
        }
    }
}

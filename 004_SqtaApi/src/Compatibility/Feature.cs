/*
 * Features tagged with the API types, and the version ranges, where they are unsupported;
 * PageRange's tag gives no version range.
 */
namespace SqtaApi.Compatibility
{
    public enum Feature
    {
        [Unsupported("0.0.0-1.2.0", ApiType.Sqta)]
        BillingCodes,
        [Unsupported(ApiType.Sqta)]
        PageRange,
        [Unsupported("0.0.0-1.1.9", ApiType.Sqts)]
        Eddystones,
        [Unsupported("0.0.0-1.13.0", ApiType.Sqta, ApiType.Sqts)]
        TokenAuthentication,
    }
}

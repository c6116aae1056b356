/*
 * Names which of the two server APIs a compatibility rule targets.
 */
namespace SqtaApi.Compatibility
{
    internal enum ApiType
    {
        Sqta,
        Sqts
    };
}

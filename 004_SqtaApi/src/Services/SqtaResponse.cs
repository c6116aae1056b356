/*
 * Adds a typed Data payload to the base Result and Version.
 */
namespace SqtaApi.Services
{
    public class SqtaResponse<T> : BaseResponse
    {
        public T Data { get; set; }
    }
}

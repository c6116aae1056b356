/*
 * Pairs a typed payload with an optional typed error; success means Error is null.
 */
namespace SqtaApi.Services
{
    public class SqtsResponse<ResponseType, ErrorReasonType> : BaseResponse
    {
        public ResponseType Data { get; set; }

        public Error<ErrorReasonType> Error { get; set; }
        
        public bool IsSuccessful => Error == null;
    }
}

/*
 * A request result that carries both a typed payload and a typed error.
 */
using SqtaApi.Services;

namespace SqtaApi.Client 
{
    public class ErrorRestResponse<T, ErrorType> : RequestResult
    {
        public T Data { get; set; }
        public Error<ErrorType> Error { get; set; }
    }
}

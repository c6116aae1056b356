/*
 * Result outcome and server Version common to service responses.
 */
using System;
using SqtaApi.Client;

namespace SqtaApi.Services
{
    public class BaseResponse
    {
        public Result Result { get; set; }

        public Version Version { get; set; }
    }
}

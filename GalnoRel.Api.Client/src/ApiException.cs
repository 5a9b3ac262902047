using System.Net;
using System.Net.Http;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client
{
    public class ApiException : HttpRequestException
    {
        public ApiException(HttpStatusCode statusCode, ResponseError[] errors, string message) : base(message)
        {
            StatusCode = statusCode;
            Errors = errors;
        }

        public HttpStatusCode StatusCode { get; }
        public ResponseError[] Errors { get; }
    }
}

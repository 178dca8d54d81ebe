/*
 * Holds one HTTP reply: status code, body as text and as bytes, and any Set-Cookie values.
 */
using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.Services
{
    public class HttpResult
    {
        public int StatusCode { get; set; }
        public string Content { get; set; }
        public byte[] ByteContent { get; set; }
        public IEnumerable<string> Cookies { get; set; }
    }
}

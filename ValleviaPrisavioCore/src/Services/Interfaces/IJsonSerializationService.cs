/*
 * JSON conversion between objects, strings, JObject and HttpContent, with HttpContent read either
 * as a stream or as a string.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IJsonSerializationService
    {
        string SerializeString<T>(T str);
        /// <summary>
        /// The non-generic overload returns an untyped JObject.
        /// </summary>
        JObject DeSerializeString(string str);
        T DeSerializeString<T>(string str);
        Task<T> DeSerializeStringAsync<T>(string str);
        Task<T> SerializeUsingStream<T>(HttpContent content);
        Task<T> SerializeUsingString<T>(HttpContent content);
    }
}

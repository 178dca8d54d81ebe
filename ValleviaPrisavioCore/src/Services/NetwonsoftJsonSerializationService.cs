/*
 * Wraps a Newtonsoft JsonSerializer to read JSON from strings and HTTP content, and uses
 * JsonConvert for writing. Serializer errors from the string readers are rethrown as a plain
 * Exception with braces doubled, so their messages can later pass through string.Format; other
 * Newtonsoft exceptions, such as reader errors, propagate unchanged.
 */
using System;
using System.IO;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Net.Http;

namespace Vallevia.Prisavio.Core.Services
{
    public class NetwonsoftJsonSerializationService : IJsonSerializationService
    {
        private readonly JsonSerializer _serializer;

        public NetwonsoftJsonSerializationService()
        {
            _serializer = new JsonSerializer();
        }

        public string SerializeString<T>(T str)
        {
            // Uses the static JsonConvert with default settings, not the shared serializer
            // instance.
            return JsonConvert.SerializeObject(str);
        }

        public T DeSerializeString<T>(string str)
        {
            try
            {
                using (var stringReader = new StringReader(str))
                using (var jsonTextReader = new JsonTextReader(stringReader))
                    return _serializer.Deserialize<T>(jsonTextReader);
            }
            catch (JsonSerializationException ex)
            {
                throw new Exception(EscapeFormatters(ex.Message));
            }
        }

        public JObject DeSerializeString(string str)
        {
            try
            {
                // A JSON root that is not an object fails the cast, which is wrapped like a
                // serializer error; empty input deserializes to null, and the cast lets null
                // through.
                using (var stringReader = new StringReader(str))
                using (var jsonTextReader = new JsonTextReader(stringReader))
                    return (JObject)_serializer.Deserialize(jsonTextReader);
            }
            catch (InvalidCastException ex)
            {
                throw new Exception(EscapeFormatters(ex.Message));
            }
            catch (JsonSerializationException ex)
            {
                throw new Exception(EscapeFormatters(ex.Message));
            }
        }

        public async Task<T> DeSerializeStringAsync<T>(string str)
        {
            try
            {
                using (var stringReader = new StringReader(str))
                using (var jsonTextReader = new JsonTextReader(stringReader))
                    return await Task.Factory.StartNew(() => _serializer.Deserialize<T>(jsonTextReader));
            }
            catch (JsonSerializationException ex)
            {
                throw new Exception(EscapeFormatters(ex.Message));
            }
        }

        private string EscapeFormatters(string input)
        {
            // Doubles every brace, e.g. {a} becomes {{a}}.
            return input.Replace("{", "{{").Replace("}", "}}");
        }

        /// <summary>
        /// Deserializes straight from the body stream without first reading it into a string;
        /// errors here are not wrapped.
        /// </summary>
        public async Task<T> SerializeUsingStream<T>(HttpContent content)
        {
            using (var stream = await content.ReadAsStreamAsync())
            using (var streamReader = new StreamReader(stream))
            using (var jsonTextReader = new JsonTextReader(streamReader))
                return _serializer.Deserialize<T>(jsonTextReader);
        }

        /// <summary>
        /// Reads the whole body first, then goes through DeSerializeString so that serializer
        /// errors are wrapped.
        /// </summary>
        public async Task<T> SerializeUsingString<T>(HttpContent content)
        {
            var result = await content.ReadAsStringAsync();
            return DeSerializeString<T>(result);
        }
    }
}

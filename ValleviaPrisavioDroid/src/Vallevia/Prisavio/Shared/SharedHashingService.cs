/*
 * Produces lowercase hex digests: an HMAC-SHA256 of trimmed, joined strings keyed by a settings
 * value, and an unkeyed SHA-256.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PCLCrypto;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Shared
{
    public class SharedHashingService : IHashingService
    {
        private readonly ISettings _settings;

        public SharedHashingService(ISettings settings)
        {
            _settings = settings;
        }

        public string HashHmacSha256(params string[] args)
        {

            // Arguments are trimmed and joined with no separator, so ("a ", "b") and ("ab") sign
            // alike.
            var token = string.Join(string.Empty, args.Select(x => x.Trim()));

            var msg = Encoding.UTF8.GetBytes(token);

            var key = Encoding.UTF8.GetBytes(_settings.SupportSignaturKey);

            var algorithm = WinRTCrypto.MacAlgorithmProvider.OpenAlgorithm(MacAlgorithm.HmacSha256);

            var hash = algorithm.CreateHash(key);

            hash.Append(msg);

            // Stripping the dashes from BitConverter's "AB-CD" form and lowercasing gives 64 hex
            // characters.
            return BitConverter.ToString(hash.GetValueAndReset()).Replace("-", "").ToLower();
        }

        public string HashHmacSha256Md(string input)
        {
            SHA256 hash = new SHA256Managed();
            // Encoding.ASCII turns each non-ASCII character into '?', so such inputs can collide.
            var bytes = hash.ComputeHash(Encoding.ASCII.GetBytes(input));
            return string.Join("", bytes.Select(x => x.ToString("x2")));
        }
    }
}

/*
 * HMAC-SHA256 hashing over several strings or over one input, returning strings.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IHashingService
    {
        string HashHmacSha256(params string[] args);
        string HashHmacSha256Md(string input);
    }
}

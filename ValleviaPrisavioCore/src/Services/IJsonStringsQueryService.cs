/*
 * Looks up a string by key and returns it synchronously.
 */
namespace Vallevia.Prisavio.Core.Services
{
    public interface IJsonStringsQueryService
    {
        string Query(string key);
    }
}

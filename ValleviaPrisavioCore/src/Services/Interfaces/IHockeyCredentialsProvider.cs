/*
 * Supplies three read-only strings: an email, an app id and a secret.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IHockeyCredentialsProvider
    {
        string Email { get; }
        string AppId { get; }
        string Secret { get; }
    }
}

/*
 * Sends an HTML email from a subject and body, returning a MailServiceResponse.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IMailService
    {
        Task<MailServiceResponse> SendHtmlEmail(string subject, string body);
    }
}

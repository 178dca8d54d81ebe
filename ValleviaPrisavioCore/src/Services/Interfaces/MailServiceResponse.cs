/*
 * Reports whether sending mail succeeded, with an optional message that stays null when the
 * one-argument constructor is used.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public class MailServiceResponse
    {
        public bool Success { get; private set; }
        public string Message { get; private set; }

        public MailServiceResponse(bool success)
        {
            Success = success;
        }

        public MailServiceResponse(bool success, string message)
        {
            Success = success;
            Message = message;
        }
    }
}

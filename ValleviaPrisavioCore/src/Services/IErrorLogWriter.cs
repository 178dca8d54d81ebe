/*
 * Writes error messages and returns the error log content as one string.
 */
namespace Vallevia.Prisavio.Core.Services
{
    public interface IErrorLogWriter
    {
        string GetErrorLogContent();

        void WriteError(string errorMessage);
    }
}

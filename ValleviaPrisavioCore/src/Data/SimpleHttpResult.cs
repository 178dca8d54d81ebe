/*
 * Carries an operation's success flag, error code and message, optionally with a typed result.
 */
namespace Vallevia.Prisavio.Core.Data
{
    public class SimpleHttpResult
    {
        public bool Success { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
    
    public class SimpleHttpResult<T> : SimpleHttpResult
    {
        public T ResultObject { get; set; }
    }
}

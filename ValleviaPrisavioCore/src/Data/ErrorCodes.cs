/*
 * Holds fixed error code strings reported by the server.
 */
namespace Vallevia.Prisavio.Core.Data
{
    public static class ErrorCodes
    {
        public const string UnauthorizedForTeacherEdition = "s:536";
        public const string HtmlMessageCode = "api:10";
    }
}

/*
 * Login response with state code and message fields plus the signed-in user. User works out the
 * teacher and student roles from its role string. It also combines the teacher role with the
 * server's authenticated flag.
 */
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models
{
    public class LoginResult : ApiResult
    {
        [JsonProperty(PropertyName = "loginStateCode")]
        public string LoginStateCode { get; set; }

        [JsonProperty(PropertyName = "lsc")]
        public string Lsc { get; set; }

        [JsonProperty(PropertyName = "loginStateMsg")]
        public string LoginStateMessage { get; set; }

        [JsonProperty(PropertyName = "user")]
        public User User { get; set; }
    }

    public class User
    {
        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "role")]
        public string Role { get; set; }

        [JsonProperty(PropertyName = "authenticated")]
        public bool IsAuthenticated { get; set; }

        public bool IsAuthenticatedTeacher { get {
            return this.IsTeacher && this.IsAuthenticated;
        }}

        public bool IsTeacher { get {
            // Role is compared with an ordinal, case-insensitive match against fixed strings, so
            // differently cased values still match. Any other role makes both IsTeacher and
            // IsStudent false.
            return this.Role.Equals("lehrer", System.StringComparison.OrdinalIgnoreCase);
        }}
        public bool IsStudent { get {
            return this.Role.Equals("schueler", System.StringComparison.OrdinalIgnoreCase);
        }}
    }
}

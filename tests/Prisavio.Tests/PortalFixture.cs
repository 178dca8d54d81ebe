using System;
using System.Net.Http;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Microsoft.AspNetCore.Builder;
using Vallevia.Prisavio.Core.Data.Interfaces;

namespace Prisavio.Tests
{
    /// <summary>
    /// The portal server stand-in, started in this process on 127.0.0.1 for a test class, with
    /// its admin route for giving licences.
    /// </summary>
    public sealed class PortalFixture : IDisposable
    {
        /// <summary>
        /// Accounts the tests sign in with and give licences to; SignIn and GiveLicence default to
        /// the student.
        /// </summary>
        public const string Student = "schueler@portal.example";
        public const string StudentPassword = "Schueler-2024";
        public const string Teacher = "lehrerin@portal.example";
        public const string TeacherPassword = "Lehrerin-2024";

        private readonly WebApplication _server;
        private readonly HttpClient _admin = new HttpClient();

        public PortalFixture()
        {
            // Port 0 makes the OS pick a free port, so the real URL is known only after start and
            // is read through Address.
            _server = PortalServer.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
            // The start blocks here, because xUnit constructs fixtures synchronously.
            _server.StartAsync().GetAwaiter().GetResult();
            BaseUrl = PortalServer.Program.Address(_server);
        }

        public string BaseUrl { get; }

        /// <summary>Starts the app pointed at this server, behind the kill-switch check.</summary>
        public void StartApp()
        {
            AppHarness.Setup(BaseUrl);
        }

        /// <summary>Signs in through the app's own authentication.</summary>
        public async Task SignIn(string email = Student, string password = StudentPassword)
        {
            var result = await Mvx.Resolve<IAuthenticationRepository>().Authenticate(email, password, true);
            // A null result, or a result without a user, is turned into an exception, so a test
            // stops at sign-in instead of failing later for no clear reason.
            if (result == null || result.User == null)
            {
                throw new InvalidOperationException("sign-in failed for " + email);
            }
        }

        public async Task GiveLicence(string isbn, string email = Student, DateTime? validTo = null)
        {
            // Only the email is escaped. When validTo is null, no validTo field is sent at all;
            // otherwise the date goes as yyyy-MM-dd.
            var form = "email=" + Uri.EscapeDataString(email) + "&isbn=" + isbn
                + (validTo.HasValue ? "&validTo=" + validTo.Value.ToString("yyyy-MM-dd") : "");
            var answer = await _admin.PostAsync(BaseUrl + "/admin/licences", new StringContent(form, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded"));
            // Any non-success status throws, so a refused licence fails the test at this step.
            answer.EnsureSuccessStatusCode();
        }

        public Task<string> Admin(string path)
        {
            return _admin.GetStringAsync(BaseUrl + path);
        }

        public async Task AdminDelete(string path)
        {
            (await _admin.DeleteAsync(BaseUrl + path)).EnsureSuccessStatusCode();
        }

        public async Task AdminPost(string path)
        {
            (await _admin.PostAsync(BaseUrl + path, null)).EnsureSuccessStatusCode();
        }

        public void Dispose()
        {
            // The server is stopped first, then the admin client is disposed.
            _server.StopAsync().GetAwaiter().GetResult();
            _admin.Dispose();
        }
    }
}

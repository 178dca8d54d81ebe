/*
 * Signs users in against the API's login endpoint and stores the returned session cookie, the
 * email and, optionally, the password in settings. Those saved values are reused later to sign in
 * again. Authenticate is the only method that posts the login request; TryReauthentication and
 * ReauthenticateAtStartup both call it with the saved email and password. A static flag is raised
 * while the startup sign-in runs, so other code can await ReAuthenticationInProgress until it
 * ends. Logout only sends its request and leaves the stored settings as they are.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Extensions;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools;
using Acr.MvvmCross.Plugins.Network;

namespace Vallevia.Prisavio.Core.Data
{
    public class AuthenticationRepository : IAuthenticationRepository
    {

        private readonly ISettings _settings;
        private readonly INetworkService _networkService;
        private readonly IHttpService _httpService;
        private readonly IJsonSerializationService _jsonSerializationService;
        private readonly IDialogService _dialogService;
        private readonly ICachedHtmlMessageHelper _cachedHtmlMessageHelper;
        private const string LoginMethod = "login";
        private const string LogoutMethod = "logout";
        /// <summary>
        /// Static, so a wait started through any instance sees a startup sign-in begun by any
        /// other; only ReauthenticateAtStartup sets and clears it.
        /// </summary>
        private static bool _reauthenticationInProgress;

        public AuthenticationRepository(ISettings settings, INetworkService networkService, IHttpService httpService, IJsonSerializationService jsonSerializationService, IDialogService dialogService, ICachedHtmlMessageHelper cachedHtmlMessageHelper)
        {
            _settings = settings;
            _networkService = networkService;
            _httpService = httpService;
            _jsonSerializationService = jsonSerializationService;
            _dialogService = dialogService;
            _cachedHtmlMessageHelper = cachedHtmlMessageHelper;
        }

        public IMvxLanguageBinder TextSource
        {
            // A new binder is created on every access; nothing is cached between lookups.
            get { return new MvxLanguageBinder((string)null, (string)null); }
        }

        /// <summary>
        /// Returned whenever the request or parsing throws, with code 503 and the localised
        /// no-connectivity text, whatever the actual exception was.
        /// </summary>
        private LoginResult UnknownErrorLoginResult()
        {
            return new LoginResult()
            {
                ErrorCode = "503",
                ErrorMessage = TextSource.GetText("LoginNotPossibleNoInternetConnectivity")
            };
        }

        public async Task<LoginResult> Authenticate(string email, string password, bool saveCredentials)
        {

            HttpResult result;
            LoginResult ret;

            try
            {
                var uri = new Uri(_settings.FullApiUrl + LoginMethod);
                result = await _httpService.Post(uri, CreateLoginMethodBody(email, password), CancellationToken.None, true);

                // Any status other than 200 ends here, and only the error code is copied from the
                // parsed ApiResult. For api:10 the server's message is shown as an HTML alert and
                // ErrorMessage stays null; for every other code the localised LoginFailed text is
                // returned instead of the server's message.
                if (result.StatusCode != 200)
                {
                    //In this case we cannot put the data into a LoginResult, so we put it in an ApiResult
                    var loginResult = _jsonSerializationService.DeSerializeString<ApiResult>(result.Content);

                    var results = new LoginResult()
                    {
                        ErrorCode = loginResult.ErrorCode,
                    };

                    if (loginResult.ErrorCode == "api:10")
                    {
                        _dialogService.AlertHtml(loginResult.ErrorMessage);
                    }
                    else
                    {
                        results.ErrorMessage = TextSource.GetText("LoginFailed");
                    }
                    return results;
                }

                // A 200 response without cookies is still reported as a failure, since nothing
                // could be stored as SessionCookie below; its fixed message is not localised.
                if (!result.Cookies.Any())
                {
                    return new LoginResult()
                    {
                        ErrorCode = "503",
                        ErrorMessage = "Die Anmeldung war erfolgreich, allerdings wurde keine gültige Anmelde-Session gefunden. Bitte versuchen Sie es erneut oder kontaktieren Sie den Support."
                    };
                }
                
                ret = _jsonSerializationService.DeSerializeString<LoginResult>(result.Content);

                // HTML state messages are alerted only once, because the helper remembers texts
                // already shown and stays silent when the same message comes back on a later
                // login. Non-HTML messages are only left in the result.
                if (_cachedHtmlMessageHelper.IsStringHtml(ret.LoginStateMessage))
                {
                    if (!await _cachedHtmlMessageHelper.WasMessageShown(ret.LoginStateMessage))
                    {
                        _dialogService.AlertHtml(ret.LoginStateMessage);
                        await _cachedHtmlMessageHelper.AddMessageShown(ret.LoginStateMessage);
                    }
                }
            }
            catch
            {
                // Exceptions from the request, the parsing or the dialog steps all end here as the
                // generic 503 result, and settings are not changed on this path.
                return UnknownErrorLoginResult();
            }

            //Save current credentials; only the name=value part of each Set-Cookie goes back as Cookie
            _settings.SessionCookie = string.Join("; ", result.Cookies.Select(x => x.Split(';')[0].Trim()));
            // Example for the line above: Set-Cookie values "a=1; Path=/" and "b=2; HttpOnly" are
            // stored as "a=1; b=2". The email is always kept, but the password is kept only when
            // saveCredentials is true and is cleared otherwise.
            _settings.LastEmailAdress = email;
            if (saveCredentials)
            {
                _settings.LastPassword = password;
            }
            else
            {
                _settings.LastPassword = string.Empty;
            }
            _settings.CurrentUser = ret.User;

            return ret;
        }

        private string CreateLoginMethodBody(string email, string password)
        {
            // Builds a two-field form body, passing each value through EscapeUriString before
            // joining the fields with = and &.
            return "userMail=" + email.EscapeUriString() + "&password=" + password.EscapeUriString();
        }

        public async Task<bool> TryReauthentication()
        {
            // Passes true for saveCredentials, so the saved password is written back unchanged; if
            // no password was saved, it signs in with an empty one.
            var loginResult = await Authenticate(_settings.LastEmailAdress, _settings.LastPassword, true);
            return loginResult.Success;
        }

        public bool HasSavedCredentials()
        {
            // True only when both values are non-empty, so a sign-in with saveCredentials false
            // makes this false, because that sign-in clears the password.
            return !string.IsNullOrEmpty(_settings.LastPassword) && !string.IsNullOrEmpty(_settings.LastEmailAdress);
        }

        public async Task Logout()
        {
            var uri = new Uri(_settings.FullApiUrl + LogoutMethod);
            // Only the server call is made; SessionCookie, the credentials and CurrentUser stay in
            // settings.
            await _httpService.Get(uri, CancellationToken.None, false);
        }

        /// <summary>
        /// Login with saved credentials during app start after a delay.
        /// </summary>
        /// <param name="delayInSeconds">How many seconds to wait for before attempting login.</param>
        public async Task<bool> ReauthenticateAtStartup(int delayInSeconds)
        {
            // Besides the missing network case, this also returns true at once when no credentials
            // are saved or no session cookie exists. In all these cases no sign-in is attempted
            // and the flag is never raised.
            if (!_networkService.IsConnected || !HasSavedCredentials() || string.IsNullOrWhiteSpace(_settings.SessionCookie))
            {
                //If the authentication WAS successful, there supposedly is a valid session which does not need to be refreshed
                //so we return true, even though network is not available
                return true;
            }

            // The flag is raised before the delay so that waiters also wait through it; for
            // example, delayInSeconds 5 waits 5000 ms before the request.
            _reauthenticationInProgress = true;
            await Task.Delay(delayInSeconds*1000);

            var loginResult = await Authenticate(_settings.LastEmailAdress, _settings.LastPassword, true);
            _reauthenticationInProgress = false;
            // Every outcome except error code s:515 counts as success, including the generic 503
            // failure.
            return loginResult.ErrorCode != "s:515";
        }

        public async Task ReAuthenticationInProgress()
        {
            // Polls the static flag every 200 ms and returns at once when no startup sign-in is
            // running.
            while (_reauthenticationInProgress)
            {
                await Task.Delay(200);
            }
        }
    }
}

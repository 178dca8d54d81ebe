/*
 * Prepares, checks and sends the support form. GetSupportModel fills in the app version and the
 * signed-in user's e-mail. CheckValidation collects every problem as flags. Send completes the
 * model, signs it and posts it form-encoded, and returns true only for HTTP status 200.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    /// <summary>
    /// Sends the support form and the star feedback to the portal's support route, signed with
    /// an HMAC of the e-mail and the date.
    /// </summary>
    public class SupportService : ISupportService
    {
        private readonly ISettings _settings;
        private readonly IHttpService _httpService;
        private readonly IHashingService _hashingService;
        private readonly IBooksService _booksService;

        public SupportService(ISettings settings, IHttpService httpService, IHashingService hashingService, IBooksService booksService)
        {
            _settings = settings;
            _httpService = httpService;
            _hashingService = hashingService;
            _booksService = booksService;
        }

        public SupportModel GetSupportModel()
        {
            return new SupportModel
            {
                AppVersion = _settings.VersionInfo,
                Email = _settings.CurrentUser?.Email ?? string.Empty
            };
        }

        public ValidationPartsState CheckValidation(SupportModel model)
        {
            // Starts at Valid, and each failing check ORs in its flag, so both problems can be
            // reported together.
            var state = ValidationPartsState.Valid;
            var at = (model.Email ?? string.Empty).Trim().IndexOf('@');
            if (at < 1 || model.Email.Trim().IndexOf('.', at) < 0 || model.Email.Trim().Contains(" "))
            {
                state |= ValidationPartsState.EmailInvalid;
            }

            if (string.IsNullOrWhiteSpace(model.Message))
            {
                state |= ValidationPartsState.MessageInvalid;
            }

            return state;
        }

        public async Task<bool> Send(SupportModel model)
        {
            // The unlocked books list is fetched only when the user allowed additional info and
            // the model does not already carry one, so a second send reuses it.
            if (model.AdditionalInfoEnabled && string.IsNullOrEmpty(model.UnlockedBooksInfo))
            {
                model.UnlockedBooksInfo = await _booksService.GetUnlockedBooksInfo();
            }

            var date = CoreHelper.TransformToPhpFriendlyDate(model.Date);
            // The key is an HMAC-SHA256 over the e-mail and the formatted date, and the date field
            // sent below is that same text.
            model.Key = _hashingService.HashHmacSha256(model.Email, date);
            // When additional info is off, the field is sent empty even if the model holds a list.
            var body = "email=" + WebUtility.UrlEncode(model.Email)
                + "&message=" + WebUtility.UrlEncode(model.Message)
                + "&appVersion=" + WebUtility.UrlEncode(model.AppVersion)
                + "&unlockedBooksInfo=" + WebUtility.UrlEncode(model.AdditionalInfoEnabled ? model.UnlockedBooksInfo : string.Empty)
                + "&date=" + WebUtility.UrlEncode(date)
                + "&key=" + WebUtility.UrlEncode(model.Key);
            // FullApiUrl is joined directly with "support", so it must end in '/' for the route to
            // come out right.
            var result = await _httpService.Post(new Uri(_settings.FullApiUrl + "support"), body, CancellationToken.None);
            return result.StatusCode == 200;
        }
    }
}

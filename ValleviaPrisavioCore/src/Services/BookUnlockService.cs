/*
 * Unlocks a book on the server, either with a licence code or, for some product types, without
 * one, and turns the reply into a SimpleHttpResult. Both paths build a URL from the book type,
 * send a GET that carries the session cookie through the HTTP service, and pass the reply to
 * ProcessUnlockResult. When the parsed error code equals the unauthorized code, the repository is
 * asked to reauthenticate and, if that succeeds, the same unlock runs again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Services
{
    public class BookUnlockService : IBookUnlockService
    {
        private readonly IAuthenticationRepository _authenticationRepository;
        private readonly IHttpService _httpService;
        private readonly ISettings _settings;
        private readonly IHashingService _hashingService;
        /// <summary>
        /// Compared with the error code parsed from a failed reply to decide whether
        /// reauthentication is tried.
        /// </summary>
        private const string UnauthorizedErrorCode = "ArbitraryStringReplaceWithRealErrorCodeSoon";
        private const string UnknownBookCodeErrorCode = "s:290";

        public BookUnlockService(ISettings settings, IAuthenticationRepository authenticationRepository, IHttpService httpService, IHashingService hashingService)
        {
            _settings = settings;
            _authenticationRepository = authenticationRepository;
            _httpService = httpService;
            _hashingService = hashingService;
        }

        /// <summary>
        /// A new binder with no namespace or type key is built on each access; it only supplies the
        /// fallback error text.
        /// </summary>
        public IMvxLanguageBinder TextSource { get { return new MvxLanguageBinder(null, null); } }

        private SimpleHttpResult<BookApi> ProcessUnlockResult(HttpResult result)
        {
            SimpleHttpResult<BookApi> simpleResult;

            // Success needs exactly status 200 and a body; any other status, including the 503 the
            // HTTP layer reports for transport failures, goes to the error branch.
            if (result.StatusCode == 200 && result.Content != null)
            {
                try
                {
                    var book = JsonConvert.DeserializeObject<BookApi>(result.Content);
                    simpleResult = new SimpleHttpResult<BookApi> { Success = true, ResultObject = book };
                }
                catch (Exception ex)
                {
                    Mvx.Error(ex.Message ?? "Exception during ProcessUnlockResult");
                    // A 200 whose body is not a valid book object is reported with the same
                    // localized text as a connectivity failure, after the parser message is
                    // logged.
                    simpleResult = new SimpleHttpResult<BookApi> { Success = false, ErrorMessage = TextSource.GetText("UnlockNotPossibleNoInternetConnectivity") };
                }
            }
            else
            {
                try
                {
                    // Error replies are expected to carry a JSON object with a code and a message;
                    // a missing or unparsable body, or one that parses to null, falls to the catch
                    // and gets the generic localized message with ErrorCode left null.
                    var apiResult = JsonConvert.DeserializeObject<ApiResult>(result.Content);

                    simpleResult = new SimpleHttpResult<BookApi> { Success = false, ErrorCode = apiResult.ErrorCode, ErrorMessage = apiResult.ErrorMessage };
                }
                catch
                {
                    simpleResult = new SimpleHttpResult<BookApi> { Success = false, ErrorMessage = TextSource.GetText("UnlockNotPossibleNoInternetConnectivity") };
                }
            }

            return simpleResult;
        }

        /// <summary>
        /// Returns the products collection path for the book type, e.g. a Multibook gives
        /// FullApiUrl + products/workbooks; a type not listed leaves the URL ending at products/.
        /// </summary>
        private string GetUnlockUrl(Book book)
        {
            var urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append(_settings.FullApiUrl + "products/");

            if (book.Type == Book.BookType.Book)
                urlBuilder.Append("books");
            else if (book.Type == Book.BookType.Multibook)
                urlBuilder.Append("workbooks");
            else if (book.Type == Book.BookType.Workbook)
                urlBuilder.Append("interactiveWorkbooks");
            else if (book.Type == Book.BookType.ExamCoach)
                urlBuilder.Append("finalExamCoaches");

            return urlBuilder.ToString();
        }

        /// <summary>
        /// Only Book, Multibook and Workbook get a specific path, and each takes a different form:
        /// a Book releases through the hashed code, a Multibook is addressed by ISBN, and a
        /// Workbook goes to its releasable-workbook resource. Any other type, such as ExamCoach,
        /// yields the bare products/ URL.
        /// </summary>
        private string GetUnlockWithoutCodeUrl(Book book)
        {
            var urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append(_settings.FullApiUrl + "products/");

            if (book.Type == Book.BookType.Book)
            {
                urlBuilder.Append("books/" + book.Isbn + "/release?code=" + GetHashCodeOfBook(book));
            }
            else if (book.Type == Book.BookType.Multibook)
            {
                urlBuilder.Append("workbooks/" + book.Isbn);
            }
            else if (book.Type == Book.BookType.Workbook)
            {
                urlBuilder.Append("interactiveWorkbooks/" + book.Isbn + "/releasableWorkbook");
            }

            return urlBuilder.ToString();
        }

        /// <summary>
        /// Concatenates the ISBN, the fixed adjunct and the current user's email, then hashes that
        /// string; CurrentUser must be set, so this needs a logged-in user.
        /// </summary>
        private string GetHashCodeOfBook(Book book)
        {
            var adjunct = "YOUR_UNLOCK_HASH_ADJUNCT";
            var preKeyToHash = book.Isbn + adjunct + _settings.CurrentUser.Email;
            return _hashingService.HashHmacSha256Md(preKeyToHash);
        }

        public async Task<SimpleHttpResult<BookApi>> UnlockWithoutCode(Book book)
        {
            var url = GetUnlockWithoutCodeUrl(book);
            // Passing false for skipAuthentication means the stored session cookie is sent.
            var unlockResult = ProcessUnlockResult(await _httpService.Get(new Uri(url), CancellationToken.None, false));

            // Each successful reauthentication starts a fresh call from the top, so the URL,
            // including the hash built from the current user, is rebuilt.
            if (!unlockResult.Success && unlockResult.ErrorCode == UnauthorizedErrorCode)
            {
                // session lost, try re-authentication
                if (await _authenticationRepository.TryReauthentication())
                {
                    // reauth successfull, try unlock again
                    return await UnlockWithoutCode(book);
                }
            }

            // unlock failed, reauth failed or unlock successfull
            return unlockResult;
        }

        public async Task<SimpleHttpResult<BookApi>> UnlockWithCode(Book book, string code)
        {
            // The code is appended straight after the collection path, e.g. code ABC on a Book
            // gives FullApiUrl + products/books/release?licenceCode=ABC; the ISBN is not part of
            // this URL.
            var url = GetUnlockUrl(book) + "/release?licenceCode=" + code;
            var unlockResult = ProcessUnlockResult(await _httpService.Get(new Uri(url), CancellationToken.None, false));

            if (!unlockResult.Success && unlockResult.ErrorCode == UnauthorizedErrorCode)
            {
                // session lost, try re-authentication
                if (await _authenticationRepository.TryReauthentication())
                {
                    // reauth successfull, try unlock again
                    return await UnlockWithCode(book, code);
                }
            }

            // unlock failed, reauth failed or unlock successfull
            return unlockResult;
        }
    }
}

/*
 * Login screen view model that hands the actual sign-in to LoginComponent. InitFromBundle
 * registers LoginSuccessfulAction as the component's success callback, reads the FromUnlock flag
 * and keeps the navigation bundle. After a successful login, demo books are cleared and the dialog
 * closes. When the login came from an unlock request, the books service first syncs, and
 * afterwards the book named by the bundle's "Id" is opened.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Common.Core.Resources;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    public class LoginViewModel : PrisavioPartialViewModel
    {
        /// <summary>
        /// Bundle key whose value is parsed as a bool to decide the unlock flow.
        /// </summary>
        public const string FromUnlockParam = "FromUnlock";

        private readonly IBookRepository _bookRepository;
        private readonly IBookOpenService _bookOpenService;
        private readonly IDemoBookService _demoBookService;
        private readonly IBooksService _bookService;

        private bool _fromUnlock;
        private IMvxBundle _initializiedBundle;
        public LoginComponent LoginComponent { get; private set; }

        public LoginViewModel(
            IAuthenticationRepository authenticationRepository, 
            ISettings settings, 
            IMvxMessenger messenger, 
            ICommonActionService commonActionService,
            Beltavio.Core.IBeltavioService beltavioService,
            IBookRepository bookRepository,
            IVolatileSettingsService volatileSettingsService,
            ITestUsageService testUsageService,
            IBookOpenService bookOpenService,
            IDialogService dialogService,
            IBooksService bookService,
            IDemoBookService demoBookService)
        {
            _bookRepository = bookRepository;
            _bookOpenService = bookOpenService;
            this._demoBookService = demoBookService;
            this._bookService = bookService;
            this.LoginComponent = new LoginComponent(
                authenticationRepository, 
                settings, 
                messenger, 
                commonActionService, 
                beltavioService, 
                volatileSettingsService, 
                testUsageService,
                dialogService);
        }

        // this will be called after login has been successful!
        private async Task LoginSuccessfulAction()
        {
            // Cleanup and closing happen in the callback that LoginComponent invokes after
            // success.
            this.IsActive = false;

            await _demoBookService.ClearDemoBooks();
            
            if (!_fromUnlock)
            {
                this.CloseDialog.Execute(null);
            }
            else
            {
                // The sync is awaited before the dialog closes and before the repository lookup
                // runs.
                await _bookService.ForceSync();

                this.CloseDialog.Execute(null);

                string id;
                int bookId;
                // _fromUnlock can only become true when a non-null bundle was stored, so the
                // bundle is present here. A missing or non-numeric Id opens nothing.
                if (_initializiedBundle.Data.TryGetValue("Id", out id) && int.TryParse(id, out bookId))
                {
                    var book = await _bookRepository.Get(bookId);
                    _bookOpenService.OpenProduct(book);
                }
            }
        }


        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // The callback is registered before the null check, so it is in place even when no
            // parameters arrive.
            this.LoginComponent.Init(this.LoginSuccessfulAction);

            if (parameters != null)
            {
                IsActive = true;

                if (parameters.Data.ContainsKey(LoginViewModel.FromUnlockParam))
                {
                    string fromUnlockString;
                    parameters.Data.TryGetValue(LoginViewModel.FromUnlockParam, out fromUnlockString);
                    // Parsing a value other than a bool text leaves _fromUnlock false, so the
                    // normal login flow applies.
                    bool.TryParse(fromUnlockString, out _fromUnlock);
                    RaisePropertyChanged(() => LoginMessage);
                }

                string reason;
                parameters.Data.TryGetValue("reason", out reason);
                _initializiedBundle = parameters;
            }
        }

        public string LoginMessage
        {
            get
            {
                // Chooses the text key by the unlock flag; the flag's parse raises this property
                // so the view updates.
                if (!_fromUnlock)
                {
                    return TextSource.GetText("LoginWithYourPrisavioAccount");
                }
                return TextSource.GetText("LoginToUnlock");
            }
        }

        public void Close()
        {
            // Closes without running the success callback, so demo books and sync stay untouched.
            this.CloseDialog.Execute(null);
        }
    }
}

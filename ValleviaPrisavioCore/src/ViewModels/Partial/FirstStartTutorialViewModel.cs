/*
 * Runs the first-start tutorial screen, which offers logging in, registering, browsing or starting
 * test usage. Each of these routes, except showing the login form, ends in CloseTutorial, which
 * records the dismissal in settings and then closes the view model. When the view model starts, it
 * gives the embedded login component a callback that closes the tutorial after a successful login,
 * and it forces a book sync. Showing the login form only flips LoginFormVisible for the view; the
 * login component handles the credentials.
 */
namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    using System.Threading.Tasks;

    using Chance.MvvmCross.Plugins.UserInteraction;

    using Cirrious.MvvmCross.Plugins.Messenger;
    using Cirrious.MvvmCross.ViewModels;

    using Vallevia.Prisavio.Core.Data.Interfaces;
    using Vallevia.Prisavio.Core.Messages;
    using Vallevia.Prisavio.Core.Services;
    using Vallevia.Prisavio.Core.Services.Interfaces;
    using Vallevia.Prisavio.Core.ViewModels.Full;

    using Beltavio.Core;

    public class FirstStartTutorialViewModel : PrisavioPartialViewModel
    {
        private readonly ISettings _settings;
        private readonly ICommonActionService _commonActionService;
        private readonly IMvxMessenger _messenger;
        private readonly IBooksService _bookService;

        /// <summary>
        /// Shared bookshelf menu whose navigation actions are reused by the legacy search and
        /// all-books routes, so they behave the same as from the bookshelf.
        /// </summary>
        private readonly BookshelfMenu _menu;

        /// <summary>
        /// True when settings do not allow showing licence references, computed once at
        /// construction.
        /// </summary>
        private readonly bool _useCustomIosLicenseModel;

        public FirstStartTutorialViewModel(ISettings settings, ICommonActionService commonActionService, IAuthenticationRepository authenticationRepository, IMvxMessenger messenger, IBeltavioService beltavioService, IVolatileSettingsService volatileSettingsService, ITestUsageService testUsageService, IDialogService dialogService, IBooksService bookService, IUserInteraction userInteraction)
        {
            _messenger = messenger;
            _bookService = bookService;

            _settings = settings;
            _commonActionService = commonActionService;

            _menu = new BookshelfMenu(commonActionService, userInteraction, settings);
            // Takes over the login flow; the success callback it needs is supplied later, in
            // InitFromBundle.
            this.LoginComponent = new LoginComponent(authenticationRepository, settings, messenger, commonActionService, beltavioService, volatileSettingsService, testUsageService, dialogService);

            _useCustomIosLicenseModel = !_settings.ShowAndLicenceReferencesAllowed;
        }

        public LoginComponent LoginComponent { get; }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Runs after the base init, so the login component has its callback before the view
            // can trigger a login.
            this.LoginComponent.Init(this.LoginSuccessfulAction);
            this._bookService.ForceSync();
        }

        /// <summary>
        /// Passed to LoginComponent.Init; a successful login leaves the tutorial the same way the
        /// other exits do.
        /// </summary>
        private async Task LoginSuccessfulAction()
        {
            this.CloseTutorial();
        }

        /// <summary>
        /// Each read of these command properties builds a new MvxCommand. The test-usage command is
        /// bound to SkipTutorial.
        /// </summary>
        public System.Windows.Input.ICommand CloseTutorialCommand => new MvxCommand(this.CloseTutorial);

        public System.Windows.Input.ICommand LoginCommand => new MvxCommand(this.Login);

        public System.Windows.Input.ICommand RegisterCommand => new MvxCommand(this.Register);

        public System.Windows.Input.ICommand StartTestUsageCommand => new MvxCommand(this.SkipTutorial);

        public System.Windows.Input.ICommand BrowseCommand => new MvxCommand(this.Browse);

        public System.Windows.Input.ICommand LegacyBrowseCommand => new MvxCommand(this.LegacyBrowse);

        /// <summary>
        /// Sets the dismissed flag before closing, so the setting is written even though the view
        /// model is on its way out.
        /// </summary>
        private void CloseTutorial()
        {
            this._settings.FirstStartTutorialDismissed = true;
            this.Close(this);
        }

        private void Login()
        {
            // Only makes the login form visible; the tutorial stays open until the login succeeds
            // or another exit is taken.
            this.LoginFormVisible = true;
        }

        private bool _loginFormVisible;

        public bool LoginFormVisible
        {
            get { return this._loginFormVisible; }
            // SetProperty raises PropertyChanged only when the value actually changes.
            set { this.SetProperty(ref this._loginFormVisible, value); }
        }

        private void Register()
        {
            // The tutorial closes first, and then the registration page opens on top of whatever
            // is underneath.
            this.CloseTutorial();
            this._commonActionService.OpenRegisterPage();
        }

        private void SkipTutorial()
        {
            // Publishes a login status message with false and no payload before closing, so
            // subscribers are informed that test usage started without a login.
            this._messenger.Publish(new UserLoginStatusChangedMessage(this, false, null));

            this.CloseTutorial();
        }

        private void Browse()
        {
            this.CloseTutorial();
            // The new search view is shown after the tutorial has already closed.
            this.ShowViewModel<StartSearchViewModel>();
        }

        private void LegacyBrowse()
        {
            this.CloseTutorial();
            // Reuses the bookshelf menu's search command, passing no parameter.
            this._menu.OpenSearchPageCommand.Execute(null);
        }

        private void ShowMahView()
        {
            this.CloseTutorial();
            // Opens the all-books overview through the bookshelf menu with a null argument.
            this._menu.OpenAllBooksOverviewPage(null);
        }
    }
}

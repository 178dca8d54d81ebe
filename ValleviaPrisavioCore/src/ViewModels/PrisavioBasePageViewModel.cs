/*
 * Base for full-page view models that tracks login and network state and reacts to app-wide
 * messages. InitFromBundle subscribes the web-error, show-book and login-status handlers on the
 * messenger plus the network handler through NetworkService, keeping a token for each, and
 * BeforeClose drops them all before closing. A web error shows an alert, a show-book message opens
 * the product, a network change updates HasInternetConnection, and a logout message ends both the
 * authentication and the session before refreshing LoggedIn. Start raises LoggedIn once so
 * bindings read its first value.
 */
using System;
using System.Linq;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Cirrious.CrossCore;
using Acr.MvvmCross.Plugins.Network;
using Common.Core.ViewModels;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Vallevia.Prisavio.Core.ViewModels
{
    public abstract class PrisavioBasePageViewModel : BasePageViewModel
    {
        protected IMvxMessenger Messenger;
        protected INetworkService NetworkService;
        protected ISettings Settings;
        protected IAuthenticationRepository AuthenticationRepository;
        protected readonly IUserInteraction UserInteraction;
        private readonly ISessionService _sessionService;
        private readonly IBookOpenService _bookOpenService;
        private MvxSubscriptionToken _webExceptionToken;
        private MvxSubscriptionToken _showBookToken;
        private MvxSubscriptionToken _networkChangedToken;
        private MvxSubscriptionToken _userLoginStatusChangedToken;

        private string _title;
        public ViewOrientation Orientation { get; set; }

        public Device DeviceType { get; set; }

        protected PrisavioBasePageViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings, IUserInteraction userInteraction, 
            IAuthenticationRepository authenticationRepository, ISessionService sessionService, IBookOpenService bookOpenService)
        {
            Messenger = messenger;
            NetworkService = networkService;
            Settings = settings;
            AuthenticationRepository = authenticationRepository;
            _sessionService = sessionService;
            _bookOpenService = bookOpenService;
            UserInteraction = userInteraction;
            // A one-time snapshot; later changes arrive through OnNetworkChangedMessage only after
            // RegisterMessageHandlers has run.
            HasInternetConnection = NetworkService.IsConnected;
        }

        /// <summary>
        /// Login is judged solely by a non-empty session cookie.
        /// </summary>
        public bool LoggedIn => !string.IsNullOrEmpty(Settings.SessionCookie);

        // false when we're not logged in or we're logged in as someone other than a debug user
        public bool IsDebugAccount => LoggedIn && Settings.CurrentUser != null && CoreHelper.DebugAccounts.Contains(Settings.CurrentUser.Email);

        /// <summary>
        /// This and the next property reduce to the cookie check alone; neither looks at the debug
        /// account list.
        /// </summary>
        public bool LoggedOutOrLoggedInAsTestUser => !LoggedIn;

        public bool LoggedInNotAsTestUser => LoggedIn;

        public bool HasInternetConnection { get; set; }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            RegisterMessageHandlers();
        }

        public override void Start()
        {
            base.Start();
            NotifyLoggedInStatusChanged();
        }

        protected void Register<T>(ref MvxSubscriptionToken token, Action<T> action) where T : MvxMessage
        {
            // A held token means the handler is already subscribed, so calling this again does
            // nothing and no second subscription is made.
            if (token != null) return;
            token = Messenger.Subscribe(action);
        }

        protected void UnRegister<T>(ref MvxSubscriptionToken token) where T : MvxMessage
        {
            if (token == null) return;
            Messenger.Unsubscribe<T>(token);
            // Clearing the token lets a later Register subscribe again.
            token = null;
        }

        protected virtual void RegisterMessageHandlers()
        {
            Register<WebExceptionMessage>(ref _webExceptionToken, OnWebExceptionOccured);
            Register<ShowBookMessage>(ref _showBookToken, OnShowBookMessageReceived);
            Register<UserLoginStatusChangedMessage>(ref _userLoginStatusChangedToken, OnUserLoginStatusChanged);
            // The network handler is subscribed through NetworkService instead of the messenger,
            // but its token is stored and guarded the same way.
            if (_networkChangedToken == null)
                _networkChangedToken = NetworkService.Subscribe(OnNetworkChangedMessage);
        }

        protected virtual void UnregisterMessageHandlers()
        {
            UnRegister<WebExceptionMessage>(ref _webExceptionToken);
            UnRegister<ShowBookMessage>(ref _showBookToken);
            UnRegister<UserLoginStatusChangedMessage>(ref _userLoginStatusChangedToken);
            if (_networkChangedToken != null)
            {
                // Removal goes through the messenger using the network plugin's
                // NetworkStatusChangedMessage type.
                Messenger.Unsubscribe<Acr.MvvmCross.Plugins.Network.NetworkStatusChangedMessage>(_networkChangedToken);
                _networkChangedToken = null;
            }
        }

        private void OnWebExceptionOccured(WebExceptionMessage message)
        {
            // The alert is started without awaiting, so the handler returns at once.
            UserInteraction.AlertAsync("Es konnte keine Verbindung zum Internet hergestellt werden", "Keine Internetverbindung", "OK");
        }

        protected virtual void OnNetworkChangedMessage(NetworkStatusChangedMessage message)
        {
            HasInternetConnection = message.Status.IsConnected;
            RaisePropertyChanged(() => HasInternetConnection);
        }

        public virtual ICommand CloseCommand => new MvxCommand(BeforeClose);

        protected virtual void BeforeClose()
        {
            // Unsubscribing first stops messages from reaching this view model once it is closed.
            UnregisterMessageHandlers();
            Close(this);
        }

        protected virtual void OnShowBookMessageReceived(ShowBookMessage message)
        {
            _bookOpenService.OpenProduct(message);
        }

        // ReSharper disable once AsyncConverter.AsyncVoidMethod
        private async void OnUserLoginStatusChanged(UserLoginStatusChangedMessage message)
        {
            await OnUserLoginStatusChangedAsync(message);
        }

        protected virtual async Task OnUserLoginStatusChangedAsync(UserLoginStatusChangedMessage message)
        {
            // Only logouts are handled here; a login message passes through with no effect.
            if (!message.IsLoggedIn)
            {
                // clear session
                await AuthenticationRepository.Logout();
                // Runs after the authentication logout completes, and then LoggedIn is raised so
                // bindings reread it.
                await _sessionService.Logout();
                RaisePropertyChanged(() => LoggedIn);
            }
        }

        protected virtual void NotifyLoggedInStatusChanged()
        {
            RaisePropertyChanged(() => LoggedIn);
        }

        public virtual string Title
        {
            get { return _title;}
            // SetProperty raises a change only when the new value differs from the stored one.
            set { SetProperty(ref _title, value); }
            
        }
    }
}

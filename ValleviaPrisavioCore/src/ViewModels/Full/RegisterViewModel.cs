#region

using System.Collections.Generic;
using System.Linq;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Items;

#endregion

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    /// <summary>
    /// Handles the RegisterViewModel.
    /// </summary>
    public class RegisterViewModel : PrisavioBasePageViewModel, IWebViewViewModel
    {
        #region Fields
        /// <summary>
        /// The jAVA script helper.
        /// </summary>
        private readonly IJavaScriptHelper _javaScriptHelper;

        /// <summary>
        /// The error log writer.
        /// </summary>
        private readonly IErrorLogWriter _errorLogWriter;

        /// <summary>
        /// The web view.
        /// </summary>
        private IWorkbookWebView _webView;

        /// <summary>
        /// The register url.
        /// </summary>
        private const string RegisterUrl = "https://www.portal.example/anmeldung";

        /// <summary>
        /// The register success student.
        /// </summary>
        private const string RegisterSuccessStudent = "https://www.portal.example/portal/registrierung-erfolgreich-schueler";

        /// <summary>
        /// The register success teacher.
        /// </summary>
        private const string RegisterSuccessTeacher = "https://www.portal.example/portal/registrierung-erfolgreich-lehrer";
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterViewModel"/> class.
        /// </summary>
        /// <param name="messenger">The messenger.</param>
        /// <param name="networkService">The network service.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="userInteraction">The user interaction.</param>
        /// <param name="authenticationRepository">The authentication repository.</param>
        /// <param name="sessionService">The session service.</param>
        /// <param name="bookOpenService">The book open service.</param>
        /// <param name="javaScriptHelper">The java script helper.</param>
        /// <param name="errorLogWriter">The error log writer.</param>
        public RegisterViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings, IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, ISessionService sessionService, IBookOpenService bookOpenService, IJavaScriptHelper javaScriptHelper, IErrorLogWriter errorLogWriter)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _javaScriptHelper = javaScriptHelper;
            _errorLogWriter = errorLogWriter;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the web view.
        /// </summary>
        /// <value>The web view.</value>
        public IWorkbookWebView WebView
        {
            get
            {
                return _webView;
            }
            set
            {
                _webView = value;
                // Assigning the web view starts loading the registration page straight away, so
                // the view must be fully ready before it is assigned.
                WebViewWasSet();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the workbook webview is in fullscreen mode.
        /// </summary>
        /// <value><c>true</c> if this instance is in fullscreen mode; otherwise, <c>false</c>.</value>
        public bool IsWebViewInFullscreen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the registration process has been completed.
        /// </summary>
        /// <value><c>true</c> if [registration completed]; otherwise, <c>false</c>.</value>
        public bool RegistrationCompleted { get; set; }
        #endregion

        #region Public Methods and Operators
        /// <summary>
        /// Modifies the DOM of the loaded page, if register was successful or sets pagesize properly if the register view is loaded.
        /// </summary>
        /// <param name="url">The url.</param>
        public void WebviewLoadedPage(string url)
        {
            // Only exact string matches count. A success URL with a query string, a trailing slash
            // or a fragment is treated as unexpected, and the view closes.
            if (url == RegisterSuccessStudent || url == RegisterSuccessTeacher)
            {
                var rules = CreateBasicRegistrationPageRules();
                // The success pages additionally hide the smart banner and remove the top margin
                // it leaves on html, on top of the basic rules.
                rules.Add(_javaScriptHelper.GenerateCssRule("#smartbanner", "display: none"));
                rules.Add(_javaScriptHelper.GenerateCssRule("html", "margin-top: 0"));
                // The rules are joined with spaces and wrapped in a function so they run as a
                // single script. The result of the script is not read.
                var iife = _javaScriptHelper.WrapInFunction(string.Join(" ", rules));
                WebView.ExecuteJavaScriptBlindly(iife);
                // Flagged and announced after the script has been sent, so anything observing
                // RegistrationCompleted sees the already cleaned success page.
                RegistrationCompleted = true;
                RaisePropertyChanged(() => RegistrationCompleted);
            }
            else if (url == RegisterUrl)
            {
                var rules = CreateBasicRegistrationPageRules();
                var iife = _javaScriptHelper.WrapInFunction(string.Join(" ", rules));
                WebView.ExecuteJavaScriptBlindly(iife);
            }
            else
            {
                // Any navigation away from the registration and success pages, links included, is
                // logged and closes the view.
                _errorLogWriter.WriteError("RegisterViewModel.WebviewLoadedPage - Unexpected url was opened in Webview: " + url);
                CloseCommand.Execute(null);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the webview, when its ready.
        /// </summary>
        private void WebViewWasSet()
        {
            WebView.LoadRemoteUrl(RegisterUrl);
        }

        /// <summary>
        /// Creates CSS rules to hide header, footer and sidebar and to stretch the main content.
        /// </summary>
        /// <returns></returns>
        private List<string> CreateBasicRegistrationPageRules()
        {
            // A new list is returned on each call, so callers can add page-specific rules without
            // affecting other pages.
            return new List<string>()
                       {
                           _javaScriptHelper.GenerateCssRule("#page-header", "display: none"),
                           _javaScriptHelper.GenerateCssRule("#page-footer", "display: none"),
                           _javaScriptHelper.GenerateCssRule("#page-main", "background: white"),
                           _javaScriptHelper.GenerateCssRule("#page-main .main", "width: 100%"),
                           _javaScriptHelper.GenerateCssRule("#page-main .sidebar", "display: none"),
                       };
        }
        #endregion
    }
}

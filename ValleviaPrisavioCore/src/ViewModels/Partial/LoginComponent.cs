/*
 * Drives a login form. Init stores an action to run after a successful login and fills in email
 * and password from saved settings when both are present. The login command checks that both
 * fields are non-empty and shows an alert if either is empty. Otherwise it sets IsLoading and
 * passes the credentials and the SaveCredentials flag to the authentication repository. Success
 * unlocks tracked ISBNs, records a page view, flags an API sync, awaits the stored action and
 * publishes a login-status message; failure records a page view and shows the returned error. Init
 * must run before a login so the stored action is set.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
	public class LoginComponent : MvxNavigatingObject
	{
		private readonly IAuthenticationRepository _authenticationRepository;
		private readonly ISettings _settings;
		private readonly IMvxMessenger _messenger;
		private readonly ICommonActionService _commonActionService;
		private readonly IBeltavioService _beltavioService;
		private readonly IVolatileSettingsService _volatileSettings;
		private readonly ITestUsageService _testUsageService;
		private readonly IDialogService _dialogService;
		/// <summary>
		/// Alert texts are looked up through this binder by key, such as "Error" and
		/// "FieldsShouldNotBeEmpty".
		/// </summary>
		public readonly IMvxLanguageBinder TextSource;


		/// <summary>
		/// Set by Init and awaited near the end of HandleSuccess, before the login-status message
		/// is published.
		/// </summary>
		private Func<Task> _loginSuccessfulAction;

		public LoginComponent(IAuthenticationRepository authenticationRepository, ISettings settings, IMvxMessenger messenger, ICommonActionService commonActionService, IBeltavioService beltavioService, IVolatileSettingsService volatileSettings, ITestUsageService testUsageService, IDialogService dialogService)
		{
			TextSource = new MvxLanguageBinder(null, null);

			_authenticationRepository = authenticationRepository;
			_settings = settings;
			_messenger = messenger;
			_commonActionService = commonActionService;
			_beltavioService = beltavioService;
			_volatileSettings = volatileSettings;
			_testUsageService = testUsageService;
			_dialogService = dialogService;

			// Credentials are kept by default. The flag is passed to Authenticate and also decides
			// whether HandleSuccess empties the fields.
			SaveCredentials = true;
		}

		public void Init(Func<Task> loginSuccesfulAction)
		{
			_loginSuccessfulAction = loginSuccesfulAction;
			// Each Init clears the loading flag, so a component that is shown again does not keep
			// an indicator from an earlier attempt.
			IsLoading = false;

			if (LoggedInAsTestUser)
				return;

			// The fields are filled only when both the saved email and the saved password are
			// non-empty; if just one is saved, both fields stay as they were.
			if (HasValidSavedAuthData())
			{
				Email = _settings.LastEmailAdress;
				Password = _settings.LastPassword;
			}
		}

		private bool HasValidSavedAuthData()
		{
			return !string.IsNullOrEmpty(_settings.LastEmailAdress) && !string.IsNullOrEmpty(_settings.LastPassword);
		}

		private string _email;
		public string Email
		{
			get { return _email; }
			set
			{
				// Emptying a non-empty email also nulls the password before the email changes.
				// Setting an empty email when it is already empty leaves the password untouched.
				if (string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(_email))
					Password = null;
				
				SetProperty(ref _email, value);
			}
		}

		private string _password;
		public string Password
		{
			get { return _password; }
			set {SetProperty(ref _password, value); }
		}

		private bool _isLoading;
		public bool IsLoading
		{
			get { return _isLoading; }
			set { SetProperty(ref _isLoading, value); }
		}

		public bool SaveCredentials { get; set; }

		public bool LoggedInAsTestUser
		{
			 get { return false; }
		}

		public ICommand LoginCommand
		{
			// Each read of the property creates a new command that wraps Login.
			get { return new MvxCommand(Login); }
		}

		public ICommand ForgotPasswordCommand
		{
			get { return new MvxCommand(_commonActionService.OpenPasswordForgottenPage); }
		}

		public ICommand RegisterCommand
		{
			get { return new MvxCommand(Register); }
		}

		private void Register()
		{
			_commonActionService.OpenRegisterPage();
		}

		private async void Login()
		{
			// Validation runs before IsLoading is set, so an empty field only produces the alert
			// and no loading state.
			if (!IsInputValid())
			{
				await _dialogService.AlertAsync(TextSource.GetText("FieldsShouldNotBeEmpty"), TextSource.GetText("Error"), "OK");
			}
			else
			{ 
				IsLoading = true;
				await AuthenticateAndHandle(Email, Password, SaveCredentials);
			}
		}

		private bool IsInputValid()
		{
			return !string.IsNullOrEmpty(Email) && !string.IsNullOrEmpty(Password);
		}

		private async Task AuthenticateAndHandle(string email, string password, bool saveCredentials)
		{
			// Success picks the branch, and both branches reset IsLoading after their handling.
			LoginResult authenticationResult = await _authenticationRepository.Authenticate(email, password, saveCredentials);

			if (authenticationResult.Success)
			{
				await HandleSuccess();
				IsLoading = false;
			}
			else
			{
				HandleError(authenticationResult);
				IsLoading = false;
			}
		}


		private async Task HandleSuccess()
		{
			// The unlock is awaited first, so the success action and any subscribers to the status
			// message run only after it has finished.
			await _testUsageService.UnlockTrackedIsbnsForLoggedInAccount();

			_beltavioService.Session.AddPageView(BeltavioPrisavioContent.LoginSuccessful);

			// When credentials are not kept, the fields are emptied. Nulling a non-empty Email
			// already nulls Password through the Email setter.
			if (!SaveCredentials)
			{
				Email = null;
				Password = null;
			}

			_volatileSettings.ApiSyncRequired = true;

			await _loginSuccessfulAction();
			// The message carries this component as sender and true as the new logged-in state.
			_messenger.Publish(new UserLoginStatusChangedMessage(this, true, null));
		}

		private async void HandleError(ApiResult authenticationResult)
		{
			_beltavioService.Session.AddPageView(BeltavioPrisavioContent.LoginFailed);
			// The dialog shows the error text that the authentication result supplies.
			await _dialogService.AlertAsync(authenticationResult.ErrorMessage, TextSource.GetText("Error"), "OK");
		}
	}
}

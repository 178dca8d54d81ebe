/*
 * Runs a support form whose SupportModel comes from the support service when the view model is
 * built. SendCommand validates the model, sends it and reports the outcome in alert dialogs, and
 * closes the page only after a successful send.
 */
using System;
using System.Windows.Input;

using Acr.MvvmCross.Plugins.Network;

using Chance.MvvmCross.Plugins.UserInteraction;

using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.CrossCore;

using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class SupportViewModel : PrisavioBasePageViewModel
    {
        readonly ISupportService _supportService;
        readonly IDialogService _dialogService;

        public SupportModel SupportModel { get; set; }

        public SupportViewModel(IMvxMessenger messenger, INetworkService networkService,
            ISettings settings,
            IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository,
            ISessionService sessionService, IBookOpenService bookOpenService,
            ISupportService supportService, IDialogService dialogService)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _supportService = supportService;
            _dialogService = dialogService;

            SupportModel = _supportService.GetSupportModel();
        }

        public ICommand SendCommand => new MvxCommand(OnSendPressed);

        /// <summary>
        /// Sets IsLoading for the whole attempt. Send failures, whether a false result or an
        /// exception, end in the same alert, so the reset at the end is reached.
        /// </summary>
        async void OnSendPressed()
        {
            IsLoading = true;

            var validationState = _supportService.CheckValidation(SupportModel);
            
            // ValidationPartsState is tested as bit flags, and None means every part passed.
            if (validationState == ValidationPartsState.None)
            {
                try
                {
                    var success = await _supportService.Send(SupportModel);

                    if (!success)
                    {
                        await _dialogService.AlertAsync(TextSource.GetText("SupportViewModel_Send_Support_Message_failed"), "", "OK");
                    }
                    else
                    {
                        await _dialogService.AlertAsync(TextSource.GetText("SupportViewModel_Thanks_for_Feedback"), "", TextSource.GetText("OK"));
                        Close(this);
                    }
                }
                catch(Exception ex)
                {
                    // The exception is logged through Mvx and then reported with the same alert as
                    // a false result.
                    Mvx.Error(ex.Message);
                    await _dialogService.AlertAsync(TextSource.GetText("SupportViewModel_Send_Support_Message_failed"), "", "OK");
                }
            }
            else
            {
                // Builds one message from the prefix plus each invalid part followed by ", ".
                // Example: with only the email invalid, the text becomes prefix + mail text + ",
                // ", and the last two characters are then replaced by ".".
                var validationMessageSuffix = TextSource.GetText("SupportViewModel_Input_incomplete_Please_check");

                if ((validationState & ValidationPartsState.EmailInvalid) != ValidationPartsState.None)
                    validationMessageSuffix += TextSource.GetText("SupportViewModel_The_Mail") + ", ";

                if ((validationState & ValidationPartsState.MessageInvalid) != ValidationPartsState.None)
                    validationMessageSuffix += TextSource.GetText("SupportViewModel_The_Message") + ", ";

                validationMessageSuffix = validationMessageSuffix.Substring(0, validationMessageSuffix.Length - 2);
                validationMessageSuffix += ".";

                await _dialogService.AlertAsync(validationMessageSuffix, "", "OK");
            }

            // Reset after both the send branch and the validation branch.
            IsLoading = false;
        }
    }
}

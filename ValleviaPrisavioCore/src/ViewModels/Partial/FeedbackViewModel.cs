/*
 * Runs a four-step feedback dialog whose visible panel is chosen by _currentStep. Step 1 takes a
 * star rating from one to five. Step 3 takes optional text. Entering step 4 sends the rating and
 * any text through the support service, and finishing records in settings that feedback was given,
 * then closes. GoToStep refreshes every step flag at once through RaiseAllPropertiesChanged.
 */
using System.Linq.Expressions;
using System.Text;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Common.Core.Resources;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    public class FeedbackViewModel : PrisavioPartialViewModel
    {
        private readonly ISettings _settings;
        private int _currentStep;
        private ISupportService _supportService;

        public FeedbackViewModel(ISettings settings, ISupportService supportService)
        {
            _settings = settings;
            _supportService = supportService;
            Step1Stars = 0;
            _currentStep = 1;
        }

        public int Step1Stars { get; set; }

        public string Step3Input { get; set; }

        public bool Step1Visible
        {
            get { return _currentStep == 1; }
        }

        public bool Step2Visible
        {
            get { return _currentStep == 2; }
        }

        public bool Step3Visible
        {
            get { return _currentStep == 3; }
        }

        public bool Step4Visible
        {
            get { return _currentStep == 4; }
        }

        public ICommand Set1StarCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    SetStep1Stars(1);
                });
            }
        }

        public ICommand Set2StarCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    SetStep1Stars(2);
                });
            }
        }

        public ICommand Set3StarCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    SetStep1Stars(3);
                });
            }
        }

        public ICommand Set4StarCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    SetStep1Stars(4);
                });
            }
        }

        public ICommand Set5StarCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    SetStep1Stars(5);
                });
            }
        }

        /// <summary>
        /// The Step1Stars setter raises nothing, so star commands notify here for the bindings.
        /// </summary>
        private void SetStep1Stars(int starCount)
        {
            Step1Stars = starCount;
            RaisePropertyChanged(() => Step1Stars);
        }

        public ICommand GoToStep2Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    GoToStep(2);
                });
            }
        }

        public ICommand GoToStep3Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    GoToStep(3);
                });
            }
        }

        public ICommand GoToStep4WithoutInputCommand
        {
            get { return new MvxCommand(GoToStep4WithoutInput); }
        }

        public ICommand GoToStep4WithInputCommand
        {
            get { return new MvxCommand(GoToStep4WithInput); }
        }

        private void GoToStep(int step)
        {
            // Step 2 needs at least one star; other steps have no guard.
            if (step == 2 && Step1Stars < 1)
            {
                return;
            }

            _currentStep = step;
            RaiseAllPropertiesChanged();

            // Only step 4 sends, and it sends on every entry into that step.
            if (step == 4)
            {
                SendFeedback();
            }
        }

        private void GoToStep4WithoutInput()
        {
            // Clears any typed text so SendFeedback omits the message part.
            Step3Input = null;
            GoToStep(4);
        }

        private void GoToStep4WithInput()
        {
            // Blank or whitespace-only text keeps the dialog on step 3.
            if (!string.IsNullOrWhiteSpace(Step3Input))
            {
                GoToStep(4);
            }
        }

        private void SendFeedback()
        {
            // Takes the support model and replaces its e-mail with a fixed anonymous label, turns
            // off additional info and empties the unlocked-books info. With 4 stars and text
            // "Great", the message is the rating line "… 4 von 5" followed by two line breaks and
            // the extra-message block holding "Great".
            var feedback = _supportService.GetSupportModel();
            feedback.Email = "Anonymes App-Feedback";
            feedback.AdditionalInfoEnabled = false;
            feedback.UnlockedBooksInfo = string.Empty;

            var messageBuilder = new StringBuilder();
            messageBuilder.Append($"Abgegebene App-Bewertung: {Step1Stars} von 5");
            if (!string.IsNullOrWhiteSpace(Step3Input))
            {
                messageBuilder.Append("\n\n Zusätzliche Nachricht: \n\n " + Step3Input);
            }
            feedback.Message = messageBuilder.ToString();
            _supportService.Send(feedback);
        }

        public ICommand FinishFeedbackCommand
        {
            get { return new MvxCommand(FinishFeedback); }
        }

        private void FinishFeedback()
        {
            _settings.FeedbackReceived = true;
            // CloseCommand always runs; CloseDialog runs only when it is set.
            CloseCommand.Execute(null);
            CloseDialog?.Execute(null);
        }
    }
}

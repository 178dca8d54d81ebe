/*
 * Shows the app-deactivated notice page and records how the user leaves it. InitFromBundle asks
 * settings for the static-page folder, creates that folder in the file store if needed, and
 * publishes the path of AppDeactivated.html inside it as ContentPage. Dismiss saves the
 * DontShowAgain choice and closes, while Reset clears all three deactivation flags in settings and
 * closes.
 */
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.ViewModels;
using Common.Core.ViewModels;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Vallevia.Prisavio.Core.ViewModels
{
    public class AppDeactivatedViewModel : BaseViewModel
    {
        private readonly IMvxFileStore _fileStore;
        private readonly ISettings _settings;
        private string _contentPage;
        private bool _dontShowAgain;

        public AppDeactivatedViewModel(ISettings settings, IMvxFileStore fileStore)
        {
            _fileStore = fileStore;
            _settings = settings;
        }

        /// <summary>
        /// The setter raises no change notification, so whoever assigns it must raise one, as
        /// InitFromBundle does.
        /// </summary>
        public string ContentPage
        {
            get { return _contentPage; }
            set
            {
                _contentPage = value;
            }
        }

        public bool AppIsDeactivated => _settings.IsAppDeactivated;

        public bool DontShowAgain
        {
            get { return _dontShowAgain; }
            set
            {
                _dontShowAgain = value;
                RaisePropertyChanged("DontShowAgain");
            }
        }

        public ICommand DismissCommand => new MvxCommand(Dismiss);

        private void Dismiss()
        {
            // Writes the checkbox value as it stands, so an unticked box stores false.
            _settings.DidDismissAppDeactivatedView = DontShowAgain;
            Close(this);
        }

        /// <summary>
        /// Being async void, this returns to the framework before the path is known, so ContentPage
        /// stays null until the folder lookup finishes and the explicit change notification fires.
        /// </summary>
        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            ContentPage = await GetFilePathOnDevice();
            RaisePropertyChanged(() => ContentPage);
        }

        private async Task<string> GetFilePathOnDevice()
        {
            var folder = await _settings.GetAppDataFolder(AppDataFolders.StaticPageFolder);

            _fileStore.EnsureFolderExists(folder);
            return folder + _settings.PathSeperator + "AppDeactivated.html";
        }

        public void Reset()
        {
            _settings.IsAppDeactivated = false;
            _settings.DidDismissAppDeactivatedView = false;
            _settings.ShouldShowAppDeactivationView = false;
            Close(this);
        }
    }
}

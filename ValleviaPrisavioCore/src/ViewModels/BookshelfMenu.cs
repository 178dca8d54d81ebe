/*
 * Backs the bookshelf menu: each public command opens another screen, starts a service action or
 * edits a setting. Navigation goes through ShowViewModel, mostly to ExtendedUnlockViewModel with a
 * bundle whose "InitialPart" key picks the Scan, Search or Browse part and whose optional
 * "StartInScanMode" entry adds a scan flag. The info and legal pages all open StaticPagesViewModel
 * and differ only in the bundle each page view model supplies. Two commands change the product
 * JSON URL and the base URL through text prompts, and one wipes offline data after a confirmation.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using Common.Core.Resources;
using Vallevia.Prisavio.Core.Extensions;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Core.Services;
using Chance.MvvmCross.Plugins.UserInteraction;

namespace Vallevia.Prisavio.Core.ViewModels
{
    public class BookshelfMenu : MvxNavigatingObject, IMvxTextSource
    {
        private readonly ICommonActionService _commonActionService;

        private readonly IUserInteraction _userInteraction;

        private readonly ISettings _settings;

        public BookshelfMenu(ICommonActionService commonActionService, IUserInteraction userInteraction, ISettings settings)
        {
            _commonActionService = commonActionService;
            _userInteraction = userInteraction;
            _settings = settings;
        }

        /// <summary>
        /// A new binder over the "BookshelfMenu" namespace is built on each read; the GetText calls
        /// below look up keys such as "Yes" and "OK" in it.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder("", "BookshelfMenu");

        /// <summary>
        /// Every command property returns a fresh MvxCommand on each get, so a view that reads a
        /// property twice gets two distinct command objects.
        /// </summary>
        public ICommand OpenScanPageCommand => new MvxCommand(OpenScanPage);

        public ICommand OpenSearchPageCommand => new MvxCommand(OpenSearchPage);

        /// <summary>
        /// The generic command hands its parameter through as the search term, so a bound string
        /// reaches the browse part under "SearchTerm".
        /// </summary>
        public ICommand OpenBrowsePageCommand => new MvxCommand<string>(OpenAllBooksOverviewPage);

        public ICommand OpenTutorialCommand => new MvxCommand(OpenTutorial);

        public ICommand OpenBarCodeScanPageCommand => new MvxCommand(OpenBarCodeScanPage);

        public ICommand OpenQrCodeScanPageCommand => new MvxCommand(OpenQrCodeScanPage);

        public ICommand OpenAboutPageCommand => new MvxCommand(OpenAboutPage);

        public ICommand OpenTermsPageCommand => new MvxCommand(OpenTermsPage);

        public ICommand OpenImprintPageCommand => new MvxCommand(OpenImprintPage);

        public ICommand OpenPrivacyPageCommand => new MvxCommand(OpenPrivacyPage);

        public ICommand OpenPrivacySettingsPageCommand => new MvxCommand(OpenPrivacySettings);

        public ICommand OpenLicenseConditionsPageCommand => new MvxCommand(OpenLicenseConditionsPage);

        public ICommand OpenPdfBetaCommand => new MvxCommand(OpenPdfBeta);

        public ICommand OpenSupportCommand => new MvxCommand(OpenSupport);

        public ICommand OpenFeedbackDialogCommand => new MvxCommand(OpenFeedbackDialog);

        public ICommand LoginCommand => new MvxCommand(Login);

        public ICommand RegisterCommand => new MvxCommand(Register);

        private void OpenSupport()
        {
            ShowViewModel<SupportViewModel>();
        }

        private void OpenScanPage()
        {
            var bundle = MvxBundleExtensions.CreateSingleItemMvxBundle("InitialPart", ExtendedUnlockViewModel.ExtendedUnlockViewModelParts.Scan.ToString());
            ShowViewModel<ExtendedUnlockViewModel>(bundle);
        }

        /// <summary>
        /// Same part as OpenScanPage plus the StartInScanMode entry; the two differ only in that
        /// flag.
        /// </summary>
        private void OpenQrCodeScanPage()
        {
            var bundle = MvxBundleExtensions.CreateSingleItemMvxBundle("InitialPart", ExtendedUnlockViewModel.ExtendedUnlockViewModelParts.Scan.ToString());
            bundle.Data.Add("StartInScanMode", "scan");
            ShowViewModel<ExtendedUnlockViewModel>(bundle);
        }

        private void OpenSearchPage()
        {
            var bundle = MvxBundleExtensions.CreateSingleItemMvxBundle("InitialPart", ExtendedUnlockViewModel.ExtendedUnlockViewModelParts.Search.ToString());
            ShowViewModel<ExtendedUnlockViewModel>(bundle);
        }

        /// <summary>
        /// Starts from the Search part, not Scan, and adds the same StartInScanMode entry as the QR
        /// case.
        /// </summary>
        private void OpenBarCodeScanPage()
        {
            var bundle = MvxBundleExtensions.CreateSingleItemMvxBundle("InitialPart", ExtendedUnlockViewModel.ExtendedUnlockViewModelParts.Search.ToString());
            bundle.Data.Add("StartInScanMode", "scan");
            ShowViewModel<ExtendedUnlockViewModel>(bundle);
        }

        public void OpenAllBooksOverviewPage(string searchTerm = null)
        {
            var bundle = new MvxBundle();
            bundle.Data.Add("InitialPart", ExtendedUnlockViewModel.ExtendedUnlockViewModelParts.Browse.ToString());
            // When there is no term the key is left out entirely rather than stored as an empty
            // value.
            if (!string.IsNullOrEmpty(searchTerm))
                bundle.Data.Add("SearchTerm", searchTerm);
            ShowViewModel<ExtendedUnlockViewModel>(bundle);
        }

        private void OpenTutorial()
        {
            ShowViewModel<FirstStartTutorialViewModel>();
        }

        private void OpenPrivacySettings()
        {
            ShowViewModel<PrivacySettingsViewModel>();
        }

        private void OpenImprintPage()
        {
            ShowViewModel<StaticPagesViewModel>(ImprintPageViewModel.GetDataBundle());
        }

        private void OpenTermsPage()
        {
            ShowViewModel<StaticPagesViewModel>(TOSPageViewModel.GetDataBundle());
        }

        private void OpenAboutPage()
        {
            ShowViewModel<StaticPagesViewModel>(AboutPrisavioPageViewModel.GetDataBundle());
        }

        private void OpenPrivacyPage()
        {
            ShowViewModel<StaticPagesViewModel>(PrivacyPageViewModel.GetDataBundle());
        }

        private void OpenLicenseConditionsPage()
        {
            ShowViewModel<StaticPagesViewModel>(LicenseConditionsPageViewModel.GetDataBundle());
        }

        public ICommand ClearWorkbookCacheCommand => new MvxCommand(ClearWorkbookCache);

        private void ClearWorkbookCache()
        {
            // The delete work runs only if the user confirms; the title argument is empty and the
            // button labels come from the binder.
            _userInteraction.Confirm("Sollen alle Offline-Daten gelöscht werden?", async () =>
            {
                // Services are resolved from the container at confirm time rather than injected,
                // and the download cache is cleared before the stored workbooks are removed, each
                // awaited in turn.
                var ds = Mvx.Resolve<IDownloadService>();
                var ws = Mvx.Resolve<IWorkBookService>();
                await ds.ClearWorkbookCache();
                await ws.RemoveWorkbooks();
            }, string.Empty, TextSource.GetText("Yes"), TextSource.GetText("No"));

        }

        private void OpenPdfBeta()
        {
            _commonActionService.OpenBetaPdfView();
        }

        public ICommand ChangeJsonUrlCommand => new MvxCommand(ChangeJsonUrl);

        private async void ChangeJsonUrl()
        {
            // The current URL is passed as the starting text; on cancel nothing changes, and on OK
            // the typed text is stored as given, an empty string included.
            var response = await _userInteraction.InputAsync("Alternative JSON-Url eingeben", null, null, TextSource.GetText("OK"), TextSource.GetText("Abort"), _settings.ProductJsonUrl);
            if (response.Ok)
                _settings.ProductJsonUrl = response.Text;

        }

        private void OpenFeedbackDialog()
        {
            ShowViewModel<FeedbackViewModel>();
        }

        private void Login()
        {
            ShowViewModel<LoginViewModel>();
        }

        private void Register()
        {
            _commonActionService.OpenRegisterPage();
        }

        public ICommand ChangeMultiBookBaseUrlCommand => new MvxCommand(ChangeMultiBookBaseUrl);

        private async void ChangeMultiBookBaseUrl()
        {
            // Prefills with the alternative URL when one is set, otherwise with the active base
            // URL, and the message names the default for reference.
            var response = await _userInteraction.InputAsync(
                $"Alternative Basis-Url eingeben. (Standard: {AbstractSettings.DefaultBaseUrl})", AbstractSettings.DefaultBaseUrl, "Alternative Basis-Url",  TextSource.GetText("OK"), TextSource.GetText("Abort"), _settings.AlternativeBaseUrl ?? _settings.BaseUrl);
            // Storing the text as given means an emptied field saves an empty alternative URL
            // rather than resetting it to null.
            if (response.Ok)
                _settings.AlternativeBaseUrl = response.Text;
        }
    }
}

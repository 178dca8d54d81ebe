/*
 * Runs the unlock dialog for books bought through in-app purchase: the book is paid for through
 * the IAP service and then unlocked without a code. ISBNs whose purchase succeeded but whose
 * unlock has not finished are kept in settings' PurchasedNotUnlockedProducts. On a retry the
 * purchase step is skipped, and the title and button text switch to completing the purchase. The
 * base init calls FinishSetup, which forces without-code mode and marks the product as IAP.
 * Validation also requires accepting the privacy conditions.
 */
using System;
using System.Linq;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.IAP;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    using Cirrious.MvvmCross.Plugins.WebBrowser;

    public class UnlockIAPBookViewModel : UnlockBookViewModel
    {
        private readonly IBookUnlockService _bookUnlockService;
        private readonly IDialogService _dialogService;
        private readonly IIAPService _iapService;
        private readonly ISettings _settings;

        public UnlockIAPBookViewModel(IBookRepository bookRepository, 
                                      IBookUnlockService bookUnlockService, 
                                      IMvxMessenger mvxMessenger, 
                                      IBeltavioService beltavioService, 
                                      ISettings settings,
                                      IMvxWebBrowserTask mvxWebBrowserTask, 
                                      ITestUsageService testUsageService, 
                                      IVolatileSettingsService volatileSettingsService,
                                      IBookUsageRepository bookUsageRepository,
                                      IDialogService dialogService,
                                      IBooksService bookService,
                                      IIAPService iapService) : 
            base(bookRepository, bookUnlockService, mvxMessenger, beltavioService, settings, mvxWebBrowserTask, testUsageService, volatileSettingsService, bookUsageRepository, dialogService, bookService)
        {
            _bookUnlockService = bookUnlockService;
            _dialogService = dialogService;
            _iapService = iapService;
            _settings = settings;
        }

        public string UnlockLabel { get; set; }

        private bool IsPurchasedAlready
        {
            get
            {
                // A null list counts as not purchased; otherwise the current book's ISBN is looked
                // up in it.
                return _settings.PurchasedNotUnlockedProducts != null && _settings.PurchasedNotUnlockedProducts.Contains(Book.Isbn);
            }
        }

        protected override void FinishSetup()
        {
            IsIAPProduct = true;

            _mode = UnlockMode.WithoutCode;
            // For a series titled "Mathe 5", this gives "Mathe 5 kaufen", or "Mathe 5 abschließen"
            // once bought but not yet unlocked.
            Title = Book.SeriesTitle + (IsPurchasedAlready ? " abschließen" : " kaufen");
            UnlockLabel = IsPurchasedAlready ? "Jetzt Kauf abschließen" : "Jetzt kaufen";
        }

        protected override async void UnlockWithoutCode()
        {
            ResetErrorResults();

            // Checkboxes are checked only when the book is available for in-app purchase.
            if (Book.IsIAPAvailable && ValidateCheckboxes() == false)
            {
                return;
            }

            IsLoading = true;
            RaisePropertyChanged(() => IsLoading);

            // A pending purchase counts as already paid. Otherwise the IAP result decides, and an
            // exception shows an alert and leaves this false.
            bool unlockSuccessful = IsPurchasedAlready;

            if (IsPurchasedAlready == false)
            {
                try
                {
                    unlockSuccessful = await _iapService.Purchase(Book.IAPId);
                }
                catch (Exception exception)
                {
                    _dialogService.Alert(exception.Message, null, "In-App-Kauf fehlgeschlagen", "OK");
                }
            }
            else
            {
                unlockSuccessful = true;
            }


            if (unlockSuccessful)
            {
                // The ISBN is stored before unlocking, so a purchase is remembered if the unlock
                // fails; on a retry it is appended again.
                _settings.PurchasedNotUnlockedProducts = _settings.PurchasedNotUnlockedProducts.Concat(new[] {Book.Isbn});

                var unlockResult = await _bookUnlockService.UnlockWithoutCode(Book);

                if (unlockResult.Success == false)
                {
                    BookUnlockFailed(Book, unlockResult);

                    // Reruns FinishSetup so the title and label switch to completion wording, then
                    // notifies the label binding.
                    FinishSetup();
                    RaisePropertyChanged(() => UnlockLabel);
                }
                else
                {
                    await BookUnlockSuccessful(unlockResult.ResultObject);
                    // Where removes every copy of the ISBN once the unlock succeeds.
                    _settings.PurchasedNotUnlockedProducts = _settings.PurchasedNotUnlockedProducts.Where(x => x != Book.Isbn);
                }
            }

            // Reached on every path, including a failed or cancelled purchase, so the loading
            // state always clears.
            IsLoading = false;
            RaisePropertyChanged(() => IsLoading);
        }

        protected override bool ValidateCheckboxes()
        {
            // Privacy is checked before terms, and the first unchecked box sets the error shown.
            if (PrivacyAccepted == false)
            {
                Error = TextSource.GetText("YouHaveToAcceptPrivacyConditions");

                return false;
            }

            if (TermsAndLicenseConditionsAccepted == false)
            {
                Error = TextSource.GetText("YouHaveToAcceptTermsAndLicenseConditions");

                return false;
            }

            return true;
        }
    }
}

/*
 * Drives the book search form: setting SearchTerm starts a debounced lookup of recommendations,
 * and submitting a term or picking a recommendation hands it to the parent view model's browse
 * view. Each lookup cancels the token of the one before it, waits 500 ms and only then queries the
 * repository, so only the latest term fills SearchRecommendations. Typed terms go to the parent
 * with false as the second argument, picked recommendations with true. The rest are help alerts
 * and the hint text.
 */
using System.Threading;
using Cirrious.MvvmCross.ViewModels;
using Chance.MvvmCross.Plugins.UserInteraction;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts
{
    public class SearchPart : ExtendedUnlockViewModelScanningPart
    {
        #region constructor
        /// <summary>
        /// Receives the chosen terms through ShowBrowseController; this part runs no book search
        /// itself.
        /// </summary>
        readonly ExtendedUnlockViewModel _parentViewModel;
        readonly IUserInteraction _userInteraction;
        readonly IBookRepository _bookRepository;
            
        public SearchPart(ExtendedUnlockViewModel parentViewModel, IUserInteraction userInteraction, IBookRepository bookRepository)
        {
            _parentViewModel = parentViewModel;
            _userInteraction = userInteraction;
            _bookRepository = bookRepository;
            SearchRecommendations = new SmartCollection<SearchResult>();
        }

        public ExtendedUnlockViewModel GetParentViewModel()
        {
            return _parentViewModel;
        }
        #endregion

        #region SearchTerm
        private string _searchTerm;
        /// <summary>
        /// Every set starts a new lookup, even one that repeats the current value, because
        /// GetSearchRecommendations is called whatever SetProperty did.
        /// </summary>
        public string SearchTerm
        {
            get { return _searchTerm; }
            set
            {
                SetProperty(ref _searchTerm, value, "SearchTerm");
                GetSearchRecommendations(value);
            } 
        }

        private bool _IsLoadingRecommendations;

        public bool IsLoadingRecommendations
        {
            get { return _IsLoadingRecommendations; }
            set { SetProperty(ref _IsLoadingRecommendations, value, "IsLoadingRecommendations"); }
        }

        private bool _noSearchRecommendationsFound;

        public bool NoSearchRecommendationsFound
        {
            get { return _noSearchRecommendationsFound; }
            set { SetProperty(ref _noSearchRecommendationsFound, value, "NoSearchRecommendationsFound"); }
        }
        #endregion

        #region SearchRecommendation
        /// <summary>
        /// Source of the newest lookup; cancelling it is how an older, still-waiting lookup learns
        /// it is stale.
        /// </summary>
        private CancellationTokenSource _tokenSource;

        /// <summary>
        /// Fire-and-forget from the setter: the previous source is cancelled before being replaced,
        /// so the earlier lookup sees cancellation at its next check.
        /// </summary>
        private async void GetSearchRecommendations(string str)
        {
            if (_tokenSource != null)
            {
                _tokenSource.Cancel();
            }

            _tokenSource = new CancellationTokenSource();

            await GetSearchRecommendatinos(str, _tokenSource.Token, SearchRecommendations);
        }

        /// <summary>
        /// Clears the list at once, then waits 500 ms; a token cancelled during that wait or during
        /// the query makes it return without touching the list or flags, which are left to the
        /// newer lookup. Typing a then ab within 500 ms cancels the a lookup at its first check, so
        /// only ab reaches the repository.
        /// </summary>
        public async Task GetSearchRecommendatinos(string str, CancellationToken token, SmartCollection<SearchResult> resultList)
        {

            // Loading is shown only for a non-blank term; a blank term skips the query after the
            // delay and clears both flags.
            if (!string.IsNullOrWhiteSpace(str))
            {
                IsLoadingRecommendations = true;
            }
            resultList.Clear();
            await Task.Delay(500);

            if (token.IsCancellationRequested)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(str))
            {
                NoSearchRecommendationsFound = false;
                IsLoadingRecommendations = false;
                return;
            }

            // Each recommendation becomes a SearchResult whose Select command calls
            // SearchRecommendation with the command parameter.
            var recommendations = (await _bookRepository
                .GetSearchRecommendations(str))
                .Select(x => new SearchResult(x, SearchRecommendation))
                .ToList();

            if (token.IsCancellationRequested)
            {
                return;
            }

            resultList.AddRange(recommendations);

            // True only for a non-blank term whose query returned nothing.
            NoSearchRecommendationsFound = recommendations.Count == 0;
            IsLoadingRecommendations = false;
        }
        
        #endregion


        #region Commands
        public System.Windows.Input.ICommand SearchCommand
        {
            get
            {
                return new MvxCommand(Search);
            }
        }

        /// <summary>
        /// Takes the term as the command parameter instead of reading SearchTerm.
        /// </summary>
        public System.Windows.Input.ICommand SearchCommandDirect
        {
            get
            {
                return new MvxCommand<string>(Search);
            }
        }
        
        public System.Windows.Input.ICommand SearchRecommendationCommand
        {
            get
            {
                return new MvxCommand<string>(SearchRecommendation);
            }
        }

        /// <summary>
        /// The same instance is handed to every lookup and cleared and refilled in place.
        /// </summary>
        public SmartCollection<SearchResult> SearchRecommendations
        {
            get; set;
        }
        #endregion

        #region Search-actions

        void Search()
        {
            Search(SearchTerm);
        }

        /// <summary>
        /// Blank or whitespace terms are ignored.
        /// </summary>
        void Search(string searchTerm)
        {
            if (!string.IsNullOrWhiteSpace(searchTerm))
            {
                _parentViewModel.ShowBrowseController(searchTerm, false);
            }
        }

        void SearchRecommendation(string searchTerm)
        {
            if (!string.IsNullOrWhiteSpace(searchTerm))
            {
                _parentViewModel.ShowBrowseController(searchTerm, true);
            }
        }
        #endregion

        #region InstructionCommands
        public System.Windows.Input.ICommand ShowCodeInstructionsCommand
        {
            get
            {
                return new MvxCommand(ShowCodeInstructions);
            }
        }

        public System.Windows.Input.ICommand ShowIsbnInstructionsCommand
        {
            get
            {
                return new MvxCommand(ShowIsbnInstructions);
            }
        }

        public System.Windows.Input.ICommand ShowBarScanInstructionsCommand
        {
            get
            {
                return new MvxCommand(ShowBarScanInstructions);
            }
        }

        /// <summary>
        /// These alert texts are literal strings, while HintMessage goes through TextSource.
        /// </summary>
        void ShowCodeInstructions()
        {
            _userInteraction.Alert("Der Bar-Code befindet sich auf der Buchrückseite.");
        }

        void ShowIsbnInstructions()
        {
            _userInteraction.Alert("Die ISBN befindet sich auf der Buchrückseite unterhalb des Barcodes. Um ein Buch mit der ISBN zu finden einfach die Zahl ohne Leerzeichen und Sonderzeichen eingeben.");
        }

        void ShowBarScanInstructions()
        {
            _userInteraction.Alert("Der Bar-Code befindet sich ganz hinten auf der Buch-Rückseite.");
        }

        public override string HintMessage
        {
            get { return TextSource.GetText("BarCodeAndIsbnAreOnTheBack"); }
        }

        public System.Windows.Input.ICommand ShowExactInstructions
        {
            get
            {
                return new MvxCommand(ShowBarScanInstructions);
            }
        }

        /// <summary>
        /// False here, while CodePart returns true.
        /// </summary>
        public bool ExactInstructionsVisible
        {
            get { return false; }
        }

        #endregion
    }
}

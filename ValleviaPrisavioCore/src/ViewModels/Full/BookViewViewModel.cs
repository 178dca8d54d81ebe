/*
 * A reader view model loads a book's pages, shows them one at a time or as two-page spreads, and
 * tracks the current list index. Start fetches the pages, loads the book record if needed, picks
 * the start index (the last-opened page when none was requested) and passes both to PagesReceived,
 * which fills Pages and jumps there. Every page change goes through PageChanged, which raises the
 * dependent properties, records a Beltavio page view and queues the last-read page with the timed
 * database updater. A shared cancellation token lets BeforeClose stop a pending load, and Sync
 * replaces that token to fetch the pages again. The book's page offset converts between printed
 * page numbers and list indices.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using Beltavio.Core;
using System.Windows.Input;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial.Pages;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
	public class BookViewViewModel : PrisavioBasePageViewModel
	{
		private readonly IBookPageRepository _bookPageRepository;
		private readonly IBeltavioService _beltavioService;
		private readonly IDownloadService _downloadService;
		private readonly IBookRepository _bookRepository;
		private readonly IBookUsageRepository _bookUsageRepository;
		private readonly ITimedDatabaseUpdater _timedDatabaseUpdater;
		private readonly ITestUsageService _testUsageService;

		/// <summary>
		/// Null until Start loads the book, so BookId, BookTitle and BookSubTitle fall back to 0 or
		/// an empty string, and MemorizeCurrentPage skips saving.
		/// </summary>
		private Book _book;

		public SmartCollection<BookPageViewModel> Pages { get; private set; }


		public const string IdParameterKey = "Id";
		public const string PageParameterKey = "Page";
		private int _bookId;

		public bool JumpToPageViewVisible { get; set; }
		public bool ShowBookLoadError { get; set; }

		public int BookId
		{
			get
			{
				if (_book == null)
					return 0;

				return _book.Id;
			}
		}

		public string BookTitle
		{
			get
			{
				if (_book == null)
					return string.Empty;

				return _book.SeriesTitle;
			}
		}

		public string BookSubTitle
		{
			get { 
				if (_book == null)
					return string.Empty; 
				
				return _book.SeriesEditionTitle;
			}
		}

		public BookViewViewModel(IBeltavioService beltavioService, IBookPageRepository bookPageRepository,
			IDownloadService downloadService,
			IMvxMessenger messenger, IUserInteraction userInteraction, INetworkService networkService, ISettings settings, IAuthenticationRepository authenticationRepository, 
			IBookRepository bookRepository, IBookUsageRepository bookUsageRepository, ITimedDatabaseUpdater timedDatabaseUpdater, ISessionService sessionService, IBookOpenService bookOpenService, ITestUsageService testUsageService)
			: base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
		{
			_beltavioService = beltavioService;
			_bookPageRepository = bookPageRepository;
			_downloadService = downloadService;
			_bookRepository = bookRepository;
			_bookUsageRepository = bookUsageRepository;
			_timedDatabaseUpdater = timedDatabaseUpdater;
			_testUsageService = testUsageService;

			Pages = new SmartCollection<BookPageViewModel>();
			BottomPagesVisible = true;
			_tokenSource = new CancellationTokenSource();
		}

		/// <summary>
		/// -1 means no page was requested, and Start then replaces it with the book's last-opened
		/// page.
		/// </summary>
		private int _jumpToPage = -1;
		/// <summary>
		/// On a second call, such as one from OnShowBookMessageReceived, a bundle without a page
		/// key leaves _jumpToPage at its previous value, which may already have been set by Start.
		/// </summary>
		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			// The book id must be present and numeric; a missing page parameter leaves the page at
			// -1 (last-read page) and an unparsable one at 0 (first page).
			if (!parameters.Data.ContainsKey(IdParameterKey)
				|| !int.TryParse(parameters.Data[IdParameterKey], out _bookId))
				throw new Exception("BookViewViewModel InitFromBundle - IdParameter was not provided");

			if(parameters.Data.ContainsKey(PageParameterKey))
			{
				int.TryParse(parameters.Data[PageParameterKey], out _jumpToPage);
			}
		}

		/// <summary>
		/// The stored page is the model's PageNumber, which InitFromBundle later reads back into
		/// _jumpToPage and Start passes to JumpToPage as a list index.
		/// </summary>
		protected override void SaveStateToBundle(IMvxBundle bundle)
		{
			bundle.Data.Add(IdParameterKey, _bookId.ToString());
			if (CurrentPage != null)
				bundle.Data.Add(PageParameterKey, CurrentPage.PageNumber.ToString());

			base.SaveStateToBundle(bundle);
		}

		private bool _isStarted;

		public override async void Start()
		{
			base.Start();

			if (!_isStarted)
			{
				_isStarted = true;
			}

			IsLoading = true;
			RaisePropertyChanged(() => IsLoading);

			// The token is the one BeforeClose cancels, so closing the view while this call is
			// pending can end the load.
			var pages = await _bookPageRepository.GetByBookIdNew(_bookId, true, _tokenSource.Token);

			if (pages == null || !pages.Any())
			{
				// After a cancellation the alert and close are skipped, because the view is
				// already closing.
				if (!_tokenSource.IsCancellationRequested)
				{
					await UserInteraction.AlertAsync("Buchseiteninformationen konnten nicht abgerufen werden. Bitte überprüfen Sie Ihre Internetverbindung.","", "OK");
					CloseCommand.Execute(null);
				}
				return;
			}

			// A ShowBookMessage can change _bookId after a book was loaded, so the record is
			// fetched again whenever the ids differ.
			if(_book == null || _book.Id != _bookId)
			{
				_book = await _bookRepository.Get(_bookId);
				RaisePropertyChanged(() => BookTitle);
			}

			if (_jumpToPage == -1)
			{
				_jumpToPage = await _bookUsageRepository.GetLastOpenedPageNumber(_bookId);
			}

			PagesReceived(pages, _jumpToPage);

			RaisePropertyChanged(() => HasPages);

			// Each completed load queues one usage entry, so the entry is skipped when loading
			// fails or is cancelled.
			_timedDatabaseUpdater.AddUsageToQueue(_bookId);
		}

		/// <summary>
		/// Falls back to 2 when no book is loaded or the book has no PageOffset.
		/// </summary>
		public int GetOffset()
		{
			if (_book == null || !_book.PageOffset.HasValue)
			{
				return 2;
			}

			return _book.PageOffset.Value;
		}

		public async Task<string> GetBookCoverImage()
		{
			return await _downloadService.DownloadBookCover(_book.CoverImageUrl);
		}

		private CancellationTokenSource _tokenSource;

		protected override void BeforeClose()
		{
			// Cancelling comes first so a load still pending in Start stops and does not show its
			// error alert.
			_tokenSource.Cancel();

			base.BeforeClose();

			MemorizeCurrentPage();
		}

		/// <summary>
		/// Saves the spread-aligned index rather than the raw one, so in two-page layout index 5 is
		/// stored as 4.
		/// </summary>
		private void MemorizeCurrentPage()
		{
			if (_book != null)
			{
				_timedDatabaseUpdater.AddBookLastOpenedPage(_book.Id, CurrentPageNumberForOrientation);
				_timedDatabaseUpdater.ForceUpdate();
			}
		}

		private bool _bottomPagesVisible;
		private int _currentPageNumber;
		private string _jumpToPageInputText;

		/// <summary>
		/// Throws if the book record is not loaded, because JumpToPage and NotifyBeltavio depend on
		/// it.
		/// </summary>
		private void PagesReceived(IList<BookPage> pages, int jumpToPage)
		{
			if (_book == null)
			{
				throw new System.InvalidOperationException();
			}
			// The array is indexed by page number. The list is walked from the end, and any entry
			// whose number is already marked is removed, so one entry is left per page number.
			var checkedPages = new int?[pages.Count];
			foreach (var p in pages.Reverse())
			{
				if (checkedPages.ElementAtOrDefault(p.PageNumber) != null )
				{
					pages.Remove(p);
				}
				checkedPages[p.PageNumber] = p.PageNumber;
			}
			// The property notifications that follow are raised on the UI thread, since this can
			// run after an awaited call.
			ShouldAlwaysRaiseInpcOnUserInterfaceThread(true);
			Pages.Clear();
			var pagerItems = pages.Select(x => new BookPageViewModel(x)).ToList();
			Pages.AddRange(pagerItems);
			IsLoading = false;
			RaisePropertyChanged(() => IsLoading);
			JumpToPage(jumpToPage);
			RaisePropertyChanged(() => HasPages);
		}
		/// <summary>
		/// The fetch passes false where Start passes true, and the reader stays on the current
		/// index after the reload.
		/// </summary>
		private async void Sync()
		{
			var confirmed = await UserInteraction.ConfirmAsync(
				"Das erneute Abrufen aller Buchseiteninformationen kann einige Sekunden in Anspruch nehmen. Wollen Sie jetzt alle Buchseiten abrufen?",
				"Achtung",
				"Ja",
				"Nein");
			if (confirmed)
			{
				// The old source may already be cancelled by BeforeClose, so a new one is needed
				// for this fetch.
				_tokenSource = new CancellationTokenSource();
				var pages = await _bookPageRepository.GetByBookIdNew(_bookId, false, _tokenSource.Token);
				PagesReceived(pages, CurrentPageNumber);
			}
		}

		private void ToggleJumpToPageView()
		{
			JumpToPageViewVisible = !JumpToPageViewVisible;
			RaisePropertyChanged(()=>JumpToPageViewVisible);
		}


		#region properties

		public bool BottomPagesVisible
		{
			get { return _bottomPagesVisible; }
			set
			{
				if (value != _bottomPagesVisible)
				{
					_bottomPagesVisible = value;
					RaisePropertyChanged(() => BottomPagesVisible);
				}
			}
		}


		public int CurrentPageNumber
		{
			get {
				return _currentPageNumber;
			}
			set
			{
				if (_currentPageNumber != value)
				{
					_currentPageNumber = value;
					PageChanged();
				}
			}
		}

		/// <summary>
		/// Sets the page number without raising change events, Beltavio page views or saving the
		/// last-read page.
		/// </summary>
		public int SilentCurrentPageNumber {
			set {
				_currentPageNumber = value;
			}
		}

		/// <summary>
		/// In two-page layout an odd index is rounded down to its spread start, so 5 gives 4.
		/// Negative values become 0.
		/// </summary>
		public int CurrentPageNumberForOrientation
		{
			get
			{
				int returnValue;
				if (UseOnePage())
				{
					returnValue = Math.Max(0, _currentPageNumber);
				}
				else
				{
					returnValue = Math.Max(0, ((_currentPageNumber % 2) == 0) ? _currentPageNumber : _currentPageNumber - 1);
				}
				return returnValue;
			}

		}

		/// <summary>
		/// For example, index 10 of 40 pages gives 25.
		/// </summary>
		public int CurrentPagePercent {
			get {
				// Percentage of pages read; 0 while no pages are loaded, where the division would
				// give a non-finite float.
				return TotalPagesNumber > 0 ? Convert.ToInt16(((CurrentPageNumber*1f)/TotalPagesNumber)*100f) : 0;
			}
		}

		//set by view

		public float CurrentScale { get; set; }  

		public string CurrentPagesIndicator
		{
			get
			{
				if (CurrentPage == null)
				{
					return string.Empty;
				}
				return PagesIndicator(CurrentPage.DisplayPageNumber);
			}
		}

		/// <summary>
		/// Text that is not an integer is returned unchanged. The "Page" key doubles as the text
		/// key for the label.
		/// </summary>
		public string PagesIndicator(String page)
		{
			if (!CoreHelper.AreParseableToInt(new[] { page })) {
				return page;
			}
			int curPage = int.Parse (page);

			if (UseOnePage())
			{
				return string.Format("{0} {1}", TextSource.GetText(PageParameterKey), curPage);
			}
			// Two-page landscape shows both numbers of the spread, so 6 gives "6 / 7". Any other
			// orientation gives an empty string.
			if (Orientation == ViewOrientation.Landscape)
			{
				return string.Format("{0} {1} / {2}", TextSource.GetText(PageParameterKey), curPage, curPage + 1);
			}
			else
			{
				return string.Empty;
			}
		}


		public bool HasPages
		{
			get
			{
				return TotalPagesNumber > 0;
			}
		}

		public int TotalPagesNumber
		{
			get
			{
				if (Pages == null)
				{
					return 0;
				}
				return Pages.Count;
			}
		}

		/// <summary>
		/// ElementAtOrDefault returns null when the index is outside the list, including -1 when no
		/// pages are loaded.
		/// </summary>
		public BookPageViewModel CurrentPage
		{
			get
			{
				return (Pages.ElementAtOrDefault(CurrentPageNumber));
			}
		}


		public string CurrentPageImage
		{
			get
			{
				return CurrentPage.OriginalImage;
			}
		}

		/// <summary>
		/// Returns null when the current index is the last one.
		/// </summary>
		public string NextPageImage
		{
			get
			{
				if (Pages.Count >= 2 && CurrentPageNumber + 1 < Pages.Count)
				{
					return Pages[CurrentPageNumber + 1].OriginalImage;
				}
				return null;
			}
		}


		public bool PrevButtonVisible
		{
			get
			{
				return DeviceType == Device.Tablet && CurrentPageNumber > 0;
			}
		}

		/// <summary>
		/// Always false on phones.
		/// </summary>
		public bool NextButtonVisible
		{
			get
			{
				if (DeviceType == Device.Phone)
				{
					return false;
				}

				// In landscape a spread covers two indices, so with 10 pages the button hides at
				// index 8, which shows 8 and 9.
				if (Orientation == ViewOrientation.Landscape)
				{
					return CurrentPageNumber < TotalPagesNumber - 2;
				}
				return CurrentPageNumber < TotalPagesNumber - 1;
			}
		}


		public string JumpToPageInputText {
			get { return _jumpToPageInputText; }
			set { 
				// Input longer than four characters is cut to four and sent through this setter
				// again, so "12345" is stored as "1234".
				if (!string.IsNullOrEmpty(value) && value.Length > 4) //max four digits
				{
					JumpToPageInputText = value.Substring (0, 4);
					return;
				}
				int number;
				if (string.IsNullOrEmpty(value) || (int.TryParse (value, out number) && number >= 0)) {
					_jumpToPageInputText = value;
				} else {
					// Negative or non-numeric text such as "-3" or "abc" leaves the previous value
					// in place, but the change is still raised so the view resets its text.
					_jumpToPageInputText = JumpToPageInputText;
				}
				RaisePropertyChanged(()=> JumpToPageInputText);
			}
		}


		#endregion


		/// <summary>
		/// Returns null when no page exists at the position or the download returned no filename.
		/// </summary>
		private async Task<BookPageViewModel> GetImage(int position, bool isThumbnailElseFullSize)
		{
			var page = Pages.ElementAtOrDefault(position);
			if (page == null)
			{
				return null;
			}

			string url = isThumbnailElseFullSize ? page.Z50Image : page.OriginalImage;
			string filename = await _downloadService.DownloadBookPage(url);

			// The downloaded filename replaces the URL on the underlying page model when it
			// differs.
			if (!string.IsNullOrEmpty(filename))
			{
				if (isThumbnailElseFullSize && page.Z50Image != filename)
				{
					page.Page.Z50Image = filename;
				}
				else if (!isThumbnailElseFullSize && page.OriginalImage != filename)
				{
					page.Page.OriginalImage = filename;
				}
			}
			else
			{
				page = null;
			}
			return page;
		}

		public async Task<BookPageViewModel> GetPageWithThumbnail(int position)
		{
			return await GetImage(position, true);
		}

		public async Task<BookPageViewModel> GetPageWithFullSize(int position)
		{
			return await GetImage(position, false);
		}

		public void PageChanged()
		{
			RaisePropertyChanged(() => CurrentPageNumber);
			RaisePropertyChanged(() => CurrentPage);
			RaisePropertyChanged(() => CurrentPageImage);
			RaisePropertyChanged(() => NextPageImage);
			RaisePropertyChanged(() => PrevButtonVisible);
			RaisePropertyChanged(() => NextButtonVisible);
			NotifyBeltavio();
			MemorizeCurrentPage();
		}

		/// <summary>
		/// A page view lists the page numbers on screen: one in single-page layout, or PageNumber
		/// and PageNumber + 1 for a spread.
		/// </summary>
		private void NotifyBeltavio()
		{
			if (CurrentPage == null)
				return;

			List<string> pageNumbers;
			if (UseOnePage())
			{
				pageNumbers =  new List<string> {CurrentPage.PageNumber.ToString()};
			}
			else
			{
				pageNumbers = new List<string> { CurrentPage.PageNumber.ToString(), (CurrentPage.PageNumber + 1).ToString() };
			}
			_beltavioService.Session.AddPageView(BeltavioPrisavioContent.PageView(_book, pageNumbers));
		}

		#region Commands

		/// <summary>
		/// Each read of these getters builds a new command. This one takes a list index directly.
		/// </summary>
		public ICommand JumpToPageCommand
		{
			get
			{
				return new SimpleIntegerCommand(JumpToPage);
			}
		}

		/// <summary>
		/// Takes a printed page number and adds the book's offset before jumping.
		/// </summary>
		public ICommand JumpToPageCommandLandscapeAndOffsetSensitive
		{
			get
			{
				return new MvxCommand<int>(JumpToPageWithLandscapeAndContextSensitivity);
			}
		}

		public ICommand ToggleFullScreenCommand
		{
			get
			{
				return new MvxCommand(ToggleFullScreen);
			}
		}

		public ICommand ToggleBottomPagesVisibilityCommand
		{
			get
			{
				return new MvxCommand(ToggleBottomPagesVisibility);
			}
		}

		public ICommand SyncCommand
		{
			get
			{
				return new MvxCommand(Sync);
			}
		}

		public ICommand ToggleJumpToPageViewCommand
		{
			get
			{
				return new MvxCommand(ToggleJumpToPageView);
			}
		}

		#endregion

		/// <summary>
		/// Portrait always uses one page. Landscape uses one page only on a phone with
		/// UseOnePageInPhoneLandscape set.
		/// </summary>
		private bool UseOnePage()
		{
			if (Orientation == ViewOrientation.Portrait)
			{
				return true;
			}

			if (Orientation == ViewOrientation.Landscape  && Settings.IsPhone && Settings.UseOnePageInPhoneLandscape)
			{
				return true;
			}
			return false;
		}

		private void JumpToPageWithLandscapeAndContextSensitivity(int pageNumber)
		{
			// Turns a printed page number into a list index by adding the book's offset; in
			// two-page layout JumpToPage then shows the spread holding that index, so with offset 1
			// page 1 is index 2 of the spread 2-3.
			JumpToPage(pageNumber + GetOffset());
		}

		/// <summary>
		/// Clamps the index to the list. With no pages, 0 is clamped to TotalPagesNumber - 1, which
		/// is -1, and CurrentPage becomes null.
		/// </summary>
		private void JumpToPage(int pageNumber)
		{
			if (pageNumber <= 0)
			{
				pageNumber = 0;
			}
			if (pageNumber >= TotalPagesNumber)
			{
				pageNumber = TotalPagesNumber - 1;
			}

			if (UseOnePage())
			{
				CurrentPageNumber = pageNumber;
			}
			else{
				
				// In two-page layout an odd index is moved back by one, so index 7 becomes 6 and a
				// spread always starts on an even index.
				CurrentPageNumber = (pageNumber % 2) > 0 ? pageNumber - 1 : pageNumber;
			}

			RaisePropertyChanged(() => CurrentPagesIndicator);

			// Called even when the setter above already ran PageChanged, so notifications, the
			// page view and saving also happen when the index did not change.
			PageChanged();
		}

		public void ToggleBottomPagesVisibility()
		{
			BottomPagesVisible = !BottomPagesVisible;
		}

		/// <summary>
		/// Flips the same flag as ToggleBottomPagesVisibility.
		/// </summary>
		public void ToggleFullScreen()
		{
			BottomPagesVisible = !BottomPagesVisible;
		}

		/// <summary>
		/// Checks Orientation directly rather than UseOnePage, so a phone in one-page landscape is
		/// also snapped to an even index.
		/// </summary>
		public void CheckCurrentImage()
		{
			//normalize current image if is not within checked interval
			if (Orientation == ViewOrientation.Landscape)
			{
				CurrentPageNumber = ((CurrentPageNumber % 2) > 0 ? CurrentPageNumber - 1 : CurrentPageNumber);
			}
			else
			{
				// Assigning the same value does not trigger the setter, so in portrait only the
				// PageChanged call below runs.
				CurrentPageNumber = CurrentPageNumber;
			}
			PageChanged();
		}

		/// <summary>
		/// Gives the index step per page turn. It matches UseOnePage for portrait and landscape.
		/// </summary>
		public int GetIncrementor()
		{
			if (Orientation == ViewOrientation.Portrait)
			{
				return 1;
			}

			if (Settings.IsPhone && Settings.UseOnePageInPhoneLandscape)
			{
				return 1;
			}
			
			return 2;
		}

		public bool IsOnePageInLandscape()
		{
			return Settings.IsPhone && Settings.UseOnePageInPhoneLandscape;
		}


		/// <summary>
		/// Subtracts the offset from the index. With offset 2, index 5 gives "3" and index 2 gives
		/// an empty string. An offset below 1 always gives an empty string.
		/// </summary>
		public string TranslatePageNumber(int pageNumber, int total)
		{
			int translated = pageNumber - GetOffset();
			int offset = GetOffset();
			if (translated <= 0 || translated > (pageNumber - 1))
			{
				return string.Empty;
			}
			return Convert.ToString (translated);
		}

		/// <summary>
		/// Labels a spread by its position. With offset 2 and 40 pages, position 3 gives 6 - 2 = 4
		/// and the label "4-5".
		/// </summary>
		public string TranslatePageNumberDouble(int pageNumber, int total)
		{
			int translated = pageNumber*2 - GetOffset();
			int lastPage = total - GetOffset();

			// Positions at or before the offset, and positions from lastPage - 1 onward, get no
			// label.
			if (translated <= 0 || pageNumber > (lastPage - 1))
			{
				return string.Empty;
			}
			return translated.ToString() + "-" + (translated + 1).ToString();
		}


		public Book GetBook()
		{
			return _book;
		}

		/// <summary>
		/// Re-running InitFromBundle replaces _bookId and possibly _jumpToPage. Start then reloads
		/// the book record, because _book.Id no longer matches.
		/// </summary>
		protected override void OnShowBookMessageReceived(ShowBookMessage message)
		{
			Mvx.Trace("Init Book with " + message.BookId + " and " + message.PageNumber);
			InitFromBundle(message.ToMvxBundle());
		}
	}

}

/*
 * Shows popular books loaded from the local database, with an optional search term taken from the
 * navigation bundle. The term is reported to the analytics session together with the result count,
 * but the repository query itself takes no term. Message handlers are registered on init and on
 * reload and are unregistered when state is saved. This class and its base both subscribe to
 * BookOnShelfSelectedMessage, so both handlers run for each such message. An Unlocked action marks
 * the book as owned and closes the page. A login change forces a books-service sync before the
 * base handling runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class FullAllBooksViewModel : FullBooksViewModel
    {
		/// <summary>
		/// Key in the navigation bundle's Data dictionary that InitFromBundle reads.
		/// </summary>
		public const string SearchTermParameterKey = "SearchTerm";

		/// <summary>
		/// Kept apart from the base class's token for the same message type, so each subscription
		/// is removed on its own.
		/// </summary>
		private MvxSubscriptionToken _bookUnlockedMessageToken;
		private readonly IBeltavioService _beltavioService;
		private readonly IBookRepository _bookRepository;
		private readonly IBooksService _booksService;

	    public FullAllBooksViewModel(IBeltavioService beltavioService, IMvxMessenger messenger, IUserInteraction userInteraction, INetworkService networkService, ISettings settings, IAuthenticationRepository authenticationRepository, IBookRepository bookRepository, ISessionService sessionService, IBookOpenService bookOpenService, IBooksService booksService)
            : base(messenger, userInteraction, networkService, settings, authenticationRepository, sessionService, bookOpenService)
        {
			// The base class does not create Books; this Sync clears it without a null check, so
			// it must exist first.
			Books = new SmartCollection<BookshelfBookViewModel>();
		    _beltavioService = beltavioService;
		    _bookRepository = bookRepository;
		    _booksService = booksService;
        }

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);
			// Subscriptions are made before the initial Sync starts.
			RegisterMessageHandlers();

			// If the key is absent, SearchTerm keeps its earlier value.
			if (parameters.Data.ContainsKey(SearchTermParameterKey))
			{
				string searchTerm;
				parameters.Data.TryGetValue(SearchTermParameterKey, out searchTerm);
				SearchTerm = searchTerm;
			}
			Sync();
		}

		/// <summary>
		/// A reload only re-subscribes; the list is not re-synced.
		/// </summary>
		protected override void ReloadFromBundle(IMvxBundle state)
		{
			base.ReloadFromBundle(state);
			RegisterMessageHandlers();
		}
		
		protected override void SaveStateToBundle(IMvxBundle bundle)
		{
			base.SaveStateToBundle(bundle);
			// Pairs with ReloadFromBundle, which registers the handlers again.
			UnregisterMessageHandlers();
		}

	    protected override void RegisterMessageHandlers()
	    {
		    base.RegisterMessageHandlers();

		    this.Register<BookOnShelfSelectedMessage>(ref _bookUnlockedMessageToken, OnBookUnlockedMessage);
	    }

	    protected override void UnregisterMessageHandlers()
	    {
		    base.UnregisterMessageHandlers();

		    this.UnRegister<BookOnShelfSelectedMessage>(ref _bookUnlockedMessageToken);
	    }

	    public string SearchTerm { get; set; }

	    public bool SearchActive { get; set; }

		#region Commands

	    /// <summary>
	    /// Re-runs Sync, which uses whatever SearchTerm currently holds.
	    /// </summary>
	    public ICommand SearchCommand => new MvxCommand(Sync);

		#endregion

		#region Message handling methods

		private void OnBookUnlockedMessage(BookOnShelfSelectedMessage message)
	    {
			// Only Unlocked is handled here; Excluded, Included and Selected go through the base
			// handler, which matches on message.BookId rather than message.Book.Id.
			if (message.BookAction == BookAction.Unlocked)
			{
				var book = Books.FirstOrDefault(x => x.Id == message.Book.Id);
				book?.SetIsMine(true);
				// The page closes even when the book is not in the list.
				CloseCommand.Execute(null);
		    }
	    }

	    protected override async Task OnUserLoginStatusChangedAsync(UserLoginStatusChangedMessage message)
	    {
		    // The forced sync completes before the base handler sees the message.
		    await _booksService.ForceSync();
		    await base.OnUserLoginStatusChangedAsync(message);
	    }

		#endregion

		/// <summary>
		/// async void, so callers cannot await it; IsLoading is what signals the pending load.
		/// </summary>
		protected override async void Sync()
	    {
		    NoBooks = false;
		    IsLoading = true;
		    RaisePropertyChanged(() => IsLoading);

		    // Cleared before the await, so the list stays empty while the query runs.
		    Books.Clear();
		    var books = await _bookRepository.GetPopularBooksFromDatabase();
		    Books.AddRange(books.Select(x => new BookshelfBookViewModel(x)));

		    NoBooks = !Books.Any();
		    // SearchActive is a plain auto-property, hence the explicit RaisePropertyChanged calls
		    // at the end.
		    SearchActive = !string.IsNullOrEmpty(SearchTerm);

		    if (!string.IsNullOrEmpty(SearchTerm))
		    {
			    // For example, the term "Mathe" with 12 books loaded logs BookSearch("Mathe", 12).
			    _beltavioService.Session.AddPageView(BeltavioPrisavioContent.BookSearch(SearchTerm, Books.Count));
		    }

		    IsLoading = false;
			RaisePropertyChanged(() => IsLoading);
			RaisePropertyChanged(() => SearchTerm);
			RaisePropertyChanged(() => SearchActive);
		}
    }
}

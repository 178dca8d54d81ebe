/*
 * Lists the current user's books, fetched through the books service with the argument false, and
 * shows a loading state while the fetch runs. Sync runs once on init and on each Included message
 * from the base class. It creates or clears the collection before refilling it. IsLoggedIn is
 * derived from the stored session cookie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore.Converters;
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
    public class FullMyBooksViewModel : FullBooksViewModel
    {
	    private readonly IBooksService _booksService;

	    /// <summary>
	    /// True whenever the session cookie is non-empty; evaluated on each read.
	    /// </summary>
	    public bool IsLoggedIn => !string.IsNullOrEmpty(Settings.SessionCookie);

	    public FullMyBooksViewModel(IMvxMessenger messenger, IUserInteraction userInteraction, INetworkService networkService, ISettings settings, IAuthenticationRepository authenticationRepository, ISessionService sessionService, IBookOpenService bookOpenService, IBooksService booksService)
			: base(messenger, userInteraction, networkService, settings, authenticationRepository, sessionService, bookOpenService)
        {
		    _booksService = booksService;
        }

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);
			Sync();
		}

	    protected override async void Sync()
	    {
		    NoBooks = false;
		    IsLoading = true;
		    RaisePropertyChanged(() => NoBooks);
		    RaisePropertyChanged(() => IsLoading);

			// The constructor does not create Books, so the first Sync creates it and later runs
			// clear it.
			if (Books == null)
			{
				Books = new SmartCollection<BookshelfBookViewModel>();
			}
			else
			{
				Books.Clear();
			}

			var books = await _booksService.GetMyBooksFromDatabaseByUsageCount(false);
			Books.AddRange(books.Select(x => new BookshelfBookViewModel(x)));

		    // Loading ends before NoBooks is set, so an empty result shows the empty state only
		    // once loading has finished.
		    IsLoading = false;
		    RaisePropertyChanged(() => IsLoading);
		    NoBooks = !Books.Any();
		    RaisePropertyChanged(() => NoBooks);
		}
    }
}

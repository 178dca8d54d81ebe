/*
 * Serves as the shared base for book list pages. It holds the Books collection, which subclasses
 * create and fill, and a NoBooks flag. It subscribes to three messenger message types and applies
 * each one to the list entry whose id matches. Register and Unregister extend the base page's
 * handlers and use one token per subscription. An Included action hands off to the subclass's Sync
 * to rebuild the list.
 */
using System.Linq;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Hosts;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.Data.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public abstract class FullBooksViewModel : PrisavioBasePageViewModel, IBookHolder
    {
	    private MvxSubscriptionToken _bookOnShelfSelectedToken;
	    private MvxSubscriptionToken _bookDownloadStatusChangedToken;
	    private MvxSubscriptionToken _bookDownloadProgressChangedToken;
		private bool _noBooks;

        protected FullBooksViewModel(IMvxMessenger messenger,
            IUserInteraction userInteraction,
            INetworkService networkService,
            ISettings settings,
            IAuthenticationRepository authenticationRepository,
            ISessionService sessionService,
			IBookOpenService bookOpenService)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
        }

	    /// <summary>
	    /// Assigned by subclasses; every handler below looks books up in it by id.
	    /// </summary>
	    public SmartCollection<BookshelfBookViewModel> Books { get; set; }

	    public bool NoBooks
	    {
		    get { return _noBooks; }
		    set { SetProperty(ref _noBooks, value, nameof(NoBooks)); }
	    }

	    protected override void RegisterMessageHandlers()
	    {
			base.RegisterMessageHandlers();

		    // Each token is stored so that UnregisterMessageHandlers can release exactly that
		    // subscription.
		    this.Register<BookOnShelfSelectedMessage>(ref _bookOnShelfSelectedToken, OnBookOnShelfSelected);
		    this.Register<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken, OnBookDownloadStatusChangedMessage);
		    this.Register<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken, OnBookDownloadProgressChangedMessage);
	    }

	    protected override void UnregisterMessageHandlers()
	    {
		    base.UnregisterMessageHandlers();

		    this.UnRegister<BookOnShelfSelectedMessage>(ref _bookOnShelfSelectedToken);
		    this.UnRegister<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken);
		    this.UnRegister<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken);
	    }

	    protected abstract void Sync();

	    #region Message handling methods

	    private void OnBookOnShelfSelected(BookOnShelfSelectedMessage message)
	    {
		    // Null when the message names a book that this list does not hold.
		    var cvmBook = Books.FirstOrDefault(x => x.Id == message.BookId);

		    switch (message.BookAction)
		    {
			    case BookAction.Excluded:
				    // Excluded removes the entry only if it is present.
				    if (cvmBook == null) return;

				    Books.Remove(cvmBook);
				    break;

			    case BookAction.Included:
				    // Included reloads the whole list through the subclass's Sync instead of
				    // inserting a single entry.
				    Sync();
				    break;

			    case BookAction.Selected:
				    // Every other selected book is unselected; the named book itself is not
				    // touched here, so at most that one stays selected.
				    foreach (var book in Books.Where(x => !x.Id.Equals(message.BookId) && x.Selected))
				    {
						book.Unselect();
				    }
				    break;
			}
	    }

	    private void OnBookDownloadStatusChangedMessage(BookDownloadStatusChangedMessage message)
	    {
		    var book = Books.FirstOrDefault(x => x.Id.Equals(message.BookId));
		    // Status changes for ids not in the list are ignored.
		    book?.ChangeDownloadedStatus(message.Status);
	    }

	    private void OnBookDownloadProgressChangedMessage(BookDownloadProgressMessage message)
	    {
		    var book = Books.FirstOrDefault(x => x.Id == message.BookId);

		    //set all books to 0%
		    if (book == null)
		    {
				foreach (var bookshelfBook in Books)
				{
					bookshelfBook.DownloadProgressPercent = 0;
				}
				return;
		    }

		    // Assigns only when the value differs, which avoids redundant change notifications.
		    if (book.DownloadProgressPercent != message.ProgressPercent)
		    {
			    book.DownloadProgressPercent = message.ProgressPercent;
		    }

		    // The status switches once per run. For example, the first 10% message of a download
		    // sets Downloading while the busy icon is hidden, and later messages only update the
		    // percentage.
		    if (!book.BusyIconVisible)
		    {
				book.ChangeDownloadedStatus(message.IsDownload ? BookDownloadStatus.Downloading : BookDownloadStatus.Deleting);
		    }
	    }

		#endregion
    }
}

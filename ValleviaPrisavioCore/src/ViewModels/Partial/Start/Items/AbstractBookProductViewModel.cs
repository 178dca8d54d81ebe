/*
 * Shared base for book-backed product tiles. SetBook stores the book and an optional usage record,
 * packs up to six non-blank text lines, takes the cover URL, derives the download status from the
 * book's downloaded flag, maps the product type and then raises change notifications for every
 * property. Most read-only properties read the stored Book directly, so SetBook must run before
 * any of them is read. Subclasses supply Download and Delete, and usually wrap the book in an item
 * view model created before calling the base SetBook. Include, Exclude and TogglePdfVersion
 * persist a change and then publish a messenger message, while ChangeDownloadedStatus lets outside
 * code push download states into the tile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Mapper;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public abstract class AbstractBookProductViewModel : ProductViewModel
	{
		private readonly IMvxMessenger _messenger;
		protected readonly IBookRepository BookRepository;
		private readonly IBookOpenService _bookOpenService;
		private readonly IBooksService _booksService;
		/// <summary>
		/// Holds the non-blank display lines built by SetBook. It stays null until SetBook runs, so
		/// the Line properties need SetBook first.
		/// </summary>
		private IEnumerable<string> _lineInfos;

		/// <summary>
		/// Starts as Downloaded or Deleted, taken from the book's flag in SetBook. After that it
		/// changes only through ChangeDownloadedStatus, and it drives IsDownloading and IsDeleting.
		/// </summary>
		protected BookDownloadStatus DownloadStatus;
		protected Book Book;
		protected BookUsage BookUsage;

		protected abstract void Download();

		protected AbstractBookProductViewModel(IMvxMessenger messenger, IBookRepository bookRepository, IBookOpenService bookOpenService, IBooksService booksService)
			: base(messenger)
		{
			BookRepository = bookRepository;
			_messenger = messenger;
			_bookOpenService = bookOpenService;
			_booksService = booksService;
		}

		/// <summary>
		/// A null book returns early and keeps whatever book was set before. Subclasses create
		/// their Item before calling this, because building the line list reads
		/// LicenseInformationString, which several of them take from Item.
		/// </summary>
		public virtual void SetBook(Book book, BookUsage bookUsage = null)
		{
			if (book == null)
			{
				return;
			}

			Book = book;
			BookUsage = bookUsage;

			// Blank entries are dropped, so the values after them move up. For example, with a
			// blank SeriesEditionTitle and VolumeTitle and the rest set, Line2 shows TitleArt,
			// Line4 shows the licence text, and Line5 and Line6 are null.
			var lineInfos = new[] { Book.SeriesTitle, Book.SeriesEditionTitle, Book.VolumeTitle, Book.TitleArt, IsbnString, LicenseInformationString };

			// The list is computed once here, so later changes to the book's titles or licence
			// text show only after SetBook runs again.
			_lineInfos = lineInfos.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
			ImageUrl = Book.CoverImageUrl;
			DownloadStatus = book.IsDownloaded ? BookDownloadStatus.Downloaded : BookDownloadStatus.Deleted;
			ProductType = Mapper.MapBookToProductType(book);

			RaiseAllPropertiesChanged();
		}

		public override int Id
		{
			get { return Book.Id; }
		}

		public override string Line1
		{
			get { return _lineInfos.ElementAtOrDefault(0); }
		}
		public override string Line2
		{
			get { return _lineInfos.ElementAtOrDefault(1); }
		}

		public override string Line3
		{
			get { return _lineInfos.ElementAtOrDefault(2); }
		}

		public override string Line4
		{
			get { return _lineInfos.ElementAtOrDefault(3); }
		}

		public override string Line5
		{
			get { return _lineInfos.ElementAtOrDefault(4); }
		}

		public override string Line6
		{
			get { return _lineInfos.ElementAtOrDefault(5); }
		}

		public string IsbnString {
			get {
				if (!string.IsNullOrEmpty (Book.Isbn)) {
					return "ISBN: " + Book.Isbn;
				}
				return string.Empty;
			}
		}

		public override bool HighlightLicenceInformation
		{
			// True when the final licence date is less than 30 days away, which also holds for
			// dates already past. For example, a date 10 days ahead gives 10 < 30, so it is true.
			// A missing date gives false.
			get { return Book.LicenceFinalDate != null && (Book.LicenceFinalDate.Value - DateTime.Now).TotalDays < 30; }
		}

		public override bool IsOpenable
		{
			get { return Book.IsMyBook; }
		}

		public bool HasPdfVariant
		{
			// A PDF variant is reported only while the licence has not expired.
			get { return Book.HasPdfVariant && !Book.IsLicenceExpired; }
		}

		public bool PdfVariantIsActivated
		{
			get { return Book.PdfIsActivated; }
		}

		public override string ImageUrl
		{
			get;
			set;
		}

		public override DateTime? LastUsage
		{
			get { return BookUsage?.LastUsage; }
		}

		public override ProductType ProductType
		{
			get;
			protected set;
		}

		protected override void Open()
		{
			_bookOpenService.OpenProduct(Book, null);
		}

		public virtual bool IsDownloaded
		{
			get { return Book.IsDownloaded; }
		}

		public override bool IsDeleting
		{
			get { return DownloadStatus == BookDownloadStatus.Deleting; }
		}
		public override bool IsDownloading
		{
			get { return DownloadStatus == BookDownloadStatus.Downloading; }
		}

		public override bool IsDeletable
		{
			get { return IsDownloaded; }
		}

		public ICommand IncludeCommand
		{
			get { return new MvxCommand(Include); }
		}

		/// <summary>
		/// Persists the change through the service first. Only after that await does it update the
		/// local flag and publish the Included message. Exclude follows the same order.
		/// </summary>
		async void Include()
		{
			await _booksService.SetIsExcludedStatus(Book.Id, isExcluded: false);
			Book.IsExcluded = false;

			_messenger.Publish(new ProductOptionsMessage(this, this, BookAction.Included));
		}

		public ICommand ExcludeCommand
		{
			get { return new MvxCommand(Exclude); }
		}

		protected virtual async void Exclude()
		{
			await _booksService.SetIsExcludedStatus(Book.Id, isExcluded: true);
			Book.IsExcluded = true;

			_messenger.Publish(new ProductOptionsMessage(this, this, BookAction.Excluded));
		}

		public override ICommand DownloadCommand
		{
			get { return new MvxCommand(Download); }
		}

		public virtual void ChangeDownloadedStatus(BookDownloadStatus status)
		{
			// Only the Downloaded status marks the book as downloaded, so Downloading and Deleting
			// both count as not downloaded.
			Book.IsDownloaded = status == BookDownloadStatus.Downloaded;
			DownloadStatus = status;
			// Each of these properties derives from DownloadStatus or the book flag, so bindings
			// are told to re-read every one of them.
			RaisePropertyChanged(() => IsDownloadable);
			RaisePropertyChanged(() => IsDeletable);
			RaisePropertyChanged(() => IsDownloaded);
			RaisePropertyChanged(() => IsDeleting);
			RaisePropertyChanged(() => IsDownloading);
			RaisePropertyChanged(() => IsInProgress);

			// Progress resets to 0 only on Deleted. Other statuses keep the last percentage.
			if (status == BookDownloadStatus.Deleted)
			{
				DownloadProgressPercent = 0;
			}
		}

		public void SetIsExcludedStatus(bool isExcluded)
		{
			Book.IsExcluded = isExcluded;
		}

		public bool IsExcluded {
			get { return Book.IsExcluded; }
		}

		protected override async void TogglePdfVersion()
		{
			// A book without a PDF variant is left unchanged, and no message is sent.
			if (!Book.HasPdfVariant)
			{
				return;
			}

			Book.PdfIsActivated = !Book.PdfIsActivated;
			// The flipped flag is saved before ProductsReloadMessage is published.
			await BookRepository.Update(Book);

			_messenger.Publish(new  ProductsReloadMessage(this));
		}
	}
}

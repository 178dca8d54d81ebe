/*
 * Tile for a multibook product. Its availability flags come from the wrapped item's Viewable state
 * and download button. Content is downloaded and deleted by ISBN through the multibook services,
 * and opening goes through the item's ShowCommand instead of the base open service.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class MultibookProductViewModel : AbstractBookProductViewModel
	{
		private readonly IMultiBookService _multiBookService;
		private readonly IMultibookAssetFullDownloaderService _multibookAssetFullDownloaderService;

		public MultibookProductViewModel (IMvxMessenger messenger, IBookRepository bookRepository, IBookOpenService bookOpenService, IMultiBookService multiBookService, IBooksService booksService, IMultibookAssetFullDownloaderService multibookAssetFullDownloaderService)
			: base(messenger, bookRepository, bookOpenService, booksService)
		{
			_multiBookService = multiBookService;
			_multibookAssetFullDownloaderService = multibookAssetFullDownloaderService;
		}

		public override void SetBook(Book book, BookUsage bookUsage = null)
		{
			Item = new BookshelfBookViewModel(book);
			base.SetBook(book, bookUsage);
		}

		public BookshelfBookViewModel Item { get; set; }

		public override System.Windows.Input.ICommand UnlockCommand
		{
			get { return Item.UnlockCommand; }
		}

		public override string LicenseInformationString
		{
			get { return string.Empty; }
		}

		public override bool IsOpenable
		{
			get { return Item.Viewable; }
		}

		public override bool IsDownloadable
		{
			// Besides being viewable and downloadable, the book must also have assets for a
			// download to be offered.
			get { return Item.Viewable && Item.IsDownloadable && Item.GetBook().HasAssets; }
		}

		public override bool IsDownloaded
		{
			// Counts as downloaded when the item is viewable and no download button is shown.
			get { return Item.Viewable && !Item.DownloadButtonVisible;}
		}

		public override bool IsDeletable
		{
			get { return IsDownloaded; }
		}

		protected override void Delete()
		{
			// Content is addressed by the book's ISBN, both here and in Download.
			_multiBookService.DeleteContent(Book.Isbn);
		}
		protected override void Download()
		{
			_multibookAssetFullDownloaderService.DownloadAndUnzip(Book.Isbn);
		}

		protected override void Open()
		{
			// Opening is ignored while a delete is in progress.
			if (DownloadStatus == BookDownloadStatus.Deleting)
			{
				return;
			}
			Item.ShowCommand.Execute(null);
		}

	}
}

/*
 * Tile for a UMA product. It can be opened when the wrapped item is viewable, and it never reports
 * itself as downloadable, downloaded or deletable. Its Delete and Download act on the book's ISBN
 * through the multibook services. Opening goes through the item's ShowCommand.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class UmaProductViewModel : AbstractBookProductViewModel
	{
		readonly IMultiBookService _multiBookService;
		private readonly IMultibookAssetFullDownloaderService _multibookAssetFullDownloaderService;

		public UmaProductViewModel(
			IMvxMessenger messenger,
			IBookRepository bookRepository,
			IBookOpenService bookOpenService,
			IMultiBookService multiBookService,
			IMultibookAssetFullDownloaderService multibookAssetFullDownloaderService,
			IBooksService booksService
		) : base(messenger, bookRepository, bookOpenService, booksService)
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
		/// <summary>
		/// All three availability flags are fixed to false, whatever the item's state.
		/// </summary>
		public override bool IsDownloadable
		{
			get { return false; }
		}
		public override bool IsDownloaded
		{
			get { return false; }
		}
		public override bool IsDeletable
		{
			get { return false; }
		}

		protected override void Delete()
		{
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

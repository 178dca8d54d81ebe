/*
 * Tile for a PDF book. It wraps the book in a BookshelfPdfBookViewModel and takes openable,
 * downloadable and downloaded from the item's Viewable state and download button. Unlock, licence
 * text, delete, download and open are forwarded to the item.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class PdfBookProductViewModel : AbstractBookProductViewModel
	{
		public PdfBookProductViewModel(IMvxMessenger messenger, IBookRepository bookRepository, IBookOpenService bookOpenService, IBooksService booksService)
			: base(messenger, bookRepository, bookOpenService, booksService) { }

		public override void SetBook (Book book, BookUsage bookUsage = null)
		{
			Item = new BookshelfPdfBookViewModel(book);
			base.SetBook(book, bookUsage);
		}

		public BookshelfPdfBookViewModel Item { get; set; }

		public override System.Windows.Input.ICommand UnlockCommand
		{
			get { return Item.UnlockCommand; }
		}
		public override bool IsDownloadable
		{
			get { return Item.Viewable && Item.IsDownloadable; }
		}
		public override bool IsDownloaded
		{
			// Counts as downloaded when the item is viewable and no download button is shown.
			get { return Item.Viewable && !Item.DownloadButtonVisible; }
		}
		public override bool IsOpenable
		{
			get { return Item.Viewable; }
		}

		public override string LicenseInformationString
		{
			get { return Item.LicenseInformationString; }
		}

		protected override void Delete()
		{
			Item.DeleteCommand.Execute(null);
		}
		protected override void Download()
		{
			Item.DownloadCommand.Execute(null);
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

/*
 * Tile for a demo book. It reports the Demo product type, and it is never openable or
 * downloadable. Unlock and licence text still come from the wrapped BookshelfBookViewModel.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class DemoProductViewModel : AbstractBookProductViewModel
	{
		public DemoProductViewModel(IMvxMessenger messenger, IBookRepository bookRepository, IBookOpenService bookOpenService, IBooksService booksService)
			: base(messenger, bookRepository, bookOpenService, booksService) {}

		public override ProductType ProductType
		{
			get { return ProductType.Demo; }
		}

		public override bool IsOpenable
		{
			get { return false; }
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
			get { return Item.LicenseInformationString; }
		}

		public override bool IsDownloadable
		{
			get { return false; }
		}

		/// <summary>
		/// Delete and Download have empty bodies, so the inherited DeleteCommand and
		/// DownloadCommand do nothing for a demo tile.
		/// </summary>
		protected override void Delete()
		{
		}
		protected override void Download()
		{
		}
	}
}

/*
 * Tile for a workbook. It wraps the book in a BookshelfBookViewModel for unlock and licence text,
 * and it takes opening, line building and status handling from the base class.
 */
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class WorkbookProductViewModel : AbstractBookProductViewModel
	{		
		public WorkbookProductViewModel (IMvxMessenger messenger, IBookRepository bookRepository, IBookOpenService bookOpenService, IBooksService booksService)
			: base(messenger, bookRepository, bookOpenService, booksService) {}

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

		/// <summary>
		/// A workbook is never offered as downloadable, but it can still be opened when the base
		/// IsMyBook check passes.
		/// </summary>
		public override bool IsDownloadable
		{
			get { return false; }
		}

		protected override void Delete()
		{
			Mvx.Error("WorkbookProductViewModel Delete not implemented");
		}
		protected override void Download()
		{
			Mvx.Error("WorkbookProductViewModel Download not implemented");
		}
	}
}

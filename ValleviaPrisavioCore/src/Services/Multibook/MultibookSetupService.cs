/*
 * Prepares a product for multibook use by fetching fresh book info, reading its additional content
 * as JSON and storing the asset bundle URL and the raw JSON in the multibook record for its ISBN.
 * Setup accepts only three product types and turns any exception into an alert showing the message
 * and stack trace. The saved ContentZipUrl is what the full downloader later fetches.
 */
using System.Threading.Tasks;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services.Multibook
{
	public class MultibookSetupService : IMultibookSetupService
	{
		private readonly IMultiBookRepository _multiBookRepository;
		private readonly IBooksService _booksService;
		private readonly IJsonSerializationService _serializationService;
		private readonly IDialogService _dialogService;
		private readonly MvxLanguageBinder _textSource;

		public MultibookSetupService(IMultiBookRepository multiBookRepository,
			IBooksService booksService,
			IJsonSerializationService serializationService,
			IDialogService dialogService)
		{
			_dialogService = dialogService;
			_multiBookRepository = multiBookRepository;
			_booksService = booksService;
			_serializationService = serializationService;

			_textSource = new MvxLanguageBinder(null, null);
		}

		public async Task Setup(Book book)
		{
			try
			{
				// Uma, Multibook and ExamCoach products share this setup; any other type only gets
				// an error alert naming the ISBN and type.
				if (book.Type == Book.BookType.Uma || book.Type == Book.BookType.Multibook ||
				    book.Type == Book.BookType.ExamCoach)
				{
					await SetupMultibooks(book);
				}
				else
				{
					_dialogService.Alert(
						string.Format("Product {0} vom Typ {1} kann nicht geöffnet werden.", book.Isbn, book.Type),
						() => { }, "Fehler", "OK");
				}
			}
			catch (System.Exception exc)
			{
				var message = "------\n\r\r" + exc.Message + "\n\r\n\r------\n\r\r" + exc.StackTrace + "\n\r\n\r------\n\r\r";
				_dialogService.Alert(message, () => { }, "Fehler", "OK");
			}
		}

		private async Task SetupMultibooks(Book book)
		{
			var updatedBook = await _booksService.RefreshBookInfo(book.Type, book.Isbn);

			// Missing additional content is reported with the missing field name passed to the
			// localized message, and nothing is saved.
			if (updatedBook.AdditionalContent == null)
			{
				await _dialogService.AlertAsync(
					_textSource.GetText("Multibook_BookObjectInvalid_Message", "AdditionalContent"),
					_textSource.GetText("Multibook_BookObjectInvalid_Title"),
					"OK");
				return;
			}

			var additionalContent = updatedBook.AdditionalContent.ToString();
			// An existing record for the ISBN is updated; otherwise a new one keyed by the ISBN is
			// created.
			var dbMultibook = await _multiBookRepository.GetFromDb(book.Isbn) ?? new DbMultiBook
			{
				Isbn = book.Isbn
			};
			var multibookApi = _serializationService.DeSerializeString<MultiBookApi>(additionalContent);

			if (string.IsNullOrWhiteSpace(multibookApi.AssetBundleUrl))
			{
				await _dialogService.AlertAsync(
					_textSource.GetText("Multibook_BookObjectInvalid_Message", "AssetBundleUrl"),
					_textSource.GetText("Multibook_BookObjectInvalid_Title"),
					"OK");
				return;
			}

			// Both values are stored together only after the URL check, so this method saves no
			// record without a content URL.
			dbMultibook.ContentZipUrl = multibookApi.AssetBundleUrl;
			dbMultibook.ProductJsonContent = additionalContent;

			await _multiBookRepository.Save(dbMultibook);
		}
	}
}

/*
 * Manages per-user PDF notebooks. A repository holds the rows, and the file store holds each
 * notebook's PDF and PNG thumbnail under a folder named after the current user's email, with file
 * names taken from the row Id. Creation and import first save a row with no path to get the Id,
 * then derive the path, put the file in place and save the row again. Listing skips rows still
 * without a path and drops rows whose file is gone. Thumbnails are rendered through IEvviRaService
 * and flagged on the row so each is built once, while dialogs collect titles and navigation opens
 * NoteBookDetailViewModel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;
using Vallevia.Prisavio.Core.Data.Database.SqLite;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start;


namespace Vallevia.Prisavio.Core.Services
{
	public class NoteBookService : MvxNavigatingObject, INoteBookService
	{
		private const string BaseNoteBookFolder = "NoteBooks";
		private const string NoteBookFilePrefix = "NoteBook_";
		private const string NoteBookFileSuffix = ".pdf";
		private const string ThumbnailFilePrefix = "Thumbnail_";
		private const string ThumbnailFileSuffix = ".png";

		private readonly ISettings _settings;
		private readonly IMvxResourceLoader _resourceLoader;
		private readonly IMvxFileStore _fileStore;
		private readonly IEvviRaService _evviRaService;
		private readonly INoteBookRepository _noteBookRepository;
		private readonly IDialogService _dialogService;
		private readonly IMvxMessenger _messenger;

		/// <summary>
		/// The format patterns take the notebook Id, so Id 7 gives "NoteBook_7.pdf" and
		/// "Thumbnail_7.png".
		/// </summary>
		private static readonly string NoteBookFileFormat = NoteBookFilePrefix + "{0}" + NoteBookFileSuffix;
		private static readonly string ThumbnailFileFormat = ThumbnailFilePrefix + "{0}" + ThumbnailFileSuffix;

		public NoteBookService(ISettings settings, IMvxResourceLoader resourceLoader, IMvxFileStore fileStore, IEvviRaService evviRaService,
			INoteBookRepository noteBookRepository, IDialogService dialogService, IMvxMessenger messenger)
		{
			_settings = settings;
			_resourceLoader = resourceLoader;
			_fileStore = fileStore;
			_evviRaService = evviRaService;
			_noteBookRepository = noteBookRepository;
			_dialogService = dialogService;
			_messenger = messenger;
		}

		/// <summary>
		/// A new binder is built on every access, with no namespace or type name given.
		/// </summary>
		public IMvxLanguageBinder TextSource => new MvxLanguageBinder((string)null, (string)null);

		/// <summary>
		/// Each user gets a subfolder named after the email; with no current user Path.Combine gets
		/// an empty second part and returns the base folder itself.
		/// </summary>
		private string NoteBookFolder => Path.Combine(BaseNoteBookFolder, _settings.CurrentUser?.Email ?? string.Empty);

		/// <summary>
		/// The result comes through a TaskCompletionSource because the work runs in a continuation
		/// and in resource-stream callbacks, and each failure below is routed into it rather than
		/// thrown. The row is saved first with a null path so the database assigns the Id that the
		/// file name depends on.
		/// </summary>
		public Task<NoteBookItem> CreateEmptyNoteBook(string title)
		{
			_fileStore.EnsureFolderExists(NoteBookFolder);
			var tsc = new TaskCompletionSource<NoteBookItem>();
			try
			{
				_noteBookRepository.AddOrUpdate(new NoteBook { Title = title, Author = _settings.CurrentUser.Email, RelativePath = null, CreatedAt = DateTime.Now }).ContinueWith(resultTask =>
				{
					if (resultTask.IsFaulted)
					{
						// Faults and cancellation of the insert are passed on to the returned task
						// unchanged.
						tsc.SetException(resultTask.Exception.InnerExceptions);
						return;
					}
					if (resultTask.IsCanceled)
					{
						tsc.SetCanceled();
						return;
					}
					var newNoteBook = resultTask.Result;
					// For example, Id 12 becomes NoteBooks/<email>/NoteBook_12.pdf.
					newNoteBook.RelativePath = GetPathForId(newNoteBook.Id, NoteBookFileFormat);
					if (_resourceLoader.ResourceExists(_settings.BlankPdfPath))
					{
						_resourceLoader.GetResourceStream(_settings.BlankPdfPath, readStream =>
						{
							try
							{
								_fileStore.WriteFile(_fileStore.NativePath(newNoteBook.RelativePath),
									writeStream =>
									{
										try
										{
											// Copies the blank PDF resource into the new file in 1
											// KB chunks until Read returns 0.
											int count;
											var bytes = new byte[1024];
											while ((count = readStream.Read(bytes, 0, bytes.Length)) > 0)
												writeStream.Write(bytes, 0, count);
										}
										catch (Exception ex)
										{
											tsc.SetException(ex);
										}
									});
								// A failed copy has already faulted the task, so no thumbnail is
								// attempted.
								if (tsc.Task.IsFaulted)
									return;

								// The thumbnail is rendered on a separate task once
								// the written file is closed, and every failure along the
								// chain is routed into the completion source, not
								// thrown to the caller.
								Task.Run(async () =>
								{
									try
									{
										var thumbnail = GetNoteBookThumbnail(newNoteBook.Id);
										await UpdateThumbnail(newNoteBook);
										// This second save stores the path, which makes the
										// notebook visible to GetNoteBooks.
										var noteBook = new NoteBookItem(await _noteBookRepository.AddOrUpdate(newNoteBook))
										{
											ThumbnailPath = _fileStore.NativePath(thumbnail)
										};
										tsc.SetResult(noteBook);
									}
									catch (Exception ex)
									{
										tsc.SetException(ex);
									}
								});
							}
							catch (Exception ex)
							{
								tsc.SetException(ex);
							}
						});
					}
					else
					{
						// Without the blank template the task faults with FileNotFoundException.
						tsc.SetException(new FileNotFoundException("cannot find Resource " + _settings.BlankPdfPath));
					}
				});
			}
			catch (Exception ex)
			{
				tsc.SetException(ex);
			}

			return tsc.Task;
		}

		public Task UpdateNoteBook(NoteBookItem noteBook)
		{
			return _noteBookRepository.AddOrUpdate(noteBook.Item);
		}

		/// <summary>
		/// Both files are removed before the row is deleted.
		/// </summary>
		public Task DeleteNoteBook(NoteBookItem noteBook)
		{
			_fileStore.DeleteFile(noteBook.RelativePath);
			_fileStore.DeleteFile(noteBook.ThumbnailPath);
			return _noteBookRepository.Delete(noteBook.Item);
		}

		/// <summary>
		/// Also makes sure the user folder exists, so callers can write the thumbnail at the
		/// returned relative path.
		/// </summary>
		public string GetNoteBookThumbnail(int id)
		{
			_fileStore.EnsureFolderExists(NoteBookFolder);
			return GetPathForId(id, ThumbnailFileFormat);
		}

		public async Task<IEnumerable<NoteBookItem>> GetNoteBooks()
		{
			// Without a session cookie nothing is listed, and neither the folder nor the
			// repository is touched.
			if (string.IsNullOrWhiteSpace(_settings.SessionCookie))
			{
				return new List<NoteBookItem>();
			}
			_fileStore.EnsureFolderExists(NoteBookFolder);
			var result = new List<NoteBookItem>();
			var noteBooks = await _noteBookRepository.GetAllNoteBooks();
			foreach (var noteBook in noteBooks)
			{
				// A row without a path is still being created (import or new notebook); it is
				// listed once its file is in place, and must not be taken for a lost one.
				if (noteBook.RelativePath == null)
				{
					continue;
				}

				// A row whose PDF file is missing is deleted from the repository and left out of
				// the result.
				if (!_fileStore.Exists(noteBook.RelativePath))
				{
					await _noteBookRepository.Delete(noteBook);
				}
				else
				{
					var path = GetNoteBookThumbnail(noteBook.Id);
					var nativePath = _fileStore.NativePath(path);
					// Renders the thumbnail when the row is not yet marked up to date, so the
					// first listing after creation may wait for rendering.
					await UpdateThumbnail(noteBook);
					result.Add(new NoteBookItem(noteBook) { ThumbnailPath = nativePath });
				}
			}
			return result;
		}

		/// <summary>
		/// The search text is lower-cased and split on spaces. A notebook is included when its
		/// lower-cased title contains any term, and it is added only once even if several terms
		/// match. For "red book", "Red Notes" matches "red" on the first pass and is skipped on the
		/// "book" pass by the Id check. An empty or all-space search yields an empty list.
		/// </summary>
		public async Task<IList<NoteBookItem>> GetAllNoteBooksWithTitle(string searchTerm)
		{
			var result = new List<NoteBookItem>();
			string[] terms = searchTerm.ToLower().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			foreach (var term in terms)
			{
				// The notebook list, with its thumbnail checks, is fetched again for each term.
				foreach (var noteBook in await GetNoteBooks())
				{
					if (result.Exists(x => x.Id == noteBook.Id) || !noteBook.Title.ToLower().Contains(term))
					{
						continue;
					}
					result.Add(noteBook);
				}
			}

			return result;
		}

		public void OpenNotebook(NoteBookItem notebook)
		{
			OpenNotebook(notebook.Id, _fileStore.NativePath(notebook.RelativePath), notebook.Title);
		}

		/// <summary>
		/// Navigation parameters are strings, so the Id is passed in text form.
		/// </summary>
		public void OpenNotebook(int id, string pathToNotebook, string title)
		{
			var parameters = new Dictionary<string, string>();
			parameters.Add("Id", id.ToString());
			parameters.Add("Path", pathToNotebook);
			parameters.Add("Title", title);
			ShowViewModel<NoteBookDetailViewModel>(parameters);
		}

		public async Task RenameNotebok(NoteBookItem notebook)
		{
			var result = await _dialogService.InputAsync("Umbenennen", string.Empty,
				null, TextSource.GetText("OK"), TextSource.GetText("Abort"), notebook.Title);

			// Empty or whitespace-only input leaves the title unchanged.
			if (string.IsNullOrWhiteSpace(result))
				return;

			notebook.Title = result.Trim();
			await UpdateNoteBook(notebook);
		}

		public async Task<NoteBookItem> CreateNotebookPrompt()
		{
			var notebookInitial = await GetNewNotebookTitle();
			var result = await _dialogService.InputAsync(TextSource.GetText("Notebooks_NewNotebookDialogTitle"), string.Empty,
				null, TextSource.GetText("OK"), TextSource.GetText("Abort"), notebookInitial);

			if (string.IsNullOrWhiteSpace(result))
				return null;

			// Returns null when the dialog yields no title, so callers must handle null.
			return await CreateEmptyNoteBook(result.Trim());
		}

		private async Task<string> GetNewNotebookTitle()
		{
			var newTitle = TextSource.GetText("Notebooks_NewNotebookTitle");
			var notebooks = await _noteBookRepository.GetNoteBookCount();
			// The localized pattern gets the stored count plus one, so with 3 notebooks stored it
			// receives 4.
			var result = string.Format(newTitle, notebooks + 1);
			return result;
		}

		public async Task ImportNotebook(string temporaryFileLocation)
		{
			if (string.IsNullOrWhiteSpace(temporaryFileLocation))
			{
				await _dialogService.AlertAsync(TextSource.GetText("Notebook_Import_Failed"), "", "OK");
				return;
			}

			// Uses the same two-step save as creation: a row with a null path gets its Id before
			// the file is moved into place.
			var newNotebook = await _noteBookRepository.AddOrUpdate(new NoteBook
			{
				Title = TextSource.GetText("Notebook_Import_New_Default_Name"),
				Author = _settings.CurrentUser.Email,
				RelativePath = null,
				CreatedAt = DateTime.Now,
				LastUsage = DateTime.Now
			});

			newNotebook.RelativePath = GetPathForId(newNotebook.Id, NoteBookFileFormat);
			var nativePath = _fileStore.NativePath(newNotebook.RelativePath);
			// The temporary file is moved with overwrite enabled. On success the path is saved and
			// a reload message for LatestProductsViewModel is published.
			if (_fileStore.TryMove(temporaryFileLocation, nativePath, true))
			{
				await _noteBookRepository.AddOrUpdate(newNotebook);
				await _dialogService.AlertAsync(TextSource.GetText("Notebook_Import_Success"), "", "OK");
				_messenger.Publish(new ProductsReloadMessage(this, typeof(LatestProductsViewModel)));
			}
			else
			{
				// If the move fails, the placeholder row is removed so no pathless row is left
				// behind.
				await _noteBookRepository.Delete(newNotebook);
				await _dialogService.AlertAsync(TextSource.GetText("Notebook_Import_Failed"), "", "OK");
			}
		}

		private async Task UpdateThumbnail(NoteBook notebook)
		{
			// Once the flag is set, rendering is skipped; the flag is saved so later listings
			// don't render again.
			if (notebook.ThumbnailIsUpToDate) return;
			_fileStore.EnsureFolderExists(NoteBookFolder);
			// Source and target paths are derived from the Id, not from the row's stored path.
			await _evviRaService.CreateThumbnail(
				_fileStore.NativePath(GetPathForId(notebook.Id, NoteBookFileFormat)),
				_fileStore.NativePath(GetPathForId(notebook.Id, ThumbnailFileFormat)));
			notebook.ThumbnailIsUpToDate = true;
			await _noteBookRepository.AddOrUpdate(notebook);
		}

		/// <summary>
		/// Joins the user folder with the file name formatted from the Id.
		/// </summary>
		private string GetPathForId(int i, string fileFormat)
		{
			return Path.Combine(NoteBookFolder, string.Format(fileFormat, i));
		}
	}
}

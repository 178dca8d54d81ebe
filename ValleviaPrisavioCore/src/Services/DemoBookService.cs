/*
 * Lists, locates and removes demo books, using the book repository for their rows and the file
 * store for their PDFs. GetDemoBooks filters the unfiltered book list by type in memory.
 * ClearDemoBooks deletes the rows first and then the whole demo folder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    /// <summary>
    /// Demo books are the Book rows of type Demo; their PDFs lie in the demo folder of the app
    /// data, named by ISBN.
    /// </summary>
    public class DemoBookService : IDemoBookService
    {
        private readonly ISettings _settings;
        private readonly IBookRepository _bookRepository;
        private readonly IMvxFileStore _fileStore;

        public DemoBookService(ISettings settings, IBookRepository bookRepository, IMvxFileStore fileStore)
        {
            _settings = settings;
            _bookRepository = bookRepository;
            _fileStore = fileStore;
        }

        public async Task<List<Book>> GetDemoBooks()
        {
            return (await _bookRepository.GetAllBooksUnfiltered()).Where(x => x.Type == Book.BookType.Demo).ToList();
        }

        public async Task ClearDemoBooks()
        {
            await _bookRepository.DeleteDemoBooks();
            var folder = await _settings.GetAppDataFolder(AppDataFolders.DemoPdfFolder);
            // The existence check skips the delete when no demo was ever stored; true removes the
            // folder together with its contents.
            if (_fileStore.FolderExists(folder))
            {
                _fileStore.DeleteFolder(folder, true);
            }
        }

        public async Task<string> GetDemoBookPath(string isbn)
        {
            // await binds before +, so the folder path is awaited and then joined with '/'. For
            // ISBN 9783123456789 the path ends in /9783123456789.pdf, and the file is not checked
            // for existence.
            return await _settings.GetAppDataFolder(AppDataFolders.DemoPdfFolder) + "/" + isbn + ".pdf";
        }
    }
}

/*
 * Opens the app's SQLite database lazily and hands the connection to callers through
 * DatabaseAction. The first call starts Open, which creates the database in the app data folder
 * and creates tables for the eight model types. Later calls await that same task.
 */
using System;
using System.Threading.Tasks;
using SQLite.Net.Async;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Data.Database.SqLite
{
    /// <summary>
    /// Owns the one SQLite connection of the app, opened on first use in the app data folder
    /// with all tables created.
    /// </summary>
    public class DataManager : IDataManager
    {
        public const string DatabaseFileName = "prisavio.db3";

        private readonly ISettings _settings;
        private readonly object _lock = new object();
        /// <summary>
        /// Holds the opening task rather than the connection, so callers that arrive while Open
        /// still runs share it instead of opening a second connection.
        /// </summary>
        private Task<SQLiteAsyncConnection> _connection;

        public DataManager(ISettings settings)
        {
            _settings = settings;
        }

        public async Task<TModel> DatabaseAction<TModel>(Func<SQLiteAsyncConnection, Task<TModel>> function)
        {
            Task<SQLiteAsyncConnection> connection;
            // The lock makes the null check and the assignment one step; if Open fails, the
            // faulted task stays stored and each later call awaits the same error.
            lock (_lock)
            {
                connection = _connection ?? (_connection = Open());
            }

            return await function(await connection);
        }

        private async Task<SQLiteAsyncConnection> Open()
        {
            var connection = new SQLiteAsyncConnection(await _settings.GetAppDataFolder(DatabaseFileName));
            // ImplicitPK makes a property named Id the primary key, and AutoIncPK makes such keys
            // auto-increment.
            await connection.CreateTablesAsync(global::SQLite.CreateFlags.ImplicitPK | global::SQLite.CreateFlags.AutoIncPK,
                typeof(Book), typeof(BookPage), typeof(BookUsage), typeof(NoteBook), typeof(DbWorkBook),
                typeof(WorkBookNote), typeof(DbMultiBook), typeof(DbMultibookChapterDownloadStatus));
            return connection;
        }
    }
}

/*
 * Stores per-chapter download status records of a multibook, looked up by ISBN alone or by ISBN
 * plus chapter id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models.MultiBook;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IMultibookChapterStatusRepository
    {
        Task<List<DbMultibookChapterDownloadStatus>> GetAll(string isbn);

        Task<DbMultibookChapterDownloadStatus> Get(string isbn, string chapterId);

        Task Set(DbMultibookChapterDownloadStatus status);

        /// <summary>
        /// Takes only an ISBN, unlike Get, which also needs a chapter id.
        /// </summary>
        Task Delete(string isbn);
    }
}

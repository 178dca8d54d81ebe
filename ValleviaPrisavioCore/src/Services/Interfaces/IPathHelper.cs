/*
 * Maps urls and Uris to local file paths and folders, combines path strings, and extracts file
 * names.
 */
using System;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IPathHelper
    {
        string MapToPagesFolder(Uri uri);
        /// <summary>
        /// Only this mapping is asynchronous.
        /// </summary>
        Task<string> MapUrlToLocalFile(string url, string folder);
        string MapPathOnDiskRelative(Uri uri, string folder);
        string Combine(params string[] paths);
        string FilenameFromFullPath(string path);
    }
}

/*
 * Keeps a size-capped error log with the newest entry first. WriteError reports through Mvx, then,
 * under a shared lock, reads the file, prepends a timestamped entry and rewrites it trimmed.
 * GetErrorLogContent reads the file back as text.
 */
using Cirrious.MvvmCross.Plugins.File;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace Vallevia.Prisavio.Core.Services
{
    public class ErrorLogWriter : IErrorLogWriter
    {
        public const string ErrorLogFile = "error.log";
        public const int ErrorLogSize = 16384;

        /// <summary>
        /// Static, so all instances share one lock and concurrent read-prepend-rewrite cycles
        /// cannot overwrite each other.
        /// </summary>
        private static readonly System.Threading.SemaphoreSlim LogFileSemaphore = new System.Threading.SemaphoreSlim(1, 1);
        private readonly IMvxFileStore _fileStore;

        public ErrorLogWriter(IMvxFileStore fileStore)
        {
            _fileStore = fileStore;
        }

        public string GetErrorLogContent()
        {
            string errorLogContent;
            // A missing or unreadable file yields an empty string.
            if (!_fileStore.TryReadTextFile(ErrorLogFile, out errorLogContent))
            {
                errorLogContent = string.Empty;
            }
            return errorLogContent;
        }

        public void WriteError(string errorMessage)
        {
            Cirrious.CrossCore.Mvx.Error(errorMessage);

            LogFileSemaphore.Wait();
            try
            {
                PrependToLogfile(errorMessage);
            }
            catch (Exception ex)
            {
                // File failures are reported through Mvx and swallowed, so WriteError does not
                // throw them.
                Cirrious.CrossCore.Mvx.Error(ex.Message);
            }
            finally
            {
                LogFileSemaphore.Release();
            }
        }

        private void PrependToLogfile(string errorMessage)
        {
            // convert the current log item to bytes
            var errorMessageBytes = Encoding.UTF8.GetBytes(errorMessage);
            var newLineBytes = Encoding.UTF8.GetBytes("\n\r\n\r---- " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " ----\n\r\n\r");

            // read the existing log file
            byte[] oldLogBytes;
            if (!_fileStore.TryReadBinaryFile(ErrorLogFile, out oldLogBytes))
            {
                // No existing log means the new entry alone is written.
                oldLogBytes = new byte[0];
            }

            // concatenate the bytes of both log items
            var oldLogBytesLength = oldLogBytes.Length;
            var overallLength = errorMessageBytes.Length + newLineBytes.Length + oldLogBytesLength;
            // The buffer is sized exactly to the three parts, so ToArray returns only written
            // bytes.
            using (var memoryStream = new System.IO.MemoryStream(new byte[overallLength]))
            {
                memoryStream.Write(newLineBytes, 0, newLineBytes.Length);
                memoryStream.Write(errorMessageBytes, 0, errorMessageBytes.Length);
                // Older entries come last, so the trim drops them first; 16384 / 4 caps the file
                // at 4096 bytes.
                memoryStream.Write(oldLogBytes, 0, oldLogBytes.Length);

                // write only the first (ErrorLogSize / 4) bytes to the log file
                _fileStore.WriteFile(ErrorLogFile, memoryStream.ToArray().Take(Math.Min(ErrorLogSize / 4, overallLength)));
            }
        }
    }
}

/*
 * Records and checks server messages by their SHA-256 hex digest: AddMessageShown appends a digest
 * line that WasMessageShown later looks up, and IsStringHtml tests text for a tag-like pattern.
 * Both tasks are already completed when returned.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;

namespace Vallevia.Prisavio.Core.Tools
{
    /// <summary>
    /// Remembers which server messages were shown, as one hash a line in a file of the app's
    /// data folder, so a message is shown once even across restarts.
    /// </summary>
    public class CachedHtmlMessageHelper : ICachedHtmlMessageHelper
    {
        private const string ShownMessagesFile = "ShownHtmlMessages.txt";
        private readonly IMvxFileStore _fileStore;

        public CachedHtmlMessageHelper(IMvxFileStore fileStore)
        {
            _fileStore = fileStore;
        }

        public Task AddMessageShown(string message)
        {
            string shown;
            _fileStore.TryReadTextFile(ShownMessagesFile, out shown);
            // The whole file is rewritten with one line appended; a missing file starts empty, and
            // repeating a message adds a duplicate line.
            _fileStore.WriteFile(ShownMessagesFile, (shown ?? string.Empty) + Hash(message) + "\n");
            return Task.CompletedTask;
        }

        public bool IsStringHtml(string str)
        {
            // A letter must follow the opening bracket, so "<p>" matches but "a < b" does not.
            return !string.IsNullOrEmpty(str) && Regex.IsMatch(str, @"<\s*[a-zA-Z][^>]*>");
        }

        public Task<bool> WasMessageShown(string message)
        {
            string shown;
            var lines = _fileStore.TryReadTextFile(ShownMessagesFile, out shown) ? shown.Split('\n') : new string[0];
            return Task.FromResult(lines.Contains(Hash(message)));
        }

        private static string Hash(string message)
        {
            // A null message hashes like the empty string.
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(message ?? string.Empty)));
        }
    }
}

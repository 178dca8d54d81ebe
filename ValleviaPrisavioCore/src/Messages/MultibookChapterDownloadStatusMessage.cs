/*
 * Messenger payload reporting the download state of one multibook chapter, keyed by ISBN and
 * chapter id, with the state taken from the nested DownloadStatus enum.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class MultibookChapterDownloadStatusMessage : MvxMessage
    {
        // Properties
        public string Isbn { get; }
        public string ChapterId { get; }

        /// <summary>
        /// All three properties are get-only and set once in the constructor, so the message cannot
        /// change after it is sent.
        /// </summary>
        public DownloadStatus Status { get; }

        // Methods
        public MultibookChapterDownloadStatusMessage(object sender, string isbn, string chapterId, DownloadStatus status)
            : base(sender)
        {
            Isbn = isbn;
            ChapterId = chapterId;
            Status = status;
        }

        // Nested types
        public enum DownloadStatus
        {
            Downloading,
            Unzipping,
            Failed,
            Finished

        }
    }
}

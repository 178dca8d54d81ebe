/*
 * Immutable progress snapshot for one file; the fraction and the finished flag come from the byte
 * counts.
 */
namespace Vallevia.Prisavio.Core.Services
{
    public class DownloadBytesProgress
    {
        public DownloadBytesProgress(string fileName, long bytesReceived, long totalBytes)
        {
            Filename = fileName;
            BytesReceived = bytesReceived;
            TotalBytes = totalBytes;
        }

        public long TotalBytes { get; private set; }
        public long BytesReceived { get; private set; }
        /// <summary>
        /// A fraction, not a percentage: 512 of 1024 gives 0.5; TotalBytes 0 gives NaN or infinity.
        /// </summary>
        public float PercentComplete { get { return (float)BytesReceived / TotalBytes; } }
        public string Filename { get; private set; }

        public bool IsFinished
        {
            get { return BytesReceived == TotalBytes; }
        }
    }
}

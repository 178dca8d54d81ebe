/*
 * Carries the outcome of an HTTP download: the URL, the local file it was saved to, and whether it
 * succeeded, was aborted or failed.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public class AdvancedHttpServiceResult
    {
        public string Url { get; set; }
        public string LocalFilePath { get; set; }
        public ServiceResultType ResultType { get; set; }

        public void SetSuccessful(string url, string localFilePath)
        {
            Url = url;
            LocalFilePath = localFilePath;
            ResultType = ServiceResultType.Successful;
        }

        public enum ServiceResultType
        {
            Successful,
            Aborted,
            Failed
        }
    }
}

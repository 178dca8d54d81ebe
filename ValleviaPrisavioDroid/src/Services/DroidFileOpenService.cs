/*
 * Opens documents and videos on Android. For a document, the file is first copied into the top
 * activity's external cache directory. It is then offered through an app chooser, with a Word MIME
 * type picked from the file extension. A video is handed to VideoActivity as a file URI string in
 * an intent extra. The current top activity is resolved again on every call. The IFileOpenService
 * members are explicit implementations that forward to the inherited OpenVideo and OpenDocument,
 * and the Native overrides hold the platform steps.
 */
using System.IO;
using Android.Content;
using Android.Net;

using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Droid.Views.Activities;

namespace Vallevia.Prisavio.Droid.Services
{
    public class DroidFileOpenService : BaseFileOpenService, IFileOpenService
    {
        private readonly IAdvancedHttpService _httpService;
        private readonly IMvxLanguageBinder _textSource;

        public DroidFileOpenService(IAdvancedHttpService httpService)
        {
            _httpService = httpService;
            _textSource = new MvxLanguageBinder("", "");
        }

        /// <summary>
        /// Streams src into dst in 1024-byte chunks until Read returns 0 or less, which includes
        /// the -1 end-of-stream value. Both streams are closed by the using blocks even if a read
        /// or write throws.
        /// </summary>
        public void Copy(Java.IO.File src, Java.IO.File dst)
        {
            using (var inputStream = new Java.IO.FileInputStream(src))
            {
                using (var outputStream = new Java.IO.FileOutputStream(dst))
                {
                    byte[] buf = new byte[1024];
                    int len;
                    while ((len = inputStream.Read(buf)) > 0)
                    {
                        outputStream.Write(buf, 0, len);
                    }
                }
            }
        }

        protected override void NativeOpenDocument(string docPath)
        {
            // Sets the path to the Document.
            Java.IO.File file = new Java.IO.File(docPath);
            // The copy keeps only the file name, e.g. ".../docs/report.docx" becomes "<external
            // cache>/report.docx". An earlier copy with the same name is overwritten.
            Java.IO.File file2 = new Java.IO.File(GetTopActivity().ExternalCacheDir.Path, Path.GetFileName(docPath));
            
            Copy(file, file2);

            Uri documentUri = Uri.FromFile(file2);
            Intent openFileIntent = new Intent(Intent.ActionView);

            string mimeType = string.Empty;
            // The extension test is case-insensitive, so ".DOCX" matches. Every other extension,
            // ".doc" included, gets the application/msword type.
            if (docPath.ToLower().EndsWith(".docx"))
            {
                mimeType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
            }
            else
            {
                mimeType = "application/msword";
            }

            openFileIntent.SetDataAndType(documentUri, mimeType);
            // SetFlags replaces any flags already on the intent rather than adding to them.
            openFileIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearWhenTaskReset);

            // The chooser title comes from the localized "ChooseApp" text.
            Intent chooserIntent = Intent.CreateChooser(openFileIntent, _textSource.GetText("ChooseApp"));

            GetTopActivity().StartActivity(chooserIntent);
        }

        private Android.App.Activity GetTopActivity()
        {
            return Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
        }

        protected override void NativeOpenVideo(string videoPath)
        {
            var intent = new Intent(GetTopActivity(), typeof(VideoActivity));
            intent.PutExtra(VideoActivity.VideoPathKey, Android.Net.Uri.Parse("file://"+ videoPath).ToString());

            GetTopActivity().StartActivity(intent);
        }

        #region Interface Compatibility loosen previously unusable access modifiers.
        /// <summary>
        /// These explicit implementations route interface calls to the inherited public entry
        /// points.
        /// </summary>
        void IFileOpenService.OpenVideo(string videoPath)
        {
            OpenVideo(videoPath);
        }

        void IFileOpenService.OpenDocument(string docPath)
        {
            OpenDocument(docPath);
        }
        #endregion
    }
}

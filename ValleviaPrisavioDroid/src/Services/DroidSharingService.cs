using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// PDF import and sharing through Android intents. A picked or received PDF is copied into the
    /// import folder of the cache, from where the notebook service moves it.
    /// </summary>
    public class DroidSharingService : ISharingService
    {
        public const int PickPdfRequestCode = 4711;
        private const string PdfMimeType = "application/pdf";
        private static TaskCompletionSource<string> _pendingPick;

        /// <summary>
        /// Copies the PDF the intent names (content or file URI) and returns the copy's path, or
        /// null when the intent names none.
        /// </summary>
        public string ImportFromContent(Activity activity, Intent intent)
        {
            var uri = intent?.Data;
            if (uri == null)
            {
                return null;
            }

            var folder = Path.Combine(activity.CacheDir.AbsolutePath, "import");
            Directory.CreateDirectory(folder);
            var target = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".pdf");
            using (var input = uri.Scheme == "file" ? File.OpenRead(uri.Path) : activity.ContentResolver.OpenInputStream(uri))
            using (var output = File.Create(target))
            {
                input.CopyTo(output);
            }
            return target;
        }

        /// <summary>
        /// Starts the file picker; the task completes when the activity hands the result to
        /// OnActivityResult, with null when nothing was picked.
        /// </summary>
        public Task<string> OpenPdfFile()
        {
            _pendingPick?.TrySetResult(null);
            _pendingPick = new TaskCompletionSource<string>();

            var intent = new Intent(Intent.ActionGetContent);
            intent.SetType(PdfMimeType);
            intent.AddCategory(Intent.CategoryOpenable);
            TopActivity.StartActivityForResult(Intent.CreateChooser(intent, new MvxLanguageBinder("", "").GetText("ChooseApp")), PickPdfRequestCode);
            return _pendingPick.Task;
        }

        /// <summary>
        /// For the activity's OnActivityResult: true when the result was the PDF pick.
        /// </summary>
        public static bool OnActivityResult(Activity activity, int requestCode, Result resultCode, Intent data)
        {
            if (requestCode != PickPdfRequestCode || _pendingPick == null)
            {
                return false;
            }

            var path = resultCode == Result.Ok ? new DroidSharingService().ImportFromContent(activity, data) : null;
            _pendingPick.TrySetResult(path);
            _pendingPick = null;
            return true;
        }

        public void SharedPdfFile(string filePath)
        {
            var intent = new Intent(Intent.ActionSend);
            intent.SetType(PdfMimeType);
            intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(filePath)));
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            TopActivity.StartActivity(Intent.CreateChooser(intent, Path.GetFileName(filePath)));
        }

        private static Activity TopActivity
        {
            get { return Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity; }
        }
    }
}

/*
 * Starts a PDF viewer activity for a local file or a URI, and renders first-page PNG thumbnails
 * through the EvviRa SDK. Every route calls Initialize before touching the SDK, and its flag
 * belongs to this instance. Local paths pass through LocalCopy before becoming file URIs.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Plugins.File;
using EvviRa;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Opens PDFs in the viewer activities and renders thumbnails through the EvviRa SDK, which is
    /// initialised with the licence key on first use.
    /// </summary>
    public class DroidEvviRaService : IEvviRaService
    {
        /// <summary>
        /// Intent extra key under which Show stores the title; an activity reading the title must
        /// use the same key.
        /// </summary>
        public const string TitleExtra = "Title";

        private readonly ICustomPresenter _presenter;
        private readonly IMvxResourceLoader _resourceLoader;
        private readonly IMvxFileStore _fileStore;
        private readonly ISettings _settings;
        private bool _initialized;

        public DroidEvviRaService(ICustomPresenter presenter, IMvxResourceLoader resourceLoader, IMvxFileStore fileStore, ISettings settings)
        {
            _presenter = presenter;
            _resourceLoader = resourceLoader;
            _fileStore = fileStore;
            _settings = settings;
        }

        public void ShowPdf(Type viewType, string localFile, string title)
        {
            // A local path becomes a file URI, after LocalCopy has possibly swapped it for the
            // copied blank notebook.
            Show(viewType, Android.Net.Uri.FromFile(new Java.IO.File(LocalCopy(localFile))), title);
        }

        public void ShowPdf(Type viewType, Uri uri, string title)
        {
            // The System.Uri crosses to Android through its string form.
            Show(viewType, Android.Net.Uri.Parse(uri.ToString()), title);
        }

        public void ShowPdf<TView>(string localFile, string title)
        {
            ShowPdf(typeof(TView), localFile, title);
        }

        public void ShowPdf<TView>(Uri uri, string title)
        {
            ShowPdf(typeof(TView), uri, title);
        }

        /// <summary>
        /// Renders the first page; nothing is written when no page could be rendered.
        /// </summary>
        public Task CreateThumbnail(string localFile, string localDestination)
        {
            // SDK setup, opening and rendering run on a worker thread; their exceptions fault the
            // returned task.
            return Task.Run(() =>
            {
                Initialize();
                var document = EvviRaGlobal.OpenDocument(Application.Context, Android.Net.Uri.FromFile(new Java.IO.File(localFile)));
                // Page index 0 is the first page; when OpenDocument returns null, nothing is
                // rendered or written.
                var bitmap = document == null ? null : EvviRaGlobal.RenderPage(Application.Context, document, 0, 210, 297);
                if (bitmap != null)
                {
                    // File.Create replaces an existing thumbnail at that path.
                    using (var stream = File.Create(localDestination))
                    {
                        bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                    }
                }
            });
        }

        private void Show(Type viewType, Android.Net.Uri uri, string title)
        {
            Initialize();
            var activity = _presenter.MainActivity;
            var intent = new Intent(activity, viewType);
            intent.SetDataAndType(uri, "application/pdf");
            intent.PutExtra(TitleExtra, title);
            activity.StartActivity(intent);
        }

        private void Initialize()
        {
            if (!_initialized)
            {
                EvviRaGlobal.Initialize(Application.Context, EvviraConfig.YourLicenseKey);
                _initialized = true;
            }
        }

        /// <summary>
        /// The blank notebook (Settings.BlankPdfPath) is a bundled resource: it is copied to the
        /// file store under the same path.
        /// </summary>
        private string LocalCopy(string localFile)
        {
            // Any other path, or a blank-notebook path with no bundled resource, is returned
            // unchanged.
            if (localFile != _settings.BlankPdfPath || !_resourceLoader.ResourceExists(localFile))
            {
                return localFile;
            }

            // The cast picks the WriteFile overload that takes a writer callback, so the resource
            // stream is copied straight into the file; the copy is made on every call, with no
            // check for an earlier one.
            _resourceLoader.GetResourceStream(localFile, input => _fileStore.WriteFile(localFile, (Action<Stream>)input.CopyTo));
            return _fileStore.NativePath(localFile);
        }
    }
}

/*
 * Loads a product's cover into an ImageView and is bound to the whole product view model rather
 * than to a URL. Book products go through DecodeAsync, which maps the image URL to a covers-folder
 * file and downloads it if it is missing. Notebook products pass their ImageUrl straight to
 * SetupImageSource as a local file path. Each new product cancels the earlier load. Two static
 * semaphores shared by all instances cap concurrent downloads at two and decodes at four.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Vallevia.Prisavio.Core;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using Vallevia.Prisavio.Droid.Extensions;

namespace Vallevia.Prisavio.Droid.Bindings
{
    /// <summary>
    /// MvvmCross present update/changes issues of binded image collection for this reason we register new implementation 
    /// that cover this case.
    /// </summary>
    public class ProductImageSoftLoadBinding : MvxAndroidTargetBinding
    {
        private static readonly SemaphoreSlim DownloadSemaphore = new SemaphoreSlim(2, 2);
        private readonly IDownloadService _downloadService;   
        private readonly IPathHelper _pathHelper;
        private static readonly SemaphoreSlim ThumbnailSemaphore = new SemaphoreSlim(4, 4);
        private CancellationTokenSource _tokenSource;
        private ProductViewModel _currentValue;

        public ProductImageSoftLoadBinding(View view)
            : base(view)
        {
            _downloadService = Mvx.Resolve<IDownloadService>();
            _pathHelper = Mvx.Resolve<IPathHelper>();
            _tokenSource = new CancellationTokenSource();
        }

        public override Type TargetType
        {
            get { return typeof(ProductViewModel); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        protected async override void SetValueImpl(object target, object val)
        {
            var value = val as ProductViewModel;

            // Products are compared by Id, so a new view model instance for the same product does
            // not reload. Null and non-product values are ignored.
            if (value == null || (_currentValue!=null && _currentValue.Id==value.Id)){
                return;
            }
            _currentValue = value;

            // The old token is cancelled before the new source is made, so any earlier load stops
            // at its next delay or token check.
            _tokenSource.Cancel();
            _tokenSource = new CancellationTokenSource();

            var imgView = (ImageView) target;
            // The view stays invisible while loading and becomes visible once the load returns,
            // whether or not a bitmap was set. Products that are neither books nor notebooks
            // become visible with no image.
            imgView.Visibility = ViewStates.Invisible;

            var b = imgView.GetRecyclableBitmap();
            if (b != null)
            {
                b.Recycle();
                imgView.SetImageDrawable(null);
            }

            try {
                if (value is AbstractBookProductViewModel){
                    await DecodeAsync(imgView, value.ImageUrl, _tokenSource.Token);
                } else if (value is NotebookProductViewModel){
                    await SetupImageSource(imgView, value.ImageUrl, _tokenSource.Token);
                }
                imgView.Visibility = ViewStates.Visible;
            } catch (TaskCanceledException){
                // Forgetting the current product lets a later binding of the same Id load again
                // instead of being skipped.
                _currentValue = null;
            }
        }

        private async Task DecodeAsync(ImageView imageView, string path, CancellationToken token)
        {
            // The 200 ms wait lets quick rebinding cancel a book load before any path mapping or
            // download.
            await Task.Delay(200, token);

            if (token.IsCancellationRequested || imageView == null || string.IsNullOrEmpty(path))
            {
                return;
            }

            string localCoverPath = await _pathHelper.MapUrlToLocalFile(path, AppDataFolders.CoversFolder);
            if (!_downloadService.FileExists(localCoverPath))
            {
                await DownloadSemaphore.WaitAsync();
                try { localCoverPath = await _downloadService.DownloadBookCover(path, token); }
                finally { DownloadSemaphore.Release(); }
            }

            if (localCoverPath == null || token.IsCancellationRequested)
            {
                return;
            }

            await SetupImageSource(imageView, localCoverPath, token);
        }

        private async Task SetupImageSource(ImageView imageView, string localCoverPath, CancellationToken token)
        {
            if (!Helper.FadeAnimationsBlackList.Contains(Build.Model))
            {
                Animation anim = AnimationUtils.LoadAnimation(imageView.Context, Resource.Animation.cover_fadein);
                imageView.StartAnimation(anim);
            }

            var parent = imageView.Parent as ViewGroup;
            // Without a parent there is no measured size, so only this step is retried every 400
            // ms until the view is attached or the token is cancelled.
            if (parent == null)
            {
                await Task.Delay(400, token);
                await SetupImageSource(imageView, localCoverPath, token);
                return;
            }

            (int width, int height) = CoreHelper.FittingDimensions(parent.MeasuredWidth, parent.MeasuredHeight);

            try {
                await ThumbnailSemaphore.WaitAsync();

                var bitmap = await localCoverPath.DecodeSampleSizeFromFileAsync(width, height);

                // Cancellation during decoding means a newer product owns the view, so the bitmap
                // is recycled without being shown. The semaphore is still released in finally.
                if (token.IsCancellationRequested){
                    bitmap.Recycle();
                    return;
                }

                imageView.SetImageBitmap(bitmap);

                if (imageView.Background == null){
                    imageView.SetBackgroundResource(Resource.Drawable.cover_border);
                }
            } catch (Java.Lang.OutOfMemoryError){
                Mvx.Error("OutOfMemoryError in ProductImageSoftLoadBinding");
            }
            catch (Exception e){
                Mvx.Error("UnknownError in ProductImageSoftLoadBinding: " + e.Message);
            } finally {
                ThumbnailSemaphore.Release();
            }

            imageView.Invalidate();
        }
    }
}

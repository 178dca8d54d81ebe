using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Droid.Views
{
    /// <summary>
    /// One pager item of the reader: a page, or two side by side in landscape, as thumbnail
    /// (lower) or full size (high) image.
    /// </summary>
    public class PagesCanvas : View
    {
        private readonly BookViewViewModel _viewModel;
        private List<Bitmap> _bitmaps = new List<Bitmap>();
        private bool? _high;

        public PagesCanvas(Context context, BookViewViewModel viewModel, int position) : base(context)
        {
            _viewModel = viewModel;
            PositionInViewPager = position;
        }

        public int PositionInViewPager { get; private set; }

        public void SetToHighResolution()
        {
            Load(true);
        }

        public void SetToLowerResolution()
        {
            Load(false);
        }

        private async void Load(bool high)
        {
            // _high starts null, so the first call always loads; repeating the current resolution
            // does nothing.
            if (_high == high)
            {
                return;
            }

            _high = high;
            // One page per item in portrait, two in landscape. Item 3 in landscape covers pages 6
            // and 7.
            var count = _viewModel.Orientation == ViewOrientation.Portrait ? 1 : 2;
            var bitmaps = new List<Bitmap>();
            for (var i = PositionInViewPager * count; i < (PositionInViewPager + 1) * count; i++)
            {
                var page = high ? await _viewModel.GetPageWithFullSize(i) : await _viewModel.GetPageWithThumbnail(i);
                // A missing page or file leaves a null slot, which OnDraw skips and leaves blank.
                var file = page == null ? null : high ? page.OriginalImage : page.Z50Image;
                bitmaps.Add(file == null ? null : await BitmapFactory.DecodeFileAsync(file));
            }

            // A later request for the other resolution wins over this one.
            var stale = _high != high;
            // The list that will not be shown is recycled: the new one if stale, otherwise the old
            // one.
            Recycle(stale ? bitmaps : _bitmaps);
            _bitmaps = stale ? _bitmaps : bitmaps;
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            for (var i = 0; i < _bitmaps.Count; i++)
            {
                if (_bitmaps[i] != null && !_bitmaps[i].IsRecycled)
                {
                    // Each bitmap starts at i times half the width, so the second page begins at
                    // the middle; the image is not scaled.
                    canvas.DrawBitmap(_bitmaps[i], i * Width / 2f, 0, null);
                }
            }
        }

        private static void Recycle(List<Bitmap> bitmaps)
        {
            // Null slots are skipped.
            bitmaps.ForEach(b => b?.Recycle());
        }

        protected override void Dispose(bool disposing)
        {
            Recycle(_bitmaps);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Shows one image file.
    /// </summary>
    public class ZoomableCanvas : View
    {
        private readonly string _path;
        private Bitmap _bitmap;

        public ZoomableCanvas(Context context, string path) : base(context)
        {
            _path = path;
        }

        public async void SetToHighResolution()
        {
            // Decoded only once; later calls reuse the bitmap.
            _bitmap = _bitmap ?? await BitmapFactory.DecodeFileAsync(_path);
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            if (_bitmap != null)
            {
                canvas.DrawBitmap(_bitmap, 0, 0, null);
            }
        }
    }

    /// <summary>
    /// Bitmaps taken from image views, recycled together by Run.
    /// </summary>
    public static class BitmapRecycler
    {
        private static readonly List<Bitmap> Bitmaps = new List<Bitmap>();

        public static void Collect(ImageView imageView)
        {
            var drawable = imageView.Drawable as Android.Graphics.Drawables.BitmapDrawable;
            if (drawable != null && drawable.Bitmap != null)
            {
                // The image view is cleared before Run recycles the bitmap, so it never draws a
                // recycled one.
                imageView.SetImageDrawable(null);
                Bitmaps.Add(drawable.Bitmap);
            }
        }

        public static void Run()
        {
            // Every collected bitmap is recycled, then the list is emptied for the next batch.
            Bitmaps.ForEach(b => b.Recycle());
            Bitmaps.Clear();
        }
    }
}

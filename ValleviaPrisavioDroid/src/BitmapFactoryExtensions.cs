/*
 * Decodes image files into downsampled bitmaps. The two-pass methods first decode with
 * InJustDecodeBounds, so BitmapFactory only fills OutWidth and OutHeight. They then pick an
 * InSampleSize from those sizes and the requested size, and decode again for real. The async paths
 * use CalculateInSampleSize2 and the sync path uses CalculateInSampleSize, so the same file and
 * size can give different factors.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using BitmapFactory = Android.Graphics.BitmapFactory;

namespace Vallevia.Prisavio.Droid
{
    public static class BitmapFactoryExtensions
    {
        public static async Task<Bitmap> DecodeSampleSizeFromFileAsync(string path, int sampleSize)
        {
            var options = new BitmapFactory.Options { InSampleSize = sampleSize };
            return await BitmapFactory.DecodeFileAsync(path, options);
        }

        public static async Task<int> GetSampleSizeFromFileAsync(string path, int reqWidth, int reqHeight)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            // With InJustDecodeBounds set, the decoder returns no bitmap, so the using block only
            // disposes a null; what this pass does is fill options.OutWidth and OutHeight.
            using (var temp = await BitmapFactory.DecodeFileAsync(path, options))
            { }

            return CalculateInSampleSize2(options, reqWidth, reqHeight);
        }

        public static async Task<Bitmap> DecodeSampleSizeFromFileAsync(this string path, int reqWidth, int reqHeight)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            using (var temp = await BitmapFactory.DecodeFileAsync(path, options))
            { }

            options.InSampleSize = CalculateInSampleSize2(options, reqWidth, reqHeight);

            // Must be reset to false, or the second decode would again return only the bounds.
            options.InJustDecodeBounds = false;
            return await BitmapFactory.DecodeFileAsync(path, options);
        }


        public static Bitmap DecodeSampleSizeFromFile(string path, int reqWidth, int reqHeight)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            using (var temp = BitmapFactory.DecodeFile(path, options))
            { }

            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeFile(path, options);
        }

        public static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            var height = (float)options.OutHeight;
            var width = (float)options.OutWidth;
            double inSampleSize = 1D;

            if (height > reqHeight || width > reqWidth)
            {
                // Divides along the smaller side. A 4000x3000 image with 1000x750 requested gives
                // 3000/750 = 4. The cast truncates, so 3000/800 = 3.75 becomes 3, and 1200x500
                // against 1000x1000 gives 500/1000 = 0.5, which becomes 0.
                inSampleSize = width > height ?
                                   height / (float)reqHeight
                                   : width / (float)reqWidth;
            }

            return (int)inSampleSize;
        }

        /// <summary>
        /// bestmögliche zahl für das BitmapFactory.Options.InSampleSize finden
        /// wichtig dass bitmaps skaliert werden können und keine auflösungsmatsch
        /// entsteht
        /// </summary>
        /// <param name="options"></param>
        /// <param name="reqWidth"></param>
        /// <param name="reqHeight"></param>
        /// <returns></returns>
        public static int CalculateInSampleSize2(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            var height = options.OutHeight;
            var width = options.OutWidth;

            // Rounds each ratio and takes the larger. A 4000x3000 image with 1000x1000 requested
            // gives 4 and 3, so the result is 4. Math.Round rounds halves to even, so a ratio of
            // 2.5 gives 2.
            var widthDiff = (int)Math.Round(width/(float)reqWidth);
            var heightDiff = (int)Math.Round(height/(float)reqHeight);
            //InSampleSize waeren bis zu dem wert moeglich
            if (widthDiff <= heightDiff)
            {
                return heightDiff;
            }

            return widthDiff;
        }
    }
}

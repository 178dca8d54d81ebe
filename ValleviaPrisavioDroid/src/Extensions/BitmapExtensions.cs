using Android.Graphics;

namespace Vallevia.Prisavio.Droid.Extensions
{
    public static class BitmapExtensions
    {
        /// <summary>
        /// Gets a <see cref="Rect"/> that describes the bounds of <paramref name="bitmap"/>.
        /// </summary>
        public static Rect GetSourceRect(this Bitmap bitmap)
        {
            // Right and bottom are exclusive. A 200x300 bitmap gives Rect(0, 0, 200, 300).
            return new Rect(0, 0, bitmap.Width, bitmap.Height);
        }
    }
}

/*
 * Supplies a two-page fragment pager. Page 0 shows MyBooksCoverGridFragment and page 1 shows
 * AllBooksCoverGridFragment, and each page takes the width fraction held in the shared static
 * PageWidth.
 */
using Android.Support.V4.App;
using Vallevia.Prisavio.Droid.Views.Fragments;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    public class BookshelfAdapter : FragmentPagerAdapter
    {
        /// <summary>
        /// Shared by all instances and returned for every page; it stays 0 until some caller sets
        /// it.
        /// </summary>
        public static float PageWidth;

        public BookshelfAdapter(FragmentManager fm) : base(fm)
        {
        }

        public BookshelfAdapter(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override float GetPageWidth(int position)
        {
            return PageWidth;
        }

        public override int Count
        {
            get { return 2; }
        }

        public override int GetItemPosition(Java.Lang.Object objectValue)
        {
            return 0;
        }

        /// <summary>
        /// Builds a new fragment on each call; any position other than 0 gives the all-books grid.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            if (position == 0)
                return new MyBooksCoverGridFragment();
            else
                return new AllBooksCoverGridFragment();
        }
    }
}

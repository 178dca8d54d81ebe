/*
 * Returns a ListView row for a position: the on-screen child if that position is visible, else a
 * fresh unattached view from the adapter.
 */
using Android.Views;

namespace Vallevia.Prisavio.Droid.Extensions
{
    public static class ListViewExtensions
    {
        public static View GetViewForPosition(this Android.Widget.ListView listView, int position)
        {
            var firstListItemPosition = listView.FirstVisiblePosition;
            var lastListItemPosition = firstListItemPosition + listView.ChildCount - 1;

            if (position < firstListItemPosition || position > lastListItemPosition)
            {
                return listView.Adapter.GetView(position, null, listView);
            }

            // With first visible position 10 and five children, position 12 is child 2.
            var childIndex = position - firstListItemPosition;
            return listView.GetChildAt(childIndex);
        }
    }
}

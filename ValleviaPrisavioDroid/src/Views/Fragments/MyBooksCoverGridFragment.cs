/*
 * Shows the shared book-cover grid using the FragmentMyBooks layout, and fills it from the view
 * model's UserBooks collection.
 */
using Android.OS;
using Android.Views;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Droid.Views.Fragments
{
    public class MyBooksCoverGridFragment : BooksCoverGridFragment
    {
        protected override int Layout
        {
            get { return Resource.Layout.FragmentMyBooks; }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // The grid only exists after base.OnCreateView has inflated the layout, so the items
            // source is set after that call.
            BooksGridView.ItemsSource = GetViewModel().UserBooks;

            return view;
        }
    }
}

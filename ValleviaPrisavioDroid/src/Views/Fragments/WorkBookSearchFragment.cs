/*
 * Builds the workbook search screen from three views. The text field pushes every change into the
 * view model's SearchText. The results list shows SearchResults and runs SelectResultCommand on a
 * tapped item. The history list shows SearchHistory and copies a tapped entry back into the field.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Vallevia.Prisavio.Droid.Views.Adapters;

namespace Vallevia.Prisavio.Droid.Views.Fragments
{
    /// <summary>
    /// The workbook search: typing searches, a result opens its exercise, a history entry is
    /// searched again.
    /// </summary>
    public class WorkBookSearchFragment : PrisavioBaseFragment
    {
        public WorkBookSearchFragment(IMvxBundle parameters) : base(typeof(WorkBookSearchViewModel), parameters)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var search = (WorkBookSearchViewModel)ViewModel;
            var context = (IMvxAndroidBindingContext)BindingContext;
            var view = this.BindingInflate(Resource.Layout.workbook_search_fragment, null);

            var input = view.FindViewById<EditText>(Resource.Id.search_input);
            // The view model receives every single edit, not only the finished text.
            input.TextChanged += (sender, e) => search.SearchText = input.Text;

            var results = view.FindViewById<ListView>(Resource.Id.search_results);
            results.Adapter = new CinderellaSearchResultsAdapter(Activity, context) { ItemsSource = search.SearchResults, ItemTemplateId = Resource.Layout.workbook_search_result };
            // The tapped position indexes SearchResults, the same collection the adapter shows,
            // and that item is passed to the command.
            results.ItemClick += (sender, e) => search.SelectResultCommand.Execute(search.SearchResults[e.Position]);

            var history = view.FindViewById<ListView>(Resource.Id.search_history);
            history.Adapter = new MvxAdapter(Activity, context) { ItemsSource = search.SearchHistory, ItemTemplateId = Resource.Layout.workbook_search_recommendation };
            // Setting the field's text raises TextChanged, so the handler above sets SearchText.
            // Picking a history entry therefore searches for it again.
            history.ItemClick += (sender, e) => input.Text = search.SearchHistory[e.Position];
            return view;
        }
    }
}

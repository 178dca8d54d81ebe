/*
 * Lists the view model's homework items, and clicking one runs ShowExerciseCommand with that item.
 * The adapter and click handler are attached in OnResume, and the handler is removed in OnPause.
 * This way only one handler is attached while the screen is in the foreground. Back first tries to
 * close an open modal and leaves the screen only if none was closed.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid.Views.Adapters;
using System.Linq;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    [Activity(Label = "WorkBookNotesWorkBookHomeworkView")]
    public class WorkBookHomeworkView : WorkBookViewWithIndex<WorkBookHomeworkViewModel>, IViewWithIndex
    {
        [InjectView(Resource.Id.homeworkItems)]
        private ListView _homeworkItems;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before injection, or the homework list field would not be
            // found.
            SetContentView(Resource.Layout.WorkBookHomeworkView);

            ViewInjector.AutoInjectViews(this);

        }

        protected override void OnResume()
        {
            base.OnResume();

            // A new adapter is created on every resume, so the list is rebuilt from HomeworkItems
            // each time the screen returns.
            _homeworkItems.Adapter = new HomeworkItemsAdapter(this, BindingContext, ViewModel.HomeworkItems);
            _homeworkItems.ItemClick += HomeworkItemClicked;
        }

        protected override void OnPause()
        {
            base.OnPause();
            // This undoes the subscription from OnResume. Without it, each resume would add
            // another handler and a click would run the command several times.
            _homeworkItems.ItemClick -= HomeworkItemClicked;
        }

        void HomeworkItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A position outside the collection gives null, and the command is then executed with
            // null.
            var selected = ViewModel.HomeworkItems.ElementAtOrDefault(e.Position);
            ViewModel.ShowExerciseCommand.Execute(selected);
        }

        public override void OnBackPressed()
        {
            // When CloseModal reports true, the press is used up by closing the modal and the
            // activity stays.
            if (CloseModal())
            {
                return;
            }

            base.OnBackPressed();
        }
    }
}

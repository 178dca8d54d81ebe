/*
 * Shows a notes list under three horizontal filter strips for topics, texts and exercises, all
 * bound to the view model. When the view model reports that one of these collections changed, each
 * non-empty collection gets a shared "all" entry with index -1 at its front, and that entry is
 * selected. Picking an "all" entry clears that level's selection, and picking a real item sets it
 * and marks the deeper levels' "all" entries selected. The notes adapter is rebuilt on each
 * resume, and its click handler is attached on resume and detached on pause.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Cirrious.CrossCore.Converters;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid.Views.Fragments;
using Android.Views;
using Android.Views.InputMethods;
using Cirrious.CrossCore.Core;
using Vallevia.Prisavio.Droid.Views.Adapters;
using Vallevia.Prisavio.Core.ViewModels;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
	[Activity (Label = "WorkBookNotesView")]			
	public class WorkBookNotesView : WorkBookViewWithIndex<WorkBookNotesViewModel>, IViewWithIndex
	{
		/// <summary>
		/// These entries are compared by reference, both in the click handlers and when checking
		/// whether a collection already starts with them, so the same instances must be reused for
		/// the life of the activity.
		/// </summary>
		private readonly Topic _allTopics = new Topic { Index = -1, Title = "Alle Topics" };
		private readonly Text _allTexts = new Text { Index = -1, Title = "Alle Texte" };
		private readonly Exercise _allExercises = new Exercise { Index = -1, Title = "Alle Exercises" };

		[InjectView(Resource.Id.linearlayout_level1)]
		private ExtendedMvxLinearLayout _level1;
		[InjectView(Resource.Id.scrollview_level1)]
		private HorizontalScrollView _level1SScrollView;

		[InjectView(Resource.Id.linearlayout_level2)]
		private ExtendedMvxLinearLayout _level2;
		[InjectView(Resource.Id.scrollview_level2)]
		private HorizontalScrollView _level2SScrollView;

		[InjectView(Resource.Id.linearlayout_level3)]
		private ExtendedMvxLinearLayout _level3;
		[InjectView(Resource.Id.scrollview_level3)]
		private HorizontalScrollView _level3SScrollView;

		[InjectView(Resource.Id.listview_notes)]
		private ListView _noteItems;

		/// <summary>
		/// Set the first time the topic list is seen already starting with its "all" entry, so that
		/// branch re-selects the entry at most once per activity instance.
		/// </summary>
		private bool _allTopicsSet;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView(Resource.Layout.WorkBookNotesView);
			// Must run before SetupBinding, which dereferences the injected layouts.
			ViewInjector.AutoInjectViews(this);


			SetupBinding();
		}


		void SetupBinding()
		{
			var set = this.CreateBindingSet<WorkBookNotesView, WorkBookNotesViewModel>();
			set.Bind(_level1).For(v => v.ItemsSource).To(vm => vm.Topics);
			set.Bind(_level2).For(v => v.ItemsSource).To(vm => vm.Texts);
			set.Bind(_level3).For(v => v.ItemsSource).To(vm => vm.Exercises);
			set.Apply();

			_level1.ItemClick = new MvxCommand<Topic>(topic =>
			{
				// The "all" topic selects every level's "all" entry and clears only the topic
				// selection in the view model.
				if (topic == _allTopics)
				{
					ViewModel.SelectedTopic = null;
					topic.IsSelected = _allTexts.IsSelected = _allExercises.IsSelected = true;
					return;
				}

				ViewModel.SelectedTopic = topic;
				_allTexts.IsSelected = _allExercises.IsSelected = true;
			});
			_level2.ItemClick = new MvxCommand<Text>(text =>
			{
				if (text == _allTexts)
				{
					ViewModel.SelectedText = null;
					_allTexts.IsSelected = _allExercises.IsSelected = true;
					return;
				}

				ViewModel.SelectedText = text;
				_allExercises.IsSelected = true;
			});
			_level3.ItemClick = new MvxCommand<Exercise>(exercise =>
			{
				if (exercise == _allExercises)
				{
					ViewModel.SelectedExercise = null;
					_allExercises.IsSelected = true;
					return;
				}
				ViewModel.SelectedExercise = exercise;
			});


			// Subscribed after the bindings are applied, so the handler sees the collections the
			// bindings deliver.
			ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
		}

		private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			// An empty or null name is the usual signal that every property changed.
			if (string.IsNullOrEmpty(args.PropertyName) || args.PropertyName == "Topics" || args.PropertyName == "Texts" || args.PropertyName == "Exercises")
			{
				var topics = ViewModel?.Topics;
				if (topics?.FirstOrDefault() != null)
				{
					if (topics.FirstOrDefault() != _allTopics)
					{
						// Raising "Topics" after the insert brings a new notification into this
						// handler. On that pass the first item is the "all" entry, so the else
						// branch sets the flag and raises again. A third pass then matches neither
						// branch.
						topics.Insert(0, _allTopics);
						ViewModel.SelectedTopic = null;
						_allTopics.IsSelected = true;
						ViewModel.RaisePropertyChanged("Topics");
					}
					else if(_allTopicsSet == false)
					{
						_allTopicsSet = true;
						ViewModel.SelectedTopic = null;
						_allTopics.IsSelected = true;
						ViewModel.RaisePropertyChanged("Topics");
					}
				}

				CheckIfListNeedsScrolling(_level1, _level1SScrollView);

				var texts = ViewModel?.Texts;
				// A null or empty collection is left untouched; a list whose first item is already
				// the "all" entry gets no second copy.
				if (texts?.FirstOrDefault() != null && texts.FirstOrDefault() != _allTexts)
				{
					texts.Insert(0, _allTexts);
					ViewModel.SelectedText = null;
					_allTexts.IsSelected = true;
					ViewModel.RaisePropertyChanged("Texts");
				}

				CheckIfListNeedsScrolling(_level2, _level2SScrollView);

				var exercises = ViewModel?.Exercises;
				if (exercises?.FirstOrDefault() != null && exercises.FirstOrDefault() != _allExercises)
				{
					exercises.Insert(0, _allExercises);
					ViewModel.SelectedExercise = null;
					_allExercises.IsSelected = true;
					ViewModel.RaisePropertyChanged("Exercises");
				}

				CheckIfListNeedsScrolling(_level3, _level3SScrollView);
			}
		}


		protected override void OnResume()
		{
			base.OnResume ();

			// The adapter reads ViewModel.CurrentNotes and is recreated on every resume.
			_noteItems.Adapter = new NoteItemsAdapter (this, (IMvxAndroidBindingContext)BindingContext, ViewModel.CurrentNotes);
			_noteItems.ItemClick += NoteItemClicked;
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			// Pairs with the subscription in OnResume so repeated resumes do not stack handlers.
			_noteItems.ItemClick -= NoteItemClicked;
		}
	

		private void NoteItemClicked (object sender, AdapterView.ItemClickEventArgs e)
		{
			// A position past the end yields null, and the click is then ignored.
			var item = ViewModel.CurrentNotes.ElementAtOrDefault (e.Position);

			if (item != null) {
				this.ViewModel.ShowNoteCommand.Execute (item.Item);
			}
		}

		public override void OnBackPressed()
		{
			// When CloseModal returns true, the back press stops here and the activity stays open.
			if (CloseModal())
				return;
			base.OnBackPressed();
		}

		private async void CheckIfListNeedsScrolling(ExtendedMvxLinearLayout listView, HorizontalScrollView scrollView, ImageView moreImage = null)
		{
			listView.Invalidate();
			if (moreImage != null) moreImage.Visibility = ViewStates.Gone;
			// The 100 ms wait gives layout time to assign widths before they are read. Example: a
			// scroll view 300 wide with 10 padding on each side and a child 290 wide gives 300 <
			// 310, so the content overflows.
			await System.Threading.Tasks.Task.Delay(100);
			bool tmpProceedImageVisible = false;
			View child = scrollView.GetChildAt(0);
			if (child != null)
			{
				int childWidth = child.Width;
				tmpProceedImageVisible = scrollView.Width < childWidth + scrollView.PaddingLeft + scrollView.PaddingRight;
			}
			if (moreImage != null) moreImage.Visibility = tmpProceedImageVisible ? ViewStates.Visible : ViewStates.Gone;
		}

	}
}

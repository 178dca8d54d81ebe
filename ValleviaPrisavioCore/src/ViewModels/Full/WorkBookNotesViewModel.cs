/*
 * Lists a workbook's notes, narrows them by drilling from topic to text to exercise, and lets the
 * user open a note or delete selected ones. InitFromBundle must run before Start, which loads the
 * workbook by the parsed id, fills Topics and loads the first notes. Each selection setter flags
 * the chosen item, rebuilds the child list and clears the lower selections. Because clearing
 * cascades down to SelectedExercise, a selection change ends by reloading CurrentNotes.
 * GetNotesToAdd picks the query from the deepest non-null selection, and the edit-mode base class
 * works on CurrentNotes for deletion.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Full {
	public class WorkBookNotesViewModel : EditModeBasePageViewModel {
		private readonly IWorkBookService _workbookService;
		private int _workbookId;
		private Topic _selectedTopic;
		private Text _selectedText;
		private Exercise _selectedExercise;

		public WorkBookNotesViewModel( 
			IMvxMessenger messenger, INetworkService networkService, ISettings settings, 
			IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, 
			ISessionService sessionService, IWorkBookService workbookService, IBookOpenService bookOpenService) 
			: base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService) 
		{
			_workbookService = workbookService;
			CurrentNotes = new SmartCollection<WorkBooNoteCellItem>();
		}

		public const string WorkbookIdKey = "WorkbookId";

		protected override void InitFromBundle (IMvxBundle parameters)
		{
			// int.Parse throws if the bundle lacks the key or holds a non-numeric value, and Start
			// depends on this id.
			_workbookId = int.Parse(parameters.Data[WorkbookIdKey]);
			base.InitFromBundle (parameters);
		}

		public override async void Start ()
		{
			base.Start ();
			Workbook = await _workbookService.GetWorkBook(_workbookId);
			Topics = new SmartCollection<Topic>(Workbook.Topics);
			await SetCurrentNotes ();
			RaiseAllPropertiesChanged ();
		}

		public SmartCollection<Topic> Topics { get; set; }
		public SmartCollection<Text> Texts { get; set; }
		public SmartCollection<Exercise> Exercises { get; set; }

		public Topic SelectedTopic
		{
			get { return _selectedTopic; }
			set
			{
				// Flag the new value first so it is marked even if it is not in Topics; the loop
				// then sets IsSelected only on the topic equal to value and clears the rest.
				if (value != null) {
					value.IsSelected = true;
				}
				foreach (var topic in Topics) {
					topic.IsSelected = topic == value;
				}
				SetProperty(ref _selectedTopic, value);
				if (value == null)
					Texts = new SmartCollection<Text>();
				else {
					Texts = new SmartCollection<Text>(Workbook.GetTextsForTopicIndex(value.Index));
				}
				// A new topic makes any exercise list from the previous text stale, so exercises
				// start empty until a text is chosen.
				Exercises = new SmartCollection<Exercise>();
				RaisePropertyChanged (() => Topics);
				RaisePropertyChanged (() => Texts);
				RaisePropertyChanged (() => Exercises);

				// Setting SelectedText to null runs its setter, which clears SelectedExercise and
				// so reloads the notes at topic scope.
				SelectedText = null;
				SelectedExercise = null;
			}
		}

		public Text SelectedText
		{
			get { return _selectedText; }
			set
			{
				if (value != null) {
					value.IsSelected = true;
				}
				foreach (var text in Texts) {
					text.IsSelected = text == value;
				}
				SetProperty (ref _selectedText, value);
				if (value == null)
					Exercises = new SmartCollection<Exercise>();
				else
					Exercises = new SmartCollection<Exercise> (Workbook.GetExercisesForTextIndex (value.Index));
				RaisePropertyChanged (() => Texts);
				RaisePropertyChanged (() => Exercises);
				// Resetting the exercise reloads notes at text scope, or at topic scope when value
				// is null.
				SelectedExercise = null;
			}
		}

		public Exercise SelectedExercise
		{
			get { return _selectedExercise; }
			set
			{
				if (value != null) {
					value.IsSelected = true;
				}
				foreach (var exercise in Exercises) {
					exercise.IsSelected = exercise == value;
				}
				SetProperty(ref _selectedExercise, value);
				RaisePropertyChanged (() => Exercises);
				// Reloads CurrentNotes for the deepest selection that is set; with value null, the
				// scope moves up one level.
				SetCurrentNotes ();
			}
		}

		public WorkBook Workbook { get; set; }
		public SmartCollection<WorkBooNoteCellItem> CurrentNotes { get; set; }

		private async Task SetCurrentNotes()
		{
			// All wrapped items are built first, so CurrentNotes is cleared and refilled only
			// after the awaited query has returned.
			var notes = await GetNotesToAdd ();
			var newNotes = new List<WorkBooNoteCellItem> ();
			foreach (var note in notes) {
				// The callback lets each cell's selection change refresh IsAnySelected and the
				// delete command text.
				var newNote = new WorkBooNoteCellItem (note, () => { SelectionChangedAction(); }) {
					Index = note.ExerciseIndex.ToString (),
					Preview = note.Text,
					Path = _workbookService.GetPathForExercise (Workbook, Workbook.GetExercise (note.ExerciseIndex)),
					ExerciseNumber = Workbook.GetExerciseNumber (note.ExerciseIndex),
					Page = "Seite " + Workbook.GetExercise (note.ExerciseIndex).Page
				};
				newNotes.Add (newNote);
			}
			CurrentNotes.Clear ();
			CurrentNotes.AddRange (newNotes);
		}

		private void SelectionChangedAction ()
		{
			RaisePropertyChanged (() => IsAnySelected);
			RaisePropertyChanged (() => DeleteSelectedItemCommandText);
		}

		/// <summary>
		/// Example: a topic and a text are selected but no exercise, so the notes for that text are
		/// returned.
		/// </summary>
		private async Task<IList<WorkBookNote>> GetNotesToAdd()
		{
			if (SelectedTopic == null)
				return await _workbookService.GetNotesForWorkbook (Workbook.Id);
			if (SelectedText == null)
				return await _workbookService.GetNotesForTopic (Workbook.Id, SelectedTopic.Index);
			if (SelectedExercise == null)
				return await _workbookService.GetNotesForText (Workbook.Id, SelectedText.Index);
			return await _workbookService.GetNotesForExercise (Workbook.Id, SelectedExercise.Index);
		}

		public ICommand ShowNoteCommand
		{
			get { return new MvxCommand<WorkBookNote> (ShowNote); }
		}

		private void ShowNote(WorkBookNote item)
		{
			var bundle = new MvxBundle ();
			// Passes the workbook id, the note's exercise index and the note id as strings in the
			// bundle.
			bundle.Data.Add ("Id", _workbookId.ToString ());
			bundle.Data.Add ("Index", item.ExerciseIndex.ToString ());
			bundle.Data.Add ("NoteId", item.Id.ToString());
			ShowViewModel<WorkBookViewModel> (bundle);
		}

		public ICommand RemoveNotesCommand
		{
			get { return new MvxCommand<int[]> (RemoveNotes); }
		}

		private async void RemoveNotes(int[] noteIds)
		{
			await _workbookService.RemoveNotes (noteIds);
			await SetCurrentNotes ();
		}

		protected override IEnumerable<EditModeModel> GetItems ()
		{
			return CurrentNotes;
		}

		protected override async void DeleteSelectedItem ()
		{
			// ToList snapshots the selected cells, because SetCurrentNotes below clears
			// CurrentNotes.
			var toDelete = CurrentNotes.Where (x => x.IsSelected).ToList ();
			await _workbookService.RemoveNotes (toDelete.Select (x => x.Item.Id).ToArray ());
			await SetCurrentNotes ();
			// Edit mode is left only after the list has been refreshed.
			CancelEditModeCommand.Execute (null);
		}
	}
}

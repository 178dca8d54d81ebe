/*
 * Backs a three-level workbook index of topics, texts and exercises, using a selectable cell type
 * for rows; a plain search-result record sits alongside. InitFromBundle reads the workbook id,
 * homework mode and a starting exercise index, loads the workbook, records a page view and fills
 * each level with the row chosen from that exercise. Picking a topic refills the texts and empties
 * the exercises, and picking a text refills the exercises. Picking an exercise either toggles it
 * as homework or opens the workbook at it. The Selection fields are row positions into the
 * matching Section collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using System.Threading.Tasks;
using Beltavio.Core;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Workbook
{
	/// <summary>
	/// A row in one of the three lists. Index, title and description are copied from the source
	/// once; only IsHomework and Selected raise change notifications.
	/// </summary>
	public class WorkbookIndexCellItem: MvxNotifyPropertyChanged
	{
		/// <summary>
		/// Stays null unless SetSection2Items fills it in homework mode.
		/// </summary>
		private bool? _isHomework;
		private bool _selected;

		public WorkbookIndexCellItem(IObjectWithIndexTitleDescription obj)
		{
			Index = obj.Index;
			Title = obj.Title;
			Description = obj.Description;
		}
		public int Index { get; set;}
		public string Title {get; set;}
		public string Description {get; set;}
		public bool? IsHomework {
			get {return _isHomework;}
			set {SetProperty(ref _isHomework, value);}
		}
		public bool Selected {
			get {return _selected;}
			set {SetProperty(ref _selected, value);}
		}

	}

	public class WorkbookSearchResult
	{
		public enum SearchResultType
		{
			Normal = 0,
			Note = 1,
			Homework = 2
		}

		public SearchResultType ResultType { get; set; }
		/// <summary>
		/// These getters let bindings test ResultType directly instead of comparing enum values.
		/// </summary>
		public bool IsNormalResultType { get { return ResultType == SearchResultType.Normal; } }
		public bool IsNoteResultType { get { return ResultType == SearchResultType.Note; } }
		public bool IsHomeworkResultType { get { return ResultType == SearchResultType.Homework; } }

		public int TextIndex { get; set; }
		public List<string> Path { get; set; }

		public string Title { get; set; }
		public string Snippet { get; set; }
		public int Index { get; set; }
		public string SearchTerm { get; set; }
		public int Page { get; set; }

		public int NoteId { get; set; } 
		public string ExerciseNumber { get; set; }
	}

	public class WorkBookIndexViewModel : PrisavioPartialViewModel
	{
		/// <summary>
		/// Bundle values are strings; the id and index are parsed with int.Parse and homework mode
		/// with bool.Parse.
		/// </summary>
		public const string HomeworkModeKey = "HomeworkMode";
		public const string IndexKey = "Index";
		public const string IdKey = "IdKey";
		private readonly IWorkBookService _workBookService;
		private readonly IBeltavioService _beltavioService;
		private readonly IMvxMessenger _messenger;
		private WorkBook _workBook;
		public WorkBookIndexViewModel (IWorkBookService workBookService, IBeltavioService beltavioService,IMvxMessenger messenger) : base ()
		{
			_workBookService = workBookService;
			_beltavioService = beltavioService;
			_messenger = messenger;
			Section0Items = new SmartCollection<WorkbookIndexCellItem>();
			Section1Items = new SmartCollection<WorkbookIndexCellItem>();
			Section2Items = new SmartCollection<WorkbookIndexCellItem>();
		}

		/// <summary>
		/// Returns 0 when the key is absent, and that 0 goes to GetExercise like any other index. A
		/// present value must parse as an integer.
		/// </summary>
		private int Extract(IMvxBundle bundle, string key)
		{
			string value;
			if (bundle.Data.TryGetValue(key, out value)) 
				return int.Parse (value);
			return 0;
		}

		protected async override void InitFromBundle (IMvxBundle parameters)
		{
			base.InitFromBundle (parameters);

			int id;
			try{
				// Any failure reading the id, whether the key is missing or the value is not a
				// number, surfaces as one exception with a fixed message.
				id = int.Parse(parameters.Data[IdKey]);
			}catch(Exception){
				throw new Exception("Error getting workbookId from Bundle in WorkBookindexViewModel");
			}

			// Homework mode is off when the key is missing; a value that is present must parse as
			// a bool.
			string homeworkHelber = "false";
			if (parameters.Data.TryGetValue(HomeworkModeKey, out homeworkHelber))
				IsInHomeworkMode = bool.Parse(homeworkHelber);
			else
				IsInHomeworkMode = false;

			if (IsInHomeworkMode) {
				Title = "Hausaufgaben hinzufügen";
				CloseActionTitle = "Fertig";
			}else{
				Title = "Inhaltsverzeichnis";
				CloseActionTitle = "Abbrechen";
			}	
			// Title and CloseActionTitle are plain auto-properties, so their change notifications
			// are raised by hand.
			RaisePropertyChanged (() => Title);
			RaisePropertyChanged (() => CloseActionTitle);

			WorkBook = await _workBookService.GetWorkBook(id);
			if (IsInHomeworkMode)
				_beltavioService.Session.AddPageView (BeltavioWorkbookContent.ShowTaskListIndex (WorkBook.BookInfo.Isbn));
			else
				_beltavioService.Session.AddPageView (BeltavioWorkbookContent.ShowIndex (WorkBook.BookInfo.Isbn));
			// The requested exercise decides the starting row at all three levels. If GetExercise
			// finds nothing, the first exercise is used, and its text and topic pick the other two
			// rows.
			int index = Extract(parameters, IndexKey);
			var exercise = WorkBook.GetExercise(index);
			if (exercise == null)
				exercise = WorkBook.GetExercises().FirstOrDefault();
			var text = WorkBook.GetText(exercise.TextIndex);
			var topic = WorkBook.GetTopic(exercise.TopicIndex);

			IList<Topic> topics = WorkBook.GetTopics();
			IList<Text> texts = WorkBook.GetTextsForTopicIndex(topic.Index);
			IList<Exercise> exercises = WorkBook.GetExercisesForTextIndex(text.Index);

			// IndexOf gives row positions within each list, not the objects' Index values. A
			// missing entry gives -1, which Select turns into the last row.
			Selection0 = topics.IndexOf(topic);
			Selection1 = texts.IndexOf(text);
			Selection2 = exercises.IndexOf(exercise);

			Section0Items.AddRange(topics.Select(t => new WorkbookIndexCellItem(t)).ToList());
			Select (Section0Items, Selection0);

			Section1Items.AddRange(texts.Select(t => new WorkbookIndexCellItem(t)).ToList());
			Select (Section1Items, Selection1);

			// Awaited after Selection1 is set, because SetSection2Items reads Section1Selection to
			// choose which exercises to load.
			await SetSection2Items ();
			Select (Section2Items, Selection2);
		}

		public bool IsInHomeworkMode{ get; set; }

		public string CloseActionTitle {get; set; }
		public string Title {get; set; }

		public WorkBook WorkBook {
			get {return _workBook;}
			set {SetProperty(ref _workBook, value);}
		}

		/// <summary>
		/// The SectionNSelection getters index the lists with these positions, so an out-of-range
		/// position makes the getter throw.
		/// </summary>
		public int Selection0;
		public WorkbookIndexCellItem Section0Selection { get { return Section0Items [Selection0]; } }

		public int Selection1;
		public WorkbookIndexCellItem Section1Selection { get { return Section1Items [Selection1]; } }

		public int Selection2;
		public WorkbookIndexCellItem Section2Selection { get { return Section2Items [Selection2]; } }

		public SmartCollection<WorkbookIndexCellItem> Section0Items { get; set;}
		public SmartCollection<WorkbookIndexCellItem> Section1Items { get; set;}
		public SmartCollection<WorkbookIndexCellItem> Section2Items { get; set;}

		/// <summary>
		/// Clears every flag, then marks one row. If the position is out of range, position 0 (an
		/// empty list) marks nothing and any other value marks the last row; for example, position
		/// 7 on three items marks the third.
		/// </summary>
		private void Select(IList<WorkbookIndexCellItem> items, int position)
		{
			foreach (var item in items)
			{
				item.Selected = false;
			}
			var newItem = items.ElementAtOrDefault(position) ?? (position == 0 ? items.FirstOrDefault() : items.LastOrDefault());
			if (newItem == null) 
        	    return;
        	newItem.Selected = true;
		}

		/// <summary>
		/// Texts are reloaded from the chosen topic's Index and the exercises are emptied.
		/// Selection1 keeps its old value, and no text row is marked.
		/// </summary>
		public void SetSelection0(int rowIdx)
		{
			Selection0 = rowIdx; 
			Select(Section0Items, rowIdx);

			Section1Items.Clear();
			Section1Items.AddRange (WorkBook.GetTextsForTopicIndex (Section0Selection.Index).Select (t => new WorkbookIndexCellItem (t)).ToList ());
			Section2Items.Clear ();
		}

		public void SetSelection1(int rowIdx)
		{
			Selection1 = rowIdx;
			Select(Section1Items, rowIdx);
			// Not awaited, so the exercise rows may be filled after this method returns.
			SetSection2Items ();
		}

		/// <summary>
		/// Maps the selected row back to an exercise through the row's Index, and returns null when
		/// no row exists at Selection2.
		/// </summary>
		private Exercise GetSelectedExercise()
		{
			var item = Section2Items.ElementAtOrDefault (Selection2);
			if (item == null)
				return null;
			return WorkBook.GetExercise (item.Index);
		}

		public async void SetSelection2(int rowIdx)
		{
			Selection2 = rowIdx;
			Select(Section2Items, rowIdx);
			Exercise ex = GetSelectedExercise ();
			if (ex == null)
				return;

			// A row already marked as homework is removed; otherwise a page view is recorded and
			// the exercise is added. The row flag flips only after the service call. Outside
			// homework mode, the exercise's Index is passed under IndexKey to open the workbook.
			if (IsInHomeworkMode) {
				var itemToChange = Section2Items [rowIdx];
				if (itemToChange.IsHomework.Value) {
					await _workBookService.RemoveHomework (_workBook.Id, new[] { ex.Index });
				} else {
					_beltavioService.Session.AddPageView (BeltavioWorkbookContent.TaskListIndexAddTask (WorkBook.BookInfo.Isbn));
					await _workBookService.AddHomework (_workBook.Id, ex.Index);
				}
				itemToChange.IsHomework = !itemToChange.IsHomework.Value;
			} else { 
				MvxBundle param = new MvxBundle ();
				param.Data.Add (IndexKey, ex.Index.ToString ());
				ShowViewModel<WorkBookViewModel> (param);
			}
			// Published after either branch, including after navigation.
			_messenger.Publish (new HomeworkChangedMessage (this));
		} 

		private async Task SetSection2Items()
		{
			Section2Items.Clear ();
			List<WorkbookIndexCellItem> exercises;
			// If the text lookup throws, for example because Selection1 is -1 or past the end of
			// the list, the exercise list is left empty.
			try{
				exercises = WorkBook.GetExercisesForTextIndex (Section1Selection.Index).Select (t => new WorkbookIndexCellItem (t)).ToList ();
			}catch { 
				exercises = new List<WorkbookIndexCellItem>();
			}
			if(IsInHomeworkMode){
				// Each row's IsHomework is set by whether its Index is among the stored homework
				// indices; outside homework mode it stays null.
				var homeworkIndizes = await _workBookService.GetHomework(_workBook.Id);
				foreach (var exercise in exercises)
				{
					exercise.IsHomework = homeworkIndizes.Contains(exercise.Index);
				}
			}
			Section2Items.AddRange (exercises);
		}
	}
}

/*
 * Searches one workbook's exercises, the user's notes and the homework exercises as the user
 * types, and navigates to a chosen hit. The workbook id comes from the navigation bundle. Start
 * then loads the workbook, its saved search history, the homework indices and the notes. Each
 * change to SearchText starts a search that waits 500 ms and is dropped if a newer search has
 * begun. Searches that run before loading finishes produce no results, so Start repeats the search
 * for any text already entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;

using Cirrious.MvvmCross.ViewModels;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Workbook
{
	public class WorkBookSearchViewModel : PrisavioPartialViewModel
	{
		public const string WorkBookIdKey = "WorkBookId";

		private readonly IWorkBookService _workBookService;

		private readonly IBeltavioService _beltavioService;

		/// <summary>
		/// Stays 0 when the bundle has no WorkBookId entry.
		/// </summary>
		private int _workBookdId;

		private WorkBook _workBook;
		private string _searchText;

		private IList<int> _homework;
		private IList<WorkBookNote> _notes;

		public WorkBookSearchViewModel(IWorkBookService workBookService, IBeltavioService beltavioService)
		{
			_workBookService = workBookService;
			_beltavioService = beltavioService;

			SearchResults = new SmartCollection<WorkbookSearchResult>();
			SearchHistory = new SmartCollection<string>();
		}

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			if (parameters.Data.ContainsKey(WorkBookIdKey))
			{
				var workBookIdString = parameters.Data[WorkBookIdKey];
				// int.Parse throws when the value is not an integer string.
				_workBookdId = int.Parse(workBookIdString);
			}
		}

		public string SearchText
		{
			get { return _searchText; }
			set
			{
				SetProperty(ref _searchText, value);
				RaisePropertyChanged(() => HasTextInput);
				// Every assignment, even to the same text, triggers a new debounced search.
				Search(_searchText);
			}
		}

		public bool HasSearchHistory
		{
			get { return SearchHistory.Count > 0; }
		}

		public bool HasSearchResults
		{
			get { return SearchResults.Count > 0; }
		}

		public bool NoSearchResultsFound
		{
			// True for a non-blank term with an empty result list, so the view can tell "nothing
			// found" from "nothing typed".
			get { return !HasSearchResults && !string.IsNullOrWhiteSpace(SearchText); }
		}

		public bool HasTextInput
		{
			// Whitespace-only input counts as no input.
			get { return SearchText != null && SearchText.Trim().Length > 0; }
		}

		public override async void Start()
		{
			WorkBook = await _workBookService.GetWorkBook(_workBookdId);

			SearchHistory.Clear();
			SearchHistory.AddRange(await _workBookService.GetSearchHistory(WorkBook.Id));
			RaisePropertyChanged(() => HasSearchHistory);

			_homework = await _workBookService.GetHomework(_workBookdId);
			_notes = await _workBookService.GetNotesForWorkbook(_workBookdId);
			// Text typed before the loads finished was searched with incomplete data and found
			// nothing, so it is searched again now.
			if (HasTextInput)
			{
				Search(SearchText);
			}

			base.Start();
		}

		public WorkBook WorkBook
		{
			get { return _workBook; }
			set { SetProperty(ref _workBook, value); }
		}

		public SmartCollection<WorkbookSearchResult> SearchResults { get; set; }

		public SmartCollection<string> SearchHistory { get; set; }

		public ICommand SelectResultCommand
		{
			get { return new MvxCommand<WorkbookSearchResult>(SelectResult); }
		}

		public void SelectResult(WorkbookSearchResult searchResult)
		{
			// The term is added even if it is already in the history, both locally and through the
			// service.
			SearchHistory.AddRange(new[] { searchResult.SearchTerm });
			RaisePropertyChanged(() => HasSearchHistory);
			_workBookService.AddSearchHistory(WorkBook.Id, searchResult.SearchTerm);

			var bundle = new MvxBundle();
			// WorkBookViewModel gets the workbook id and exercise index; the note id is added only
			// for note hits so the note can be opened.
			bundle.Data.Add("Id", WorkBook.Id.ToString());
			bundle.Data.Add("Index", searchResult.Index.ToString());
			if (searchResult.ResultType == WorkbookSearchResult.SearchResultType.Note)
			{
				bundle.Data.Add("NoteId", searchResult.NoteId.ToString());
			}

			ShowViewModel<WorkBookViewModel>(bundle);
		}

		public ICommand ClearSearchHistoryCommand
		{
			get { return new MvxCommand<WorkbookSearchResult>(ClearSearchHistory); }
		}

		public void ClearSearchHistory(WorkbookSearchResult searchResult)
		{
			SearchHistory.Clear();
			RaisePropertyChanged(() => HasSearchHistory);
			_workBookService.ClearSearchHistory(_workBook.Id);
			// The deletion is also recorded as a page view tagged with the workbook's ISBN.
			_beltavioService.Session.AddPageView(BeltavioWorkbookContent.DeleteSearchHistory(WorkBook.BookInfo.Isbn));
		}

		public ICommand SearchCommand
		{
			get { return new MvxCommand<string>(Search); }
		}

		/// <summary>
		/// Holds the token of the newest search; cancelling it tells an older, still waiting search
		/// to drop its results.
		/// </summary>
		private CancellationTokenSource _tokenSource;

		public async void Search(string searchTerm)
		{
			// Debounce trace: typing "a" then "ab" within 500 ms cancels the "a" token, so only
			// the "ab" search clears and fills the results.
			_tokenSource?.Cancel();
			_tokenSource = new CancellationTokenSource();
			await ExecuteDelayedSearch(searchTerm.Trim(), _tokenSource.Token);
		}

		private async Task ExecuteDelayedSearch(string searchTerm, CancellationToken token)
		{
			IsLoading = true;
			var cleanSearchTerm = searchTerm.Trim();
			await Task.Delay(500);
			if (token.IsCancellationRequested)
			{
				return;
			}
		
			// Results are cleared even for a blank term, which leaves the list empty.
			SearchResults.Clear();
			// Until Start has loaded the workbook, homework and notes, a search only clears the
			// results.
			if (!string.IsNullOrWhiteSpace(cleanSearchTerm) && WorkBook != null && _homework != null && _notes != null)
			{
				// Hits come in the order exercises, notes, homework. An exercise that matches and
				// is also homework appears twice, once as Normal and once as Homework.
				var searchResults = GetSearchResultsForExerciseData(cleanSearchTerm)
					.ToList()
					.Concat(GetSeachResultsForNotes(cleanSearchTerm)
					.ToList())
					.Concat(GetSearchResultsForHomework(cleanSearchTerm)
					.ToList());

				SearchResults.AddRange(searchResults);
                // Each search that actually runs is recorded as a page view with the ISBN and
                // term.
                _beltavioService.Session.AddPageView(BeltavioWorkbookContent.SearchTerm(WorkBook.BookInfo.Isbn, cleanSearchTerm));


			}
			IsLoading = false;
			this.RaisePropertyChanged(() => HasSearchResults);
			this.RaisePropertyChanged(() => NoSearchResultsFound);
		}

		private IEnumerable<WorkbookSearchResult> GetSearchResultsForExerciseData(string cleanSearchTerm)
		{
			foreach (var exercise in WorkBook.GetExercises())
			{
				if (Matches(exercise, cleanSearchTerm))
				{
					yield return new WorkbookSearchResult
						{
							ResultType = WorkbookSearchResult.SearchResultType.Normal,
                            TextIndex = exercise.TextIndex,
							Path = WorkBook.GetPath(exercise),
							Title = exercise.Title,
							Snippet = exercise.Description,
							Page = exercise.Page,
							SearchTerm = cleanSearchTerm,
							Index = exercise.Index,
							ExerciseNumber = _workBook.GetExerciseNumber(exercise.Index)
						};
				}
			}
		}

		private IEnumerable<WorkbookSearchResult> GetSeachResultsForNotes(string cleanSearchTerm)
		{
			foreach (var note in _notes)
			{
				// Notes match on their own text, but the hit shows the title, path and page of the
				// exercise the note belongs to.
				if (Matches(note.Text, cleanSearchTerm))
				{
					var exercise = WorkBook.GetExercise(note.ExerciseIndex);
					yield return new WorkbookSearchResult
						{
							ResultType = WorkbookSearchResult.SearchResultType.Note,
                            TextIndex = note.TextIndex,
							Path = WorkBook.GetPath(exercise),
							Title = exercise.Title,
							Snippet = note.Text,
							Page = exercise.Page,
							SearchTerm = cleanSearchTerm,
							Index = note.ExerciseIndex,
							NoteId = note.Id,
							ExerciseNumber = _workBook.GetExerciseNumber(exercise.Index)
						};
				}
			}
		}

		private IEnumerable<WorkbookSearchResult> GetSearchResultsForHomework(string cleanSearchTerm)
		{
			foreach (var exerciseIndex in _homework)
			{
				// Homework stores only exercise indices, so each one is looked up in the workbook
				// before matching.
				var exercise = WorkBook.GetExercise(exerciseIndex);
				if (Matches(exercise, cleanSearchTerm))
				{
					yield return new WorkbookSearchResult
						{
							ResultType = WorkbookSearchResult.SearchResultType.Homework,
                            TextIndex = exercise.TextIndex,
							Path = WorkBook.GetPath(exercise),
							Title = exercise.Title,
							Snippet = exercise.Description,
							Page = exercise.Page,
							SearchTerm = cleanSearchTerm,
							Index = exercise.Index,
							ExerciseNumber = _workBook.GetExerciseNumber(exercise.Index)
						};
				}
			}
		}

		private bool Matches(Exercise exercise, string searchTerm)
		{
			var smallerSearchTerm = searchTerm.ToLowerInvariant();
			try
			{
				// Title, description and page number are all compared case-insensitively as
				// substrings; the term "12" matches pages 12 and 112 alike.
				return Matches(exercise.Title, searchTerm) || Matches(exercise.Description, smallerSearchTerm) ||
				       Matches(exercise.Page.ToString(), smallerSearchTerm);
			}
			catch
			{
				// Any exception from reading the exercise counts as no match instead of ending the
				// search.
				return false;
			}
		}

		private bool Matches(string searchText, string searchTerm)
		{
			try
			{
				// A null text makes this throw, and the catch turns that into no match.
				searchText = searchText.ToLowerInvariant();
				return searchText.Contains(searchTerm.ToLowerInvariant());
			}
			catch
			{
				return false;
			}
		}
	}
}

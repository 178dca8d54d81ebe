/*
 * Runs a workbook reader screen. It loads a workbook by the id in the navigation parameters,
 * resolves the current exercise, text and topic, and shows that exercise in one web view while the
 * neighbouring exercise is downloaded into a second view so the two can be swapped. Start and
 * ReloadFromBundle both go through ExecuteGetWorkbook, which loads data, may offer a full offline
 * download, and then shows either the onboarding pages or the exercise. Setting CurrentExercise
 * reloads its notes and homework flag and records a page view, so the note, share and homework
 * commands all act on that shared position. Moving past the first or last activity of a text
 * reloads the view model with a new exercise index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
	public class WorkBookViewModel : PrisavioBasePageViewModel, IWebViewViewModel
	{
		public const string IndexKey = "Index";
		public const string IdKey = "Id";
		public const string NoteIdKey = "NoteId";

		/// <summary>
		/// Maps onboarding page paths to their page numbers. WebviewLoadedPage matches each loaded
		/// URL by suffix against these paths, and a match on EndHtml closes the onboarding.
		/// </summary>
		public class SpecialWebviewPage
		{
			public const string EndHtml = "Workbook_Onboarding/end.html";
			public static readonly Dictionary<int, string> OnboardingPages = new Dictionary<int, string>
				{
					{1, "Workbook_Onboarding/01.html"},
					{2, "Workbook_Onboarding/02.html"},
					{3, "Workbook_Onboarding/03.html"},
					{4, "Workbook_Onboarding/04.html"},
					{5, "Workbook_Onboarding/05.html"},
					{6, "Workbook_Onboarding/06.html"},
					{7, "Workbook_Onboarding/07.html"},
					{8, "Workbook_Onboarding/08.html"}
				};
		}

		/// <summary>
		/// The visible view. ExecuteGetWorkbook may swap it with PreloadWebView, so either instance
		/// can hold either role.
		/// </summary>
		public IWorkbookWebView WebView { get; set; }
		public IWorkbookWebView PreloadWebView { get; set; }

		private readonly IWorkBookService _workbookService;
		private readonly ITimedDatabaseUpdater _timedDatabaseUpdater;
		private readonly IMvxFileStore _fileStore;
		private readonly IUserInteraction _userInteraction;
		private readonly IMailService _mailService;
		private readonly IBeltavioService _beltavioService;
		/// <summary>
		/// Kept so that SaveStateToBundle can write the same parameters back and a restored
		/// instance gets the same Id and NoteId again.
		/// </summary>
		private IDictionary<string, string> _initBundleData;
		private int _workbookId;
		/// <summary>
		/// Id of a note to open once notes are loaded; 0 means none. GetNotesForExercise resets it
		/// after the first use.
		/// </summary>
		private int _showNoteIdOnStart;
		/// <summary>
		/// Exercise last requested for PreloadWebView. TryPreloading compares against it to avoid
		/// reloading the same neighbour, and ExecuteGetWorkbook uses it to decide whether a swap
		/// can replace a fresh load.
		/// </summary>
		private Exercise _exerciseInPreloading;
		/// <summary>
		/// Non-null while a full download runs, so AskForFullDownload does not ask again in the
		/// meantime.
		/// </summary>
		private Task _runningDownloadTask;
		private Exercise _currentExercise;
		private WorkBook _workBook;
		private WorkbookAlertMessageType _workbookAlertMessageType;
		private bool _isCurrentExerciseHomework;
		/// <summary>
		/// Set by CloseOnboarding so the next run of ExecuteGetWorkbook skips the onboarding for
		/// this instance, even when the setting still allows it.
		/// </summary>
		private bool _isOnboardingHiddenTemporarily;

		public WorkBookViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings,
			IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, ISessionService sessionService,
			IWorkBookService workbookService, ITimedDatabaseUpdater timedDatabseUpdater, IMvxFileStore fileStore,
			IMailService mailService, IBeltavioService beltavioService, IBookOpenService bookOpenService)
			: base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
		{
			_userInteraction = userInteraction;
			_timedDatabaseUpdater = timedDatabseUpdater;
			_fileStore = fileStore;
			_workbookService = workbookService;
			_mailService = mailService;
			_beltavioService = beltavioService;
			// Must exist before any exercise is set, because the CurrentExercise setter closes the
			// note editor first.
			NoteEdit = new NoteEditViewModel ();
		}

		public NoteEditViewModel NoteEdit { get; set; }

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			_initBundleData = parameters.Data;
			base.InitFromBundle(parameters);
			// The Id entry is required: a missing key or a non-numeric value throws here.
			_workbookId = int.Parse(parameters.Data[IdKey]);
			ParseShowNotesParam(parameters);
			_timedDatabaseUpdater.AddUsageToQueue(_workbookId);
		}
			
		protected override void SaveStateToBundle(IMvxBundle bundle)
		{
			// Re-adds the original navigation parameters so that InitFromBundle can parse them
			// again on restore.
			foreach (var args in _initBundleData)
			{
				bundle.Data.Add(args.Key, args.Value);
			}

			base.SaveStateToBundle(bundle);
		}

        protected override async void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);

            // Only a bundle with an Index entry triggers a reload. NavigateToText builds such a
            // bundle and passes it through ReloadState.
            if (state.Data.ContainsKey(WorkBookViewModel.IndexKey))
            {
                IsLoading = true;
                var index = int.Parse(state.Data[WorkBookViewModel.IndexKey]);
                ParseShowNotesParam(state);
                await ExecuteGetWorkbook(index);
            }
        }

		/// <summary>
		/// A null index means the saved progress is resumed. An index of -1 means the first
		/// exercise, which GetWorkbookFiles resolves.
		/// </summary>
		private async Task ExecuteGetWorkbook(int? exerciseIndex = null)
		{
            try
            {
                await GetWorkbokData();

                if (!exerciseIndex.HasValue)
                {
                    // With no saved progress, -1 is passed on, and GetWorkbookFiles turns it into
                    // the first exercise.
                    exerciseIndex = WorkBook.DatabaseData.ProgressIndex ?? -1;
                }

                // Awaits only the question; a full download it starts keeps running in the
                // background.
                await AskForFullDownload();

                // The returned index can differ from the requested one when the fallback picks the
                // first exercise, and that returned index is what gets saved as progress.
                var returnedIndex = await GetWorkbookFiles(exerciseIndex.Value);

                // The onboarding is shown first. Closing it sets the temporary flag and calls
                // Start, which runs this method again and takes the else branch.
                if (!_isOnboardingHiddenTemporarily &&
                    !Settings.DontShowWorkbookOnboarding)
                {
                    // Starts preloading the neighbour while the onboarding is still on screen.
                    TryPreloading();
					await ShowOnboardingScreens();
                }
                else
				{
					var workbookIndexUrl = await _workbookService.DownloadTask(WorkBook, CurrentText, CurrentExercise);
					await _workbookService.SaveProgress(WorkBook.Id, returnedIndex);
					IsLoading = false;
					RaisePropertyChanged(() => IsLoading);

					if (_isOnboardingHiddenTemporarily || Settings.DontShowWorkbookOnboarding)
					{
						// If the hidden view already holds the current exercise, the two views
						// trade roles and nothing is loaded. The previously visible view becomes
						// the hidden preload view.
						if (PreloadWebView != null &&
						    WorkBook.AreEqualExercises(_exerciseInPreloading, CurrentExercise))
						{
							var tmp = PreloadWebView;
							PreloadWebView = WebView;
							WebView = tmp;

							WebView.Show();
							PreloadWebView.Hide();

							// After the swap the preloaded exercise is shown, so the marker is
							// cleared and TryPreloading loads the neighbour of the new current
							// exercise.
							_exerciseInPreloading = null;
						}
						else
						{
							// Otherwise the exercise page is loaded into the visible view and any
							// preload view stays hidden.
							WebView.LoadLocalUrl(workbookIndexUrl);
							WebView.Show();

							PreloadWebView?.Hide();
						}

						// Preloads the neighbour of the exercise now shown.
						TryPreloading();
					}
				}
            }
            catch (InvalidWorkBookException ex)
            {
                // Invalid workbook data cannot be shown, so the screen closes after the alert.
                _userInteraction.Alert(ex.Message, () => CloseCommand.Execute(null));
            }
            catch (WorkBookDownloadFailedException ex)
            {
                Mvx.Error(ex.Message);
                // Retrying runs the whole sequence again with the same index; declining closes the
                // screen.
                _userInteraction.Confirm(
                    "Der Download der Übungsaufgaben ist fehlgeschlagen. Erneut versuchen?",
                    retryDownload =>
                    {
                        if (retryDownload)
                        {
                            ExecuteGetWorkbook(exerciseIndex);
                        }
                        else
                        {
                            CloseCommand.Execute(null);
                        }
                    },
                    "Download fehlgeschlagen", "Ja", "Nein");
            }
            catch (Exception ex)
            {
                // Any other error, including the onboarding timeout, shows the message and stack
                // trace and then closes the screen.
                _userInteraction.Alert(
                    "Es ist ein unerwarteter Fehler aufgetreten. Bitte versuchen Sie es erneut. \n\r\n\r" +
                    ex.Message + " \n\r\n\r --- \n\r\n\r " + ex.StackTrace, () => CloseCommand.Execute(null));
            }
		}

		private async Task TryPreloading()
		{
			// Asks the workbook for the text and exercise next to the current one. Nothing is
			// preloaded unless both exist.
			var textToPreload = WorkBook.GetNextOrPreviousText(CurrentExercise.Index);
			var exerciseToPreload = WorkBook.GetNextOrPreviousExercise(CurrentExercise.Index);
			string preloadUrl = null;

			if (textToPreload != null && exerciseToPreload != null)
			{
				// Skips the download when this neighbour was already requested.
				if (WorkBook.AreEqualExercises(_exerciseInPreloading, exerciseToPreload))
				{
					return;
				}

				await Task.Run(async () =>
					{
						// The marker is set before the download finishes, so a second call for the
						// same neighbour returns early.
						_exerciseInPreloading = exerciseToPreload;
						preloadUrl = await _workbookService.DownloadTask(WorkBook, textToPreload, exerciseToPreload);
					});

				// The page is loaded only when a preload view exists and the download produced a
				// non-blank URL.
				if (PreloadWebView != null && !string.IsNullOrWhiteSpace(preloadUrl))
				{
					PreloadWebView?.LoadLocalUrl(preloadUrl);
				}
			}
		}

		private async Task AskForFullDownload()
		{
			// Asks once per workbook: a stored dismissed flag, or a download already running,
			// suppresses the question.
			if (!(WorkBook.DatabaseData.DownloadDialogDismissed ?? false) && _runningDownloadTask == null)
			{
				var shouldDownload = await _userInteraction.ConfirmAsync(
					"Möchten Sie das Workbook komplett herunterladen, um es offline nutzen zu können?", "Download",
					TextSource.GetText("Yes"), TextSource.GetText("No"));

				if (!shouldDownload)
				{
					// Answering No stores the dismissed flag so the question is not repeated.
					await _workbookService.SetDownloadDialogDismissed(_workbookId);
				}
				else
				{
					// Not awaited, so loading the current exercise goes on while the full download
					// runs.
					_runningDownloadTask = DownloadWorkbook();
				}
			}
		}

		private async Task DownloadWorkbook()
		{
			try
			{
				await Task.Run(async () =>
					{
						await _workbookService.DownloadWorkbook(_workbookId);
						// The dismissed flag is set only after a successful download, so after a
						// failure the question appears again next time.
						await _workbookService.SetDownloadDialogDismissed(_workbookId);
					});
			}
			catch (Exception)
			{
				await _userInteraction.AlertAsync(
					"Komplettdownload des Workbooks ist fehlgeschlagen", "Download fehlgeschlagen", "OK");
			}
			finally
			{
				// Cleared on success and on failure alike, which lets AskForFullDownload ask
				// again.
				_runningDownloadTask = null;
			}
		}
			

		private void ParseShowNotesParam(IMvxBundle state)
		{
			// A missing or non-numeric NoteId yields 0; for example "17" gives 17 and "abc" gives
			// 0.
			if (!state.Data.TryGetValue(WorkBookViewModel.NoteIdKey, out var noteIdStr) ||
				!int.TryParse(noteIdStr, out _showNoteIdOnStart))
			{
				_showNoteIdOnStart = 0;
			}
		}
			
		public override async void Start()
		{
			base.Start();
			await ExecuteGetWorkbook();
		}

		private async Task ShowOnboardingScreens()
		{
			var timeWaited = 0;

			// Waits for the view to attach its web view, polling every 20 ms. After 126 polls
			// (2520 ms) it throws, and the generic handler in ExecuteGetWorkbook closes the
			// screen.
			while (WebView == null)
			{
				timeWaited += 20;
				await Task.Delay(20);

				if (timeWaited > 2500)
				{
					throw new Exception("Die Anwendung konnte nicht initialisiert werden");
				}
			}

			// Switches to fullscreen before the onboarding pages load.
			IsWebViewInFullscreen = true;
			RaisePropertyChanged(() => IsWebViewInFullscreen);

			WebView.LoadOnboardingScreens();
		}

		private async Task GetWorkbokData()
		{
			IsLoading = true;
			RaisePropertyChanged(() => IsLoading);

			// Title is derived from WorkBook, so its change is raised only after this assignment
			// and the validity check.
			WorkBook = await _workbookService.GetWorkBook(_workbookId);

			if (WorkBook.IsInvalid())
			{
				throw new InvalidWorkBookException("Dieses Arbeitsheft verfügt über ungültige Daten");
			}

			RaisePropertyChanged(() => Title);
		}

		private async Task<int> GetWorkbookFiles(int index)
		{
			// -1 stands for the first exercise. An empty exercise list makes First throw, and that
			// error reaches the generic handler.
			if (index == -1)
			{
				index = WorkBook.Exercises.First().Index;
			}

			try
			{
				// An index that is no longer in the workbook makes a lookup return null and the
				// next line throw. For example, a saved progress of 42 with no exercise 42 falls
				// back to the first exercise.
				CurrentExercise = WorkBook.GetExercise(index);
				CurrentText = WorkBook.GetTextForExerciseIndex(CurrentExercise.Index);
				CurrentTopic = WorkBook.GetTopicForTextIndex(CurrentText.Index);
			}
			catch (NullReferenceException)
			{
				// * Fallback: Retrieve a valid index of a Workbook (like the 1st of all Exercises).
				return await GetWorkbookFiles (-1);
			}
			return index;
		}

		public Topic CurrentTopic { get; set; }
		public Text CurrentText { get; set; }

		public Exercise CurrentExercise
		{
			get { return _currentExercise;}
			// The order matters: the editor is closed, the value stored, then the notes and
			// homework flag are reloaded for the new exercise before the page view is recorded.
			// The two reloads are not awaited.
			set
			{
				NoteEdit.CloseCommand.Execute (null);
				_currentExercise = value;
				GetNotesForExercise();
				SetIsCurrentExerciseHomework ();
				_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ExerciseShown(WorkBook.BookInfo.Isbn, CurrentExercise));
			}
		}

		public override string Title
		{
			// Empty until the workbook has loaded.
			get { return WorkBook == null ? string.Empty : WorkBook.Title; }
		}

		public bool IsWebViewInFullscreen { get; set; }

		/// <summary>
		/// Runs asynchronously, so the flag updates after the setter that called it has returned.
		/// </summary>
		private async void SetIsCurrentExerciseHomework()
		{
			if (WorkBook != null && CurrentExercise != null) {
				IsCurrentExerciseHomework = await _workbookService.IsHomework (WorkBook.Id, CurrentExercise.Index);
			} else {
				IsCurrentExerciseHomework = false;
			}
		}

		#region Bindables
		public WorkBook WorkBook
		{
			get { return _workBook; }
			set
			{
				SetProperty(ref _workBook, value);
			}
		}

		public ICommand OpenIndexCommand
		{
			get { return new MvxCommand(OpenIndex); }
		}

		private void OpenIndex()
		{
			if (WorkBook == null || CurrentExercise == null)
			{
				return;
			}

			var bundle = new MvxBundle();
			// Passes the workbook id and the current exercise index to the index screen.
			bundle.Data.Add("IdKey", WorkBook.Id.ToString());
			bundle.Data.Add(WorkBookViewModel.IndexKey, CurrentExercise.Index.ToString());

			ShowViewModel<WorkBookIndexViewModel>(bundle);
		}

		public ICommand OpenSearchCommand
		{
			get { return new MvxCommand(OpenSearch); }
		}

		private void OpenSearch()
		{
			if (WorkBook == null)
			{
				return;
			}

			_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ShowSearch(WorkBook.BookInfo.Isbn));
			var bundle = new MvxBundle();
			bundle.Data.Add("WorkBookId", _workBook.Id.ToString());
			ShowViewModel<WorkBookSearchViewModel>(bundle);
		}
			

		public ICommand PreviousActivityCommand
		{
			get
			{
				return new MvxCommand(PreviousActivity);
			}
		}

		private async void PreviousActivity()
		{
			try
			{
				// First steps within the current text's page. Only when there is no previous
				// activity does it move to the previous text.
				if (await WebView.HasPreviousActivity())
				{
					WebView.PreviousActivity();
					var exercises = WorkBook.GetExercisesForTextIndex(CurrentText.Index);
					// The web view reports a position within the current text, which is mapped by
					// position onto that text's exercises; for example 2 selects the third
					// exercise. A position out of range yields null, and then no progress is saved
					// and nothing is preloaded.
					var index = await WebView.CurTask();
					CurrentExercise = exercises.ElementAtOrDefault(index);
					if (CurrentExercise != null)
					{
						_timedDatabaseUpdater.AddWorkbookProgress(WorkBook.Id, CurrentExercise.Index);
						TryPreloading();
					}
				}
				else
				{
					NavigateToText(-1);
				}
			}
			catch (Exception ex)
			{
				// Navigation errors are only logged; the screen stays as it is.
				Mvx.Error(ex.Message);
			}
		}

		public ICommand NextActivityCommand
		{
			get { return new MvxCommand(NextActivity); }
		}

		private async void NextActivity()
		{
			try
			{
				// Mirrors PreviousActivity: it steps forward inside the text and moves to the next
				// text only at its end.
				if (await WebView.HasNextActivity())
				{
					WebView.NextActivity();
					var exercises = WorkBook.GetExercisesForTextIndex(CurrentText.Index);
					var index = await WebView.CurTask();
					CurrentExercise = exercises.ElementAtOrDefault(index);
					if (CurrentExercise != null)
					{
						_timedDatabaseUpdater.AddWorkbookProgress(WorkBook.Id, CurrentExercise.Index);
						TryPreloading();
					}
				}
				else
				{
					NavigateToText(1);
				}
			}
			catch (Exception ex)
			{
				Mvx.Error(ex.Message);
			}
		}

		/// <summary>
		/// The adjustment is -1 or 1 and is applied to the position in the ordered text list. From
		/// the first text, -1 gives position -1, ElementAtOrDefault returns null, and nothing
		/// happens; the last text behaves the same with 1.
		/// </summary>
		private void NavigateToText(int adjustment)
		{
			var allTexts = WorkBook.GetTexts();
			var currentIndex = allTexts.IndexOf(CurrentText);
			var text = allTexts.ElementAtOrDefault(currentIndex + adjustment);

			if (text == null)
			{
				return;
			}

			var exercisesForText = WorkBook.GetExercisesForTextIndex(text.Index);
			// Moving back lands on the last exercise of the previous text, and moving forward
			// lands on the first exercise of the next text.
			var exercise = adjustment < 0 ? exercisesForText.Last().Index.ToString() : exercisesForText.First().Index.ToString();

			IsLoading = true;

			var bundle = new MvxBundle();
			bundle.Data.Add(WorkBookViewModel.IndexKey, exercise);
			// Goes through ReloadFromBundle, which loads the workbook again at this index.
			ReloadState(bundle);
		}

		public ICommand OpenHomeworkCommand
		{
			get
			{
				return new MvxCommand(OpenHomework);
			}
		}

		private void OpenHomework()
		{
			if (_workBook == null)
			{
				return;
			}

			_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ShowTaskList(WorkBook.BookInfo.Isbn));
			var bundle = new MvxBundle();
			bundle.Data.Add("WorkbookId", _workBook.Id.ToString());
			ShowViewModel<WorkBookHomeworkViewModel>(bundle);
		}

		public ICommand AddHomeworkCommand
		{
			get
			{
				return new MvxCommand(AddHomework);
			}
		}

		private async void AddHomework()
		{
			// The service toggles the mark and returns true when it added the homework and false
			// when it removed it. The alert type and the flag follow that result.
			var homeworkWasAdded = await _workbookService.AddHomeworkOrRemoveIfAlreadyAdded (WorkBook.Id, CurrentExercise.Index);
			TrackHomeworkModification (homeworkWasAdded);
			WorkbookAlertMessageType = homeworkWasAdded ? WorkbookAlertMessageType.HomeworkAdded : WorkbookAlertMessageType.HomeworkRemoved;
			IsCurrentExerciseHomework = homeworkWasAdded;
		}

		private void TrackHomeworkModification(bool homeworkWasAdded)
		{
			if (homeworkWasAdded)
			{
				_beltavioService.Session.AddPageView(BeltavioWorkbookContent.HomeworkAdded (WorkBook.BookInfo.Isbn, CurrentExercise));
			}
			else
			{
				_beltavioService.Session.AddPageView (BeltavioWorkbookContent.HomeworkRemoved (WorkBook.BookInfo.Isbn, CurrentExercise));
			}
		}

		public WorkbookAlertMessageType WorkbookAlertMessageType
		{
			get { return _workbookAlertMessageType; }
			set	{ SetProperty (ref _workbookAlertMessageType, value); }
		}

		public bool IsCurrentExerciseHomework
		{
			get { return _isCurrentExerciseHomework; }
			set { SetProperty (ref _isCurrentExerciseHomework, value); }
		}

		public ICommand OpenNotesCommand
		{
			get
			{
				return new MvxCommand(OpenNotes);
			}
		}

		private void OpenNotes()
		{
			if (_workBook == null)
			{
				return;
			}

			var bundle = new MvxBundle();
			bundle.Data.Add("WorkbookId", _workBook.Id.ToString());
			ShowViewModel<WorkBookNotesViewModel>(bundle);
		}

		public ICommand AddNoteCommand
		{
			get
			{
				return new MvxCommand(AddNote);
			}
		}

		private void AddNote()
		{
			if (WorkBook == null)
			{
				return;
			}				

			NoteEdit.CloseCommand.Execute(null);
			NoteEdit.Add(new WorkBookNote
				{
					WorkBookId = _workBook.Id,
					TopicIndex = CurrentTopic.Index,
					TextIndex = CurrentText.Index,
					ExerciseIndex = CurrentExercise.Index
				});
		}

		public ICommand ShareCommand
		{
			get
			{
				return new MvxCommand(Share);
			}
		}

		private async void Share()
		{
			if (WorkBook == null || CurrentExercise == null)
			{
				return;
			}

			ExerciseResult result = null;
			try
			{
				// A failure while reading results is treated like a missing result and ends in the
				// generic alert below.
				result = await WebView.GetResults();
			}
			catch {}
			if (result == null)
			{
				await _userInteraction.AlertAsync("Es ist ein unerwarteter Fehler beim Teilen aufgetreten.", "Fehler beim Teilen", "OK");
				return;
			}
			if (result.HasError)
			{
				// Errors reported by the exercise page are shown as they are, and nothing is sent.
				await _userInteraction.AlertAsync(result.Error, "", "OK");
				return;
			}

			var subject = GetEmailSubject();
			var body = _workbookService.GetEmailBody(result, WorkBook, CurrentTopic, CurrentText, CurrentExercise);

			try
			{
				var mailResponse = await _mailService.SendHtmlEmail(subject, body);

				if (mailResponse.Success)
				{
					// A successful send is recorded and announced only when the service returned a
					// message; a failed send is always recorded.
					if (!string.IsNullOrEmpty(mailResponse.Message))
					{
						_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ShareSuccessful (WorkBook.BookInfo.Isbn, CurrentExercise));
						_userInteraction.Alert(mailResponse.Message);
					}
				}
				else
				{
					_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ShareFailed (WorkBook.BookInfo.Isbn, CurrentExercise));
					if (!string.IsNullOrEmpty(mailResponse.Message))
					{
						_userInteraction.Alert(mailResponse.Message);
					}
				}
			}
			catch (Exception)
			{
				_userInteraction.Alert("Es ist ein unerwarteter Fehler beim Teilen aufgetreten.", null, "Fehler beim Teilen");
			}
		}
			
		public ICommand ShowNoteCommand
		{
			get
			{
				return new MvxCommand<WorkBookNote> (ShowNote);;
			}
		}
			
		private void ShowNote(WorkBookNote note)
		{
			// Without an argument the first note is used, which is null when the exercise has
			// none.
			note = note ?? NoteEdit.Notes.FirstOrDefault ();
			if (WorkBook == null)
			{
				return;
			}
			NoteEdit.Show (note);
		}
			
		public ICommand DeleteNoteCommand
		{
			get
			{
				return new MvxCommand<WorkBookNote> (DeleteNote);
			}
		}
			
		private async void DeleteNote(WorkBookNote note)
		{
			note = note ?? NoteEdit.CurrentNote;
			var confirm = await _userInteraction.ConfirmAsync ("Soll diese Notiz gelöscht werden?",
				              "Notiz löschen?",
				              TextSource.GetText ("Yes"),
				              TextSource.GetText ("No"));
			if (!confirm)
			{
				return;
			}

			// The position is taken before deleting so the editor can stay near it. After the
			// reload it is clamped to the new count: deleting the third of three notes gives
			// Min(1, 2) = 1, and deleting the only note gives Min(-1, 0) = -1, which closes the
			// editor.
			var currentNoteIndex = NoteEdit.Notes.IndexOf (note);

			await _workbookService.RemoveNotes (new[] { note.Id });
			await GetNotesForExercise ();

			currentNoteIndex = Math.Min (NoteEdit.NotesCount - 1, currentNoteIndex);
			if (currentNoteIndex == -1) 
			{
				NoteEdit.CloseCommand.Execute (null);
			} 
			else 
			{
				NoteEdit.Show (currentNoteIndex);
			}

			_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ExerciseNoteDeleted(WorkBook.BookInfo.Isbn, CurrentExercise, note.Id));
		}
			
		public ICommand SaveNoteAndCloseCommand
		{
			get
			{
				return new MvxCommand<WorkBookNote>(SaveNoteAndClose);
			}
		}
			
		private async void SaveNoteAndClose(WorkBookNote note)
		{
			if (WorkBook == null)
			{
				return;
			}

			// A command without an argument acts on the note open in the editor.
			note = note ?? NoteEdit.CurrentNote;

			await UpdateNoteTask (note);

			NoteEdit.UpdateNoteTitles ();
			NoteEdit.IsInEditMode = false;
			NoteEdit.CloseCommand.Execute (null);
		}
			
		public ICommand UpdateNoteCommand
		{
			get
			{
				return new MvxCommand<WorkBookNote>(UpdateNote);
			}
		}

		private async void UpdateNote(WorkBookNote note)
		{
			if (WorkBook == null)
			{
				return;
			}
			note = note ?? NoteEdit.CurrentNote; 
			await UpdateNoteTask (note);

			NoteEdit.UpdateNoteTitles ();
			NoteEdit.IsInEditMode = false;
		}

		private async Task UpdateNoteTask (WorkBookNote note)
		{
			// Id 0 marks a note that has not been stored yet. If such a note has empty text it is
			// discarded: the list is reloaded and the editor closed, and nothing is stored.
			if (note.Id == 0) 
			{
				if (string.IsNullOrEmpty (note.Text)) 
				{
					await GetNotesForExercise ();
					NoteEdit.CloseCommand.Execute (null);
					return;
				}
				var addedNote = await _workbookService.AddNote (note.WorkBookId, note.TopicIndex, note.TextIndex, note.ExerciseIndex, note.Text);
				await GetNotesForExercise ();
				// After adding, the list is reloaded and the editor opens the note at the last
				// position.
				NoteEdit.Show (NoteEdit.Notes.Count - 1);
				_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ExerciseNoteAdded(WorkBook.BookInfo.Isbn, CurrentExercise, addedNote.Id));
			}
			else 
			{
				await _workbookService.UpdateNote (note);
				_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ExerciseNoteEdited(WorkBook.BookInfo.Isbn, CurrentExercise, note.Id));
			}
		}
			
		private string GetEmailSubject()
		{
			// Joins the workbook, topic, text and exercise titles with commas, so all four must be
			// loaded.
			return string.Format("{0}, {1}, {2}, {3}", WorkBook.Title, CurrentTopic.Title, CurrentText.Title, CurrentExercise.Title);
		}

		public async void CloseOnboarding()
		{
			// Answering No hides the onboarding permanently. Either answer leaves fullscreen and
			// hides it for this instance.
			var confirmed = await _userInteraction.ConfirmAsync(TextSource.GetText("WorkBook_Onboarding_Close_Text"), TextSource.GetText("WorkBook_Onboarding_Close_Title"),
				TextSource.GetText("Yes"),
				TextSource.GetText("No"));
			
			IsWebViewInFullscreen = false;
			RaisePropertyChanged(() => IsWebViewInFullscreen);

			if (!confirmed)
			{
				Settings.DontShowWorkbookOnboarding = true;
				_beltavioService.Session.AddPageView(BeltavioWorkbookContent.HideOnboardingPermanently (WorkBook.BookInfo.Isbn));
			}
			_isOnboardingHiddenTemporarily = true;
			// Runs ExecuteGetWorkbook again, which now skips the onboarding and shows the
			// exercise.
			Start();
		}

		public void WebviewLoadedPage(string url) 
		{
			Mvx.Trace ("Finished loading website: " + url);

			// Matching is by suffix, so a full local path works; for example a URL ending in
			// "Workbook_Onboarding/03.html" records onboarding page 3.
			if (url.EndsWith(WorkBookViewModel.SpecialWebviewPage.EndHtml))
			{
				CloseOnboarding();
			} 
			else if (WorkBookViewModel.SpecialWebviewPage.OnboardingPages.Any(x => url.EndsWith(x.Value)))
			{
				var onboardingPage = WorkBookViewModel.SpecialWebviewPage.OnboardingPages.First (x => url.EndsWith (x.Value));
				_beltavioService.Session.AddPageView(BeltavioWorkbookContent.ShowOnboardingPage (WorkBook.BookInfo.Isbn, onboardingPage.Key));
			}
		}
			
		public void ReloadNotes()
		{
			GetNotesForExercise ();
		}

		public bool HasNotes {
			get { 
				// False while the editor or its list is missing, as well as when the list is
				// empty.
				return NoteEdit != null
				&& NoteEdit.Notes != null
				&& NoteEdit.Notes.Any(); 
			}
		}
				
		private async Task GetNotesForExercise()
		{
			if (WorkBook == null || CurrentExercise == null)
			{
				return;
			}

			var notes = await _workbookService.GetNotesForExercise(WorkBook.Id, CurrentExercise.Index);

			// Replaces the editor's list with the stored notes of the current exercise.
			NoteEdit.Notes.Clear();
			NoteEdit.Notes.AddRange (notes);
			RaisePropertyChanged (() => HasNotes);

			// A note id given at navigation is opened once, on the first load. If that id is not
			// found, ShowNote receives null and opens the first note instead.
			if (_showNoteIdOnStart > 0)
			{
				var specificNote = NoteEdit.Notes.FirstOrDefault (x => x.Id == _showNoteIdOnStart);
				_showNoteIdOnStart = 0;
				ShowNote(specificNote);
			}
		}

		public async void ShowEngineVersion()
		{
			var engineFolder = await _workbookService.SafeDownloadAndUnzip(CurrentText.EngineUrl);

			// Drops the last four characters of the returned path and appends /VERSION.txt; a path
			// shorter than four characters throws.
			var versionPath = engineFolder.Substring(0, engineFolder.Length - 4) + "/VERSION.txt";

			var version = string.Empty;
			
			// When the file cannot be read, a fixed text is shown in place of the version.
			if (!_fileStore.TryReadTextFile(versionPath, out version))
			{
				version = "NO ENGINE OR VERSION.TXT FOUND";
			}
			
			_userInteraction.Alert(version, null, "ENGINE");
		}
			
		#endregion
	}
}

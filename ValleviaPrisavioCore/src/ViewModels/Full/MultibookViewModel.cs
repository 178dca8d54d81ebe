using System;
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
using Vallevia.Prisavio.Core.Extensions;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Messages;
using static Vallevia.Prisavio.Core.Models.Book;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;
using Vallevia.Prisavio.Core.Services.Uma;
using Vallevia.Prisavio.Core.ViewModels.Items;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    /// <summary>
    /// Handles Multibookviewmodel.
    /// </summary>
    public class MultibookViewModel : PrisavioBasePageViewModel
    {
        #region consts

        /// <summary>
        /// The multi book isbn key.
        /// </summary>
        public const string MultiBookIsbnKey = "MultiBookIsbn";

        /// <summary>
        /// The multibook type key.
        /// </summary>
        public const string MultibookTypeKey = "MultiBookType";

        /// <summary>
        /// The chaptery id key.
        /// </summary>
        public const string ChapteryIdKey = "ChapterId";

        #endregion

        #region fields

        /// <summary>
        /// The isbn.
        /// </summary>
        private string _isbn;

        /// <summary>
        /// The chapter id.
        /// </summary>
        private string _chapterId;

        /// <summary>
        /// The multi book service.
        /// </summary>
        private readonly IMultiBookService _multiBookService;

        /// <summary>
        /// The audio manager.
        /// </summary>
        private readonly IAudioManager _audioManager;

        /// <summary>
        /// The book usage repository.
        /// </summary>
        private readonly IBookUsageRepository _bookUsageRepository;

        /// <summary>
        /// The multiook asset open service.
        /// </summary>
        private readonly IMultibookAssetOpenService _multibookAssetOpenService;

        /// <summary>
        /// The multi book.
        /// </summary>
        private MultiBook _multiBook;

        /// <summary>
        /// The multiook umas service.
        /// </summary>
        private readonly IMultibookUmaHandleService _multibookUmaHandleService;

        /// <summary>
        /// Indicates whether the level2 entries are visible
        /// </summary>
        private bool _level2EntriesVisible;

        /// <summary>
        /// Counts the refreshes of the second level, so only the latest one fills it.
        /// </summary>
        private int _level2RefreshVersion;

        /// <summary>
        /// The mvx subscription token
        /// </summary>
        private readonly MvxSubscriptionToken _audioToken;

        /// <summary>
        /// The download status token.
        /// </summary>
        private readonly MvxSubscriptionToken _downloadStatusToken;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="MultibookViewModel" /> class.
        /// </summary>
        /// <param name="messenger">The messenger.</param>
        /// <param name="networkService">The network service.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="userInteraction">The user interaction.</param>
        /// <param name="authenticationRepository">The authentication repository.</param>
        /// <param name="sessionService">The session service.</param>
        /// <param name="bookOpenService">The book open service.</param>
        /// <param name="multiBookService">The multi book service.</param>
        /// <param name="audioManager">The audio manager.</param>
        /// <param name="bookUsageRepository">The book usage repository.</param>
        /// <param name="multibookAssetOpenService">The multibook asset open service.</param>
        /// <param name="multibookUmaHandleService">The multibook uma handle service.</param>
        public MultibookViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings, IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, ISessionService sessionService, IBookOpenService bookOpenService, IMultiBookService multiBookService, IAudioManager audioManager, IBookUsageRepository bookUsageRepository, IMultibookAssetOpenService multibookAssetOpenService, IMultibookUmaHandleService multibookUmaHandleService)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _multiBookService = multiBookService;
            _audioManager = audioManager;
            _bookUsageRepository = bookUsageRepository;
            _multibookAssetOpenService = multibookAssetOpenService;
            _multibookUmaHandleService = multibookUmaHandleService;
            // Both collections are created once here and only cleared and refilled afterwards, so
            // bindings made against them stay attached for the life of the view model.
            Level1Entries = new SmartCollection<MultiBookIndexItem>();
            Level2Entries = new SmartCollection<MultiBookIndexItem>();
            PlayerViewModel = new AudioPlayerViewModel(audioManager);
            // The tokens are kept in fields because the messenger holds subscriptions weakly by
            // default; dropping a token would let the handler stop firing. BeforeClose releases
            // both.
            _audioToken = Messenger.Subscribe<AudioPlayerMessage>(OnAudioPlayerMessages);
            _downloadStatusToken = Messenger.Subscribe<MultibookChapterDownloadStatusMessage>(OnMultibookContentDownloadStatusChangedMessage);
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the player view model.
        /// </summary>
        /// <value>The player view model.</value>
        public AudioPlayerViewModel PlayerViewModel { get; set; }


        /// <summary>
        /// Gets the title of the first level.
        /// </summary>
        /// <value>The title of the first level.</value>
        public string Level1Label { get; private set; }
        /// <summary>
        /// Gets the title of the second level.
        /// </summary>
        /// <value>The title of the second level.</value>
        public string Level2Label { get; private set; }
        #endregion

        #region events
        /// <summary>
        /// Is called if a new message was sent from the audio player.
        /// </summary>
        /// <param name="str">The audioplayer messages.</param>
        private void OnAudioPlayerMessages(AudioPlayerMessage str)
        {
            PlayerViewModel.Update(str);
        }

        /// <summary>
        /// Is called if the download status of a multibook content has changed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnMultibookContentDownloadStatusChangedMessage(MultibookChapterDownloadStatusMessage obj)
        {
            // Download messages are broadcast for every book, so anything for another ISBN is
            // ignored.
            if (_isbn != obj.Isbn) { return; }
            var entry = Level1Entries.FirstOrDefault(x => x.Id == obj.ChapterId) as MultiBookChapterIndexItem;
            if (entry != null)
            {
                // A status other than Downloading or Finished clears both flags, so the item shows
                // neither loading nor downloaded.
                entry.IsLoading = obj.Status == MultibookChapterDownloadStatusMessage.DownloadStatus.Downloading;
                entry.IsDownloaded = obj.Status == MultibookChapterDownloadStatusMessage.DownloadStatus.Finished;
                // Exercises are only reloaded when the finished chapter is the one the user is
                // looking at; a finished download in the background does not disturb the second
                // level.
                if (obj.Status == MultibookChapterDownloadStatusMessage.DownloadStatus.Finished &&
                    entry.Selected &&
                   entry.Id == _chapterId)
                {
                    // Not awaited, so any exception from the refresh is not observed here.
                    RefreshLevel2Entries();
                }
            }

        }

        #endregion
        #region methods


        /// <summary>
        /// Inits the state with transmitted parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            SetLevelTitleLabels(parameters);

            // Without an ISBN there is nothing to load, so the view is closed. The alert is not
            // awaited, so closing does not wait for the user to dismiss it.
            if (!parameters.Data.ContainsKey(MultiBookIsbnKey))
            {
                UserInteraction.AlertAsync("Es wurde keine ISBN übergeben", "Ein Fehler ist aufgetreten", "OK");
                CloseCommand.Execute(null);
                return;
            }

            _isbn = parameters.Data[MultiBookIsbnKey];
            // A missing chapter id stays null; Start then falls back to the last opened chapter or
            // to the first one.
            _chapterId = parameters.Data.ContainsKey(ChapteryIdKey) ? parameters.Data[ChapteryIdKey] : null;

        }
        /// <summary>
        /// Sets first level and second level titles.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        private void SetLevelTitleLabels(IMvxBundle parameters)
        {
            if (!parameters.Data.ContainsKey(MultibookTypeKey)) return;
            // Enum.Parse throws for a value that is not a BookType name. Any type other than Uma
            // gets the Mah labels.
            var enumType = (BookType)Enum.Parse(typeof(BookType), parameters.Data[MultibookTypeKey]);
            if (enumType == BookType.Uma)
            {
                Level1Label = TextSource.GetText("Multibook_Uma_Level1_Title");
                Level2Label = TextSource.GetText("Multibook_Uma_Level2_Title");
            }
            else
            {
                Level1Label = TextSource.GetText("Multibook_Mah_Level1_Title");
                Level2Label = TextSource.GetText("Multibook_Mah_Level2_Title");
            }
            RaisePropertyChanged(() => Level1Label);
            RaisePropertyChanged(() => Level2Label);
        }
        /// <summary>
        /// Saves the state to bundle.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            // Dictionary.Add throws if the bundle already holds these keys. A null chapter id is
            // stored as a null value.
            bundle.Data.Add(MultiBookIsbnKey, _isbn);
            bundle.Data.Add(ChapteryIdKey, _chapterId);
            base.SaveStateToBundle(bundle);
        }

        /// <summary>
        /// Gets the index of the currently selected chapter.
        /// </summary>
        /// <value>The index of the currently selected chapter.</value>
        public int CurrentlySelectedChapterIndex
        {
            get
            {
                // IndexOf gives -1 when no chapter matches, so this falls back to index 0 and
                // never returns a negative value.
                return Math.Max(0, Level1Entries.IndexOf(x => x.Id == _chapterId));
            }
        }
        /// <summary>
        /// Gets the index of the currently selected entry.
        /// </summary>
        /// <value>The index of the currently selected entry.</value>
        public int CurrentlySelectedEntryIndex
        {
            get
            {
                // Always -1, whatever is selected in the second level.
                return -1;
            }
        }
        /// <summary>
        /// View starts
        /// </summary>
        public override async void Start()
        {
            // async void: once the first await is reached, the caller cannot wait for loading or
            // see its exceptions. Errors are handled by the catch below.
            base.Start();
            #region LoadMultibook

            IsLoading = true;
            try
            {
                // Cleared before loading so a second Start does not add the chapters twice.
                Level1Entries.Clear();
                _multiBook = await _multiBookService.GetMultiBook(_isbn);
                if (_multiBook == null)
                {
                    // Thrown so that the shared catch shows the alert and closes the view.
                    throw new Exception("Medien konnten nicht abgerufen werden. Bitte kontaktieren Sie den Support.");
                }
                // Usage is recorded before any chapter is shown; if this fails, the view closes
                // with the error alert.
                await _bookUsageRepository.AddBookUsage(_multiBook.Id);

                Title = _multiBook.ApiBook.Title;

                #region ChaptersLevel1

                var chapters = _multiBook.GetChapters();
                Level1Entries.AddRange(chapters.Select(x => new MultiBookChapterIndexItem(NavigateToEntry, x)).ToList<MultiBookIndexItem>());
                // Has to run after the entries are added, because it marks the existing items of a
                // download already in progress.
                MarkCurrentDownload();

                #endregion

                #region SelectLastOpenedChapter

                // A chapter given in the bundle takes priority. Otherwise the stored last opened
                // chapter is used, then the first chapter. With no chapters at all, the id stays
                // null.
                if (_chapterId == null)
                {
                    if (!string.IsNullOrWhiteSpace(_multiBook.DbMultiBook.LastOpenedChapter))
                    {
                        _chapterId = _multiBook.DbMultiBook.LastOpenedChapter;
                    }
                    else if (Level1Entries.Count > 0)
                    {
                        _chapterId = Level1Entries.First().Id;
                    }

                }
                // The id may no longer match any chapter, for example a stale last opened value;
                // then nothing is selected.
                var selectedItem = Level1Entries.FirstOrDefault(x => x.Id == _chapterId);
                if (selectedItem != null)
                {
                    selectedItem.Selected = true;
                }
                RaisePropertyChanged(() => CurrentlySelectedChapterIndex);
                #endregion

                #region ExercisesLevel2

                await RefreshLevel2Entries();
                #endregion

            }
            catch (Exception ex)
            {
                // The message and stack trace are framed with separator lines and shown to the
                // user as they are.
                var se = "------\n\r" +
                                 "\r" +
                                 ex.Message +
                                 "\n\r" +
                                 "\n\r" +
                                 "------\n\r" +
                                 "\r" +
                                 ex.StackTrace +
                                 "\n\r" +
                                 "\n\r" +
                                 "------\n\r" +
                                 "\r";

                // The view closes only after the user confirms the alert.
                UserInteraction.Alert("Ein Fehler ist aufgetreten: " + se, () => CloseCommand.Execute(null), "Fehler", "OK");

            }
            finally
            {
                // Runs on both success and failure, so the loading indicator never stays on.
                IsLoading = false;
            }



            #endregion
        }
        /// <summary>
        /// Marks the current download, if there is a download running for a chapter.
        /// </summary>
        private void MarkCurrentDownload()
        {
            var currentDownloadProcess = _multibookUmaHandleService.GetCurrentDownloadProcess();
            if (currentDownloadProcess != null)
            {
                foreach (var entry in Level1Entries)
                {
                    if (entry.Id == currentDownloadProcess.ChapterId)
                    {
                        entry.IsLoading = true;
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes the entries of second level.
        /// </summary>
        /// <returns></returns>
        public async Task RefreshLevel2Entries()
        {
            var version = ++_level2RefreshVersion;
            Level2Entries.Clear();
            // The service decides whether exercises can be shown for this chapter, possibly by
            // checking download state. A refusal hides the second level and leaves it empty.
            var canShow = await _multibookUmaHandleService.TryShowExercises(_multiBook, _chapterId);
            if (version != _level2RefreshVersion)
            {
                return;
            }
            if (!canShow)
            {
                Level2EntriesVisible = false;

                return;
            }
            // The list has already been cleared, but visibility keeps its previous value on this
            // path and when there is no exercise list.
            if (string.IsNullOrWhiteSpace(_chapterId))
            {
                return;
            }
            var exerciseList = _multiBook.GetExercises(_chapterId);
            if (exerciseList == null)
            {
                return;
            }

            // ToList runs the lazy iterator once, so the items are created only once.
            Level2Entries.AddRange(GetNewExercises(exerciseList).ToList());
            Level2EntriesVisible = true;
            // The chapter is stored as last opened only after its exercises were actually shown,
            // so Start later restores a chapter that has content.
            await _multiBookService.SetLastOpenedChapter(_multiBook.DbMultiBook, _chapterId);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the level2 entries are visible.
        /// </summary>
        /// <value><c>true</c> if the level2 entries are visible; otherwise, <c>false</c>.</value>
        public bool Level2EntriesVisible
        {
            get
            {
                return _level2EntriesVisible;
            }
            set
            {
                // Raises the change notification on every assignment, even when the value has not
                // changed.
                _level2EntriesVisible = value;
                RaisePropertyChanged(() => Level2EntriesVisible);
            }
        }

        /// <summary>
        /// Gets the new exercises.
        /// </summary>
        /// <param name="exercises">The exercises.</param>
        /// <returns></returns>
        private IEnumerable<MultiBookIndexItem> GetNewExercises(IEnumerable<MultiBookExerciseApi> exercises)
        {
            foreach (var exercise in exercises)
            {
                // Exercises with no items are left out completely, heading included. Each
                // remaining exercise yields its heading followed by its assets, in order.
                if (!exercise.Items.IsNullOrEmpty())
                {
                    yield return new MultiBookExerciseIndexItem(NavigateToEntry, exercise);
                    foreach (var item in exercise.Items)
                    {
                        yield return new MultiBookAssetIndexItem(NavigateToEntry, item);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the level1 entries.
        /// </summary>
        /// <value>
        /// The level1 entries.
        /// </value>
        public SmartCollection<MultiBookIndexItem> Level1Entries { get; }

        /// <summary>
        /// Gets the level2 entries.
        /// </summary>
        /// <value>
        /// The level2 entries.
        /// </value>
        public SmartCollection<MultiBookIndexItem> Level2Entries { get; }

        /// <summary>
        /// Gets the navigate to entry command.
        /// </summary>
        /// <value>
        /// The navigate to entry command.
        /// </value>
        public ICommand NavigateToEntryCommand => new MvxCommand<MultiBookIndexItem>(NavigateToEntry);

        /// <summary>
        /// Navigates to a specific unit.
        /// </summary>
        /// <param name="indexItem">The index item.</param>
        public void NavigateToEntry(MultiBookIndexItem indexItem)
        {
            // Exercise headings match neither branch, so tapping one does nothing.
            if (indexItem is MultiBookChapterIndexItem)
            {
                OpenChapter((MultiBookChapterIndexItem)indexItem);
            }
            else if (indexItem is MultiBookAssetIndexItem)
            {
                OpenAsset((MultiBookAssetIndexItem)indexItem);
            }
        }

        /// <summary>
        /// Opens the chapter.
        /// </summary>
        /// <param name="item">The item.</param>
        private void OpenChapter(MultiBookChapterIndexItem item)
        {
            // Exactly one chapter ends up selected: the one that was tapped.
            foreach (var uiItem in Level1Entries)
            {
                uiItem.Selected = uiItem.Id == item.Id;
            }

            var bundle = new MvxBundle(new Dictionary<string, string> { { MultiBookIsbnKey, _isbn }, { ChapteryIdKey, item.Id } });
            // Reusing InitFromBundle updates _isbn and _chapterId in the same way a navigation
            // would. It also re-runs the label setup, which returns early because this bundle has
            // no type key.
            InitFromBundle(bundle);
            // Not awaited; the exercises load in the background after the tap returns.
            RefreshLevel2Entries();
        }
        /// <summary>
        /// Opens the asset.
        /// </summary>
        /// <param name="item">The item.</param>
        public void OpenAsset(MultiBookAssetIndexItem item)
        {
            foreach (var uiItem in Level2Entries)
            {
                // Keeps selection exclusive in the second level, so only the opened asset stays
                // marked.
                if (uiItem.Selected && uiItem.Id != item.Id)
                {
                    uiItem.Selected = false;

                }
                if (uiItem.Id == item.Id)
                {
                    uiItem.Selected = true;
                }
            }
            _multibookAssetOpenService.OpenAsset(_multiBook, item);
        }

        /// <summary>
        /// Is called if user stopped the audio multibook content manually
        /// </summary>
        public void StopAudio()
        {
            _audioManager.Stop(true);
        }
        /// <summary>
        /// Is called before the view is closed.
        /// </summary>
        protected override void BeforeClose()
        {
            // Unsubscribing here ends the message handlers when the view closes, rather than
            // whenever the tokens happen to be collected.
            Messenger.Unsubscribe<AudioPlayerMessage>(_audioToken);
            Messenger.Unsubscribe<MultibookChapterDownloadStatusMessage>(_downloadStatusToken);
            base.BeforeClose();
        }
        #endregion
    }
}

/*
 * Lists the homework exercises of one workbook and lets the user add, open and delete them. The
 * workbook id comes from the bundle, and Start loads the workbook and fills HomeworkItems. Every
 * HomeworkChangedMessage or removal rebuilds the list by clearing it and mapping the service's
 * exercise indexes to HomeworkModel items. Selection changes are reported back through a callback
 * so the edit-mode properties refresh. The edit-mode base reads the same collection through
 * GetItems.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Vallevia.Prisavio.Core.Data;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class WorkBookHomeworkViewModel : EditModeBasePageViewModel
    {
        private readonly IWorkBookService _workbookService;
        private int _workbookId;
        private MvxSubscriptionToken _token;

        public const string WorkbookIdKey = "WorkbookId";

        public WorkBookHomeworkViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings, IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, ISessionService sessionService, IWorkBookService workbookService, IBookOpenService bookOpenService)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _workbookService = workbookService;
            HomeworkItems = new SmartCollection<HomeworkModel>();
            // The token is stored in a field so this view model keeps a reference to the
            // subscription. Each message triggers a full refresh.
            _token = messenger.Subscribe<HomeworkChangedMessage>(async msg =>
            {
                await RefreshHomeworkItems();
            });
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            // The id is read before base.InitFromBundle; a missing or non-numeric WorkbookId
            // throws here.
            _workbookId = int.Parse(parameters.Data[WorkbookIdKey]);
            base.InitFromBundle(parameters);
        }

        public override async void Start()
        {
            base.Start();
            // Workbook must be loaded before the refresh, because GetHomeworkModels looks up every
            // index in it.
            Workbook = await _workbookService.GetWorkBook(_workbookId);
            await RefreshHomeworkItems();
        }

        public async Task RefreshHomeworkItems()
        {
            // The list is cleared before the await, so it stays empty while the homework indexes
            // load.
            HomeworkItems.Clear();
            var homework = await _workbookService.GetHomework(_workbookId);
            var homeworkModels = GetHomeworkModels(homework);
            HomeworkItems.AddRange(homeworkModels);
        }

        private IEnumerable<HomeworkModel> GetHomeworkModels(IEnumerable<int> items)
        {
            // The body runs lazily when AddRange enumerates it. ToList resolves all exercises
            // before the first model is built. Each model gets SelectionChangedAction and stores
            // its index as text, so index 7 becomes "7".
            var exercises = items.Select(i => Workbook.GetExercise(i)).ToList();
            foreach (Exercise exercise in exercises)
            {
                yield return new HomeworkModel(SelectionChangedAction)
                {
                    Index = exercise.Index.ToString(),
                    Preview = exercise.Description,
                    Path = _workbookService.GetPathForExercise(Workbook, exercise),
                    ExerciseNumber = Workbook.GetExerciseNumber(exercise.Index)
                };
            }
        }

        /// <summary>
        /// Re-raises the two edit-mode properties so that anything depending on the selection
        /// updates after an item toggles.
        /// </summary>
        private void SelectionChangedAction()
        {
            RaisePropertyChanged(() => IsAnySelected);
            RaisePropertyChanged(() => DeleteSelectedItemCommandText);
        }

        public WorkBook Workbook { get; set; }
        public SmartCollection<HomeworkModel> HomeworkItems { get; set; }

        public ICommand AddHomeworkCommand
        {
            get { return new MvxCommand<int>(AddHomework); }
        }

        /// <summary>
        /// Opens the workbook index in homework mode, with the workbook id under the key "IdKey";
        /// the exerciseIndex argument is not put in the bundle.
        /// </summary>
        private void AddHomework(int exerciseIndex)
        {
            var bundle = new MvxBundle();
            bundle.Data.Add("IdKey", _workbookId.ToString());
            bundle.Data.Add("HomeworkMode", "true");
            ShowViewModel<WorkBookIndexViewModel>(bundle);
        }

        public ICommand RemoveHomeworkCommand
        {
            get { return new MvxCommand<int[]>(RemoveHomework); }
        }

        private async void RemoveHomework(int[] indicies)
        {
            await _workbookService.RemoveHomework(Workbook.Id, indicies);
            await RefreshHomeworkItems();
        }

        public ICommand ShowExerciseCommand
        {
            get { return new MvxCommand<HomeworkModel>(ShowExercise); }
        }

        /// <summary>
        /// The target view model gets the workbook id under "Id" and the item's index text under
        /// "Index".
        /// </summary>
        private void ShowExercise(HomeworkModel item)
        {
            var bundle = new MvxBundle();
            bundle.Data.Add("Id", _workbookId.ToString());
            bundle.Data.Add("Index", item.Index);
            ShowViewModel<WorkBookViewModel>(bundle);
        }

        protected override IEnumerable<EditModeModel> GetItems()
        {
            return HomeworkItems;
        }

        protected override async void DeleteSelectedItem()
        {
            // Selected items are copied to a list before the await, since the refresh clears
            // HomeworkItems. Their text indexes are parsed back, so "7" becomes 7.
            var selectedItems = HomeworkItems.Where(x => x.IsSelected).ToList();
            await _workbookService.RemoveHomework(Workbook.Id, selectedItems.Select(x => int.Parse(x.Index)).ToArray());
            await RefreshHomeworkItems();
            // Edit mode is left only after the refreshed list is in place.
            CancelEditModeCommand.Execute(null);
        }
    }
}

/*
 * View model for the beta PDF viewer of a book. InitFromBundle keeps the bundle data and, when a
 * path is given, shows the PDF through the delegate IPdfViewModelService returns for this type.
 * When an id is given, it queues a usage record for that book with the timed database updater. The
 * stored id then keys the last-opened-page reads and writes in IBookUsageRepository.
 * SaveStateToBundle replays the kept bundle data.
 */
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta
{
    public class PdfBetaViewerViewModel : PrisavioBasePageViewModel
    {
        private readonly IPdfViewModelService _pdfViewModelService;
        private readonly ITimedDatabaseUpdater _databaseUpdater;
        private readonly IBookUsageRepository _bookUsageRepository;

        private int _id;
        public const string IdKey = "Id";
        public const string PathKey = "Path";
        public const string TitleKey = "Title";

        private IDictionary<string,string> _initBundleData;

        public PdfBetaViewerViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings,
            IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository,
            ISessionService sessionService, IBookOpenService bookOpenService, IPdfViewModelService pdfViewModelService,
            ITimedDatabaseUpdater databaseUpdater, IBookUsageRepository bookUsageRepository)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _pdfViewModelService = pdfViewModelService;
            _databaseUpdater = databaseUpdater;
            _bookUsageRepository = bookUsageRepository;
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            _initBundleData = parameters.Data;

            // There is no fallback path here: without a Path key no PDF is shown.
            if (parameters.Data.ContainsKey(PathKey))
            {
                var showPdf = _pdfViewModelService.PullShowPdfDelegate(GetType());
                showPdf(parameters.Data[PathKey]);
            }
            if (parameters.Data.ContainsKey(IdKey))
            {
                // Without an Id key, _id stays 0, and the page methods below then use 0 as the
                // book id.
                _id = int.Parse(parameters.Data[IdKey]);
                _databaseUpdater.AddUsageToQueue(_id);
            }

        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            // Same replay as in NoteBookDetailViewModel. InitFromBundle must have run, and a
            // duplicate key makes Add throw.
            foreach (KeyValuePair<string, string> d in _initBundleData)
            {
                bundle.Data.Add(d.Key, d.Value);
            }
            base.SaveStateToBundle(bundle);
        }

        /// <summary>
        /// Both page methods only forward _id to the repository.
        /// </summary>
        public async Task<int> GetLastOpenedPage()
        {
            return await _bookUsageRepository.GetLastOpenedPageNumber(_id);
        }


        public async Task SetLastOpenedPage(int pageNumber)
        {
            await _bookUsageRepository.SetLastOpenedPageNumber(_id, pageNumber);
        }
    }
}

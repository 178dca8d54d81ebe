/*
 * Full-page view model that shows a PDF file for a multi-book. InitFromBundle reads the ISBN and,
 * only when that key is present, the file path. Start then asks IPdfViewModelService for the show
 * delegate tied to this view-model type and calls it with that path. Start depends on the path
 * captured during bundle initialisation, so that step has to come first.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;

namespace Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta
{
    public class MultiBookPdfViewerViewModel : PrisavioBasePageViewModel
    {
        private readonly IFeedbackService _feedbackService;
        private readonly IPdfViewModelService _pdfViewModelService;
        private readonly IMultiBookService _multiBookService;
        private readonly IDownloadService _downloadService;

        public const string MultiBookIsbnKey = "MultiBookId";
        public const string FilePathKey = "FilePath";
        public const string TitleKey = "Title";

        private string _isbn;
        private string _filePath;
        private Action<string> _showPdf;

        public MultiBookPdfViewerViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings, IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, ISessionService sessionService, IBookOpenService bookOpenService, IFeedbackService feedbackService, IPdfViewModelService pdfViewModelService, IMultiBookService multiBookService, IDownloadService downloadService)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _feedbackService = feedbackService;
            _pdfViewModelService = pdfViewModelService;
            _multiBookService = multiBookService;
            _downloadService = downloadService;
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // FilePath is read only inside the ISBN check, so a bundle with a path but no
            // MultiBookId leaves _filePath null.
            if (parameters.Data.ContainsKey(MultiBookIsbnKey))
            {
                _isbn = parameters.Data[MultiBookIsbnKey];
                if (parameters.Data.ContainsKey(FilePathKey))
                {
                    _filePath = parameters.Data[FilePathKey];
                }
            }
        }

        public override void Start()
        {
            base.Start();
            // The delegate is looked up by GetType, so a subclass gets the one for its own type.
            // _filePath is passed as is and is null when the bundle lacked the keys.
            _showPdf = _pdfViewModelService.PullShowPdfDelegate(GetType());
            _showPdf(_filePath);
        }
    }
}

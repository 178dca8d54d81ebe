/*
 * View model for a notebook PDF page. InitFromBundle keeps the incoming bundle data, shows the
 * given path or the blank PDF from settings, and sets the title. When an id is present, it also
 * stamps the notebook's last usage in the repository. SaveStateToBundle writes the kept data back
 * so the page can be rebuilt with the same keys. Two small methods read and set the
 * first-usage-info flag in settings.
 */
using System;
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta
{
    public class NoteBookDetailViewModel : PrisavioBasePageViewModel
    {
        private readonly IPdfViewModelService _pdfViewModelService;
        private readonly INoteBookRepository _noteBookRepository;
        private readonly IDialogService _dialogService;

        public const string IdKey = "Id";
        public const string PathKey = "Path";
        public const string TitleKey = "Title";

        private IDictionary<string,string> _initBundleData;

        public NoteBookDetailViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings,
            IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository,
            ISessionService sessionService, IBookOpenService bookOpenService, IPdfViewModelService pdfViewModelService, INoteBookRepository noteBookRepository, IDialogService dialogService)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _pdfViewModelService = pdfViewModelService;
            _noteBookRepository = noteBookRepository;
            _dialogService = dialogService;
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // The same dictionary instance is kept and replayed in SaveStateToBundle.
            _initBundleData = parameters.Data;
            var showPdf = _pdfViewModelService.PullShowPdfDelegate(GetType());
            // Without a Path key, Settings.BlankPdfPath is shown instead. Without a Title key, the
            // title becomes empty.
            showPdf(parameters.Data.ContainsKey(PathKey) ? parameters.Data[PathKey] : Settings.BlankPdfPath);
            Title = parameters.Data.ContainsKey(TitleKey) ? parameters.Data[TitleKey] : string.Empty;

            if (parameters.Data.ContainsKey(IdKey))
            {
                // SaveLastUsage is async void, so InitFromBundle returns before the notebook is
                // saved.
                SaveLastUsage(parameters);
            }
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            // Requires InitFromBundle to have run. Keys are added before base.SaveStateToBundle,
            // and IDictionary.Add throws if a key is already in the bundle.
            foreach (KeyValuePair<string, string> d in _initBundleData)
            {
                bundle.Data.Add(d.Key, d.Value);
            }
            base.SaveStateToBundle(bundle);
        }

        private async void SaveLastUsage(IMvxBundle parameters)
        {
            var id = int.Parse(parameters.Data[IdKey]);
            var noteBook = await _noteBookRepository.Get(id);
            noteBook.LastUsage = DateTime.Now;
            // The thumbnail flag is cleared alongside the timestamp, and AddOrUpdate saves both
            // fields.
            noteBook.ThumbnailIsUpToDate = false;
            await _noteBookRepository.AddOrUpdate(noteBook);
        }

        public bool SeenFirstUsageInfo()
        {
            return Settings.SeenMaterialsFirstUsageInfo;
        }

        public void SetSeenFirstUsageInfo()
        {
            Settings.SeenMaterialsFirstUsageInfo = true;
        }
    }
}

using System;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Keeps the last reading screen as JSON in the app's files: the view model's
    /// assembly-qualified type name and its saved state.
    /// </summary>
    public class AppStateService : IAppStateService
    {
        private const string StateFile = "appstate.json";
        private readonly IMvxFileStore _fileStore;
        private readonly IJsonSerializationService _serializationService;

        public AppStateService(IMvxFileStore fileStore, IJsonSerializationService serializationService)
        {
            _fileStore = fileStore;
            _serializationService = serializationService;
        }

        public void Write(IMvxViewModel viewModel)
        {
            if (viewModel == null)
            {
                return;
            }

            var bundle = new MvxBundle();
            viewModel.SaveState(bundle);
            var state = new AppState { ViewModel = viewModel.GetType().AssemblyQualifiedName, BundleDictionary = bundle.Data };
            _fileStore.WriteFile(StateFile, _serializationService.SerializeString(state));
        }

        public void Clean()
        {
            if (_fileStore.Exists(StateFile))
            {
                _fileStore.DeleteFile(StateFile);
            }
        }

        /// <summary>
        /// Null when nothing is saved or the file cannot be read.
        /// </summary>
        public AppState Load()
        {
            string json;
            if (!_fileStore.TryReadTextFile(StateFile, out json) || string.IsNullOrWhiteSpace(json))
            {
                return null;
            }

            return _serializationService.DeSerializeString<AppState>(json);
        }
    }
}

/*
 * Page view model for showing one image file whose path arrives in the navigation parameters;
 * besides reading that path it adds nothing to the base page.
 */
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class ImageViewerViewModel : PrisavioBasePageViewModel
    {
        public const string ImageFilePathKey = "_imageFilePathKey";
        
        public string ImageFilePath { get; set; }

        public ImageViewerViewModel(
            IMvxMessenger messenger,
            INetworkService networkService,
            ISettings settings,
            IUserInteraction userInteraction,
            IAuthenticationRepository authenticationRepository,
            ISessionService sessionService,
            IBookOpenService bookOpenService)

            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
           
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // The dictionary indexer requires the key, so navigation to this page must supply
            // ImageFilePathKey. The path is set during init and raises no change notification.
            ImageFilePath = parameters.Data[ImageFilePathKey];       
        }               

    }
}

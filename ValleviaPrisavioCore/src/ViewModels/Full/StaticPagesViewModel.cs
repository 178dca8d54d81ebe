/*
 * Hosts five static information pages as child view models. Each child is created on its first
 * access through MvxViewModelLoader and then cached. The constructor places them in Pages in a
 * fixed order, and that order defines the 1-based page numbers. InitFromBundle reads the requested
 * page, reports it, and exposes it as CurrentPage.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Extensions;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class StaticPagesViewModel : PrisavioBasePageViewModel
    {
	    private readonly IMvxViewModelLoader _mvxViewModelLoader;
	    private AboutPrisavioPageViewModel _aboutPrisavioPage;
	    private ImprintPageViewModel _imprintPage;
	    private PrivacyPageViewModel _privacyPage;
	    private TOSPageViewModel _tosPage;
	    private LicenseConditionsPageViewModel _licenseConditionsPage;
		/// <summary>
		/// 1-based index into Pages, taken from the bundle's "Page" entry.
		/// </summary>
		public int CurrentPage { get; set; }

		public AboutPrisavioPageViewModel AboutPrisavioPage
	    {
		    // Caches through ??, so a failed creation that stored null is retried on the next
		    // read.
		    get { return _aboutPrisavioPage ?? (_aboutPrisavioPage = CreateViewModel<AboutPrisavioPageViewModel>()); }
	    }

	    public ImprintPageViewModel ImprintPage
	    {
		    get { return _imprintPage ?? (_imprintPage = CreateViewModel<ImprintPageViewModel>()); }
	    }

	    public PrivacyPageViewModel PrivacyPage
	    {
		    get { return _privacyPage ?? (_privacyPage = CreateViewModel<PrivacyPageViewModel>()); }
	    }

	    public TOSPageViewModel TOSPage
	    {
		    get { return _tosPage ?? (_tosPage = CreateViewModel<TOSPageViewModel>()); }
	    }

	    public LicenseConditionsPageViewModel LicenseConditionsPage
	    {
		    get { return _licenseConditionsPage ?? (_licenseConditionsPage = CreateViewModel<LicenseConditionsPageViewModel>()); }
	    }

		public ObservableCollection<StaticPageViewModel> Pages { get; set; }

	    public StaticPagesViewModel(IMvxMessenger messenger,
            IUserInteraction userInteraction,
            INetworkService networkService,
            ISettings settings,
            IAuthenticationRepository authenticationRepository,
            ISessionService sessionService,
	        IBookOpenService bookOpenService,
            IMvxViewModelLoader mvxViewModelLoader)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
	        _mvxViewModelLoader = mvxViewModelLoader;
		    // The loader must be assigned before this point because each getter calls
		    // CreateViewModel. The list order fixes the numbering: 1 About, 2 Imprint, 3 Privacy,
		    // 4 TOS, 5 License conditions.
		    Pages = new ObservableCollection<StaticPageViewModel>
		    {
			    AboutPrisavioPage, 
			    ImprintPage,
			    PrivacyPage, 
			    TOSPage, 
			    LicenseConditionsPage
		    };
        }

	    /// <summary>
	    /// Loads the view model with no parameters or saved state; on any exception it logs the
	    /// message through Mvx.Error and returns null.
	    /// </summary>
	    private T CreateViewModel<T>() where T : class, IMvxViewModel
	    {
			try
			{
				var request = new MvxViewModelRequest(typeof(T), null, null, MvxRequestedBy.Unknown);
				return (T)_mvxViewModelLoader.LoadViewModel(request, null);
			}
			catch (Exception exception)
			{
				Mvx.Error(exception.Message);
				return null;
			}
	    }

	    protected override void InitFromBundle(IMvxBundle parameters)
		{
			// Defaults to 1, the About page, when "Page" is missing.
			CurrentPage = parameters.ExtractIntData("Page", 1);
			// Report runs before base.InitFromBundle; for example, Page=3 reports PrivacyPage.
			GetChildViewModel(CurrentPage).Report();

		    RaisePropertyChanged(() => CurrentPage);

		    base.InitFromBundle(parameters);
	    }

	    public StaticPageViewModel GetChildViewModel(int pageNumber)
	    {
		    // Converts to a 0-based index; ElementAtOrDefault returns null for 0 or 6 instead of
		    // throwing.
		    return Pages.ElementAtOrDefault(pageNumber - 1);
	    }
    }
}

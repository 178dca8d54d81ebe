/*
 * Configures Android MvvmCross startup: the constructor builds the settings and debug trace, and
 * the base setup then asks this class for its presenter, app, trace, IoC registrations, value
 * converters, view assemblies and custom binding factories. Several singletons are registered as
 * factories that run on first resolve, so their dependencies, such as the shared presenter, only
 * need to be registered by the time a service is first requested. Both HTTP interfaces share one
 * cached DroidHttpService instance.
 */
using System.Collections.Generic;
using System.Reflection;
using Acr.UserDialogs;
using Android.Content;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Chance.MvvmCross.Plugins.UserInteraction;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.ViewModels;
using Common.Droid.Views;
using Vallevia.Prisavio.Core;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.IAP;
using Vallevia.Prisavio.Droid.Bindings;
using Vallevia.Prisavio.Droid.Services;
using Vallevia.Prisavio.Shared;
using Beltavio.Core;
using Vallevia.Prisavio.Droid.Views;
using Acr.MvvmCross.Plugins.Network;
using com.refractored.fab;

namespace Vallevia.Prisavio.Droid
{
    public class Setup : MvxAndroidSetup
    {
        /// <summary>
        /// Built in the constructor and handed back by CreateDebugTrace, so trace output follows
        /// the same settings object that is later registered as ISettings.
        /// </summary>
        private readonly AndroidDebugTrace _debugTrace;
        private readonly Services.Settings _settings;
        /// <summary>
        /// Filled lazily by GetDroidHttpServiceInstance and null until the first HTTP interface is
        /// resolved.
        /// </summary>
        private DroidHttpService _droidHttpService;

        public Setup(Context applicationContext)
            : base(applicationContext)
        {
            // Settings are created first because the debug trace below takes them as its
            // constructor argument.
            _settings = new Services.Settings(this.ApplicationContext, new NetwonsoftJsonSerializationService());
            _debugTrace = new AndroidDebugTrace(_settings);
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            var customPresenter = new PrisavioPresenter();
            // Registered so DroidEvviRaService resolves this same presenter instance instead of
            // a new one.
            Mvx.RegisterSingleton<ICustomPresenter>(customPresenter);
            return customPresenter;
        }

        protected override IMvxApplication CreateApp()
        {
            return new DefaultApp();
        }

        protected override IMvxTrace CreateDebugTrace()
        {
            return _debugTrace;
        }

        protected override void InitializeFirstChance()
        {
            base.InitializeFirstChance();
            // Gives BaseView the generated layout resource type before any view is created.
            BaseView.ResourceType = typeof(Resource.Layout);
            // Registers the already-built settings instance, so every ISettings consumer,
            // including the factories below, shares the object the debug trace uses.
            Mvx.RegisterSingleton(typeof(ISettings), _settings);
            Mvx.RegisterSingleton<IBeltavioService>(() => new BeltavioAndroidService(ApplicationContext, Mvx.Resolve<ISettings>(), Mvx.Resolve<INetworkService>()));
            // RegisterType entries yield a new instance on every resolve, unlike the singletons
            // registered around them.
            Mvx.RegisterType<IMailService, DroidMailService>();
            Mvx.RegisterType<ICompressionService, DroidCompressionService>();
            Mvx.RegisterType<IWebCacheClearService, DroidWebCacheClearService>();
            Mvx.RegisterType<IDialogService, DroidDialogService>();
            Mvx.RegisterType<IFeedbackService, DroidFeedbackService>();
            Mvx.RegisterType<ISharingService, DroidSharingService>();
            Mvx.RegisterType<IPlatformInfoService, DroidPlatformInfoService>();
            Mvx.RegisterSingleton<IUserDialogs>(() => UserDialogs.Instance);
            Mvx.RegisterType<IJavaScriptHelper, JavaScriptHelper>();
            // The factory runs on first resolve, so the presenter registered in
            // CreateViewPresenter must exist by then or Mvx.Resolve<ICustomPresenter> fails.
            Mvx.RegisterSingleton<IEvviRaService>(() => new DroidEvviRaService(Mvx.Resolve<ICustomPresenter>(), Mvx.Resolve<IMvxResourceLoader>(), Mvx.Resolve<IMvxFileStore>(), Mvx.Resolve<ISettings>()));
            Mvx.RegisterType<IHashingService, SharedHashingService>();
            // IocConstruct fills DroidAudioManager's constructor parameters from the container
            // when the manager is first requested.
            Mvx.LazyConstructAndRegisterSingleton<IAudioManager>(() => Mvx.IocConstruct<DroidAudioManager>());
            // Both HTTP interfaces go through the same cached getter, so they resolve to one
            // DroidHttpService, where two separate factories would give two instances.
            Mvx.RegisterSingleton<IHttpService>(GetDroidHttpServiceInstance);
            Mvx.RegisterSingleton<IAdvancedHttpService>(GetDroidHttpServiceInstance);
            Mvx.RegisterType<IAppStateService, AppStateService>();
            Mvx.RegisterType<IFileOpenService, DroidFileOpenService>();
            Mvx.RegisterType<IIAPService, DroidIAPService>();
        }

        /// <summary>
        /// Creates the DroidHttpService on the first call and returns the stored instance on every
        /// later call.
        /// </summary>
        private DroidHttpService GetDroidHttpServiceInstance()
        {
            if (_droidHttpService == null)
            {
                _droidHttpService = Mvx.IocConstruct<DroidHttpService>();
            }

            return _droidHttpService;
        }

        protected override void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            base.FillValueConverters(registry);
            // Runs after the base fill, so AddOrOverwrite replaces any converter already
            // registered under the name Language.
            registry.AddOrOverwrite("Language", new MvxLanguageConverter());
        }

        protected override List<Assembly> ValueConverterAssemblies
        {
            get
            {
                return base.ValueConverterAssemblies;
            }
        }

        protected override IList<Assembly> AndroidViewAssemblies
        {
            get
            {
                // Adding these assemblies lets layout files name the listed view types so they can
                // be found when the layout is inflated.
                var assemblies = base.AndroidViewAssemblies;
                assemblies.Add(typeof(SwipeRefreshLayout).Assembly); // Android.Support.v4.Widget.SwipeRefreshLayout
                assemblies.Add(typeof(Android.Support.V7.Widget.Toolbar).Assembly); // Android.Support.v7.Widget.Toolbar
                assemblies.Add(typeof(FloatingActionButton).Assembly);// com.refractored.fab.FloatingActionButton
                assemblies.Add(typeof(CardView).Assembly);           // Android.Support.v7.Widget.CardView
                assemblies.Add(typeof(SlowViewPager).Assembly);      // Prisavio.Droid.Views.SlowViewPager
                assemblies.Add(typeof(DonutProgress).Assembly);      // Prisavio.Droid.Views.DonutProgress
                assemblies.Add(typeof(DonutDownloadProgress).Assembly);// Prisavio.Droid.Views.DonutDownloadProgress
                return assemblies;
            }
        }

        /// <summary>
        /// Each name maps to a factory that wraps the target view in a custom binding whenever a
        /// layout binds that property name.
        /// </summary>
        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<View>("ImageSoftLoad", x
                =>
                new ImageSoftLoadBinding(x));

            registry.RegisterCustomBindingFactory<View>("Progress", x
                =>
                new DonutProgressBinding(x));

            registry.RegisterCustomBindingFactory<View>("ImageReload", x
                =>
                new ImageReloadBinding(x));

            registry.RegisterCustomBindingFactory<View>("ProductImageSoftLoad", x
                 =>
                 new ProductImageSoftLoadBinding(x));

            registry.RegisterCustomBindingFactory<View>("LicenceOrDefault", x
                     =>
                     new LicenceOrDefaultTextBinding(x));

            // Registered on Button rather than View, so this binding applies only to Button
            // targets and their subclasses.
            registry.RegisterCustomBindingFactory<Button>("DownloadStatusButtonColorBinding", x 
                =>
                new DownloadStatusButtonColorBinding(x));

            base.FillTargetFactories(registry);
        }
    }
}

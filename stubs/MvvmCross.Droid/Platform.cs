// Stand-in for MvvmCross 3 (Cirrious.MvvmCross.Droid.Platform): the Android setup that fills IoC in
// MvvmCross's order and builds the app, the presenter, the binding registries and the view lookup.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.ResourceLoader;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Platform
{
    /// <summary>
    /// Initialize: a fresh IoC container, the debug trace, InitializeFirstChance, the platform
    /// services (file store over the files folder, resource loader over the assets, view model
    /// loader, user interaction), every IMvxBootstrapAction of the setup's assembly, the app
    /// (registered as IMvxApplication and initialized), the presenter with the view dispatcher,
    /// the value converters, the target bindings (Visible, Hidden and Click, then the app's) and the views of
    /// AndroidViewAssemblies.
    /// </summary>
    public abstract class MvxAndroidSetup : IMvxAndroidGlobals
    {
        private IMvxApplication _app;

        protected MvxAndroidSetup(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        /// <summary>The setup that last ran Initialize in this process.</summary>
        public static MvxAndroidSetup Instance { get; private set; }

        public Context ApplicationContext { get; private set; }

        public virtual void Initialize()
        {
            MvxSimpleIoCContainer.Initialize();
            Mvx.RegisterSingleton<IMvxTrace>(CreateDebugTrace());
            InitializeFirstChance();
            // The file store, resource loader and user interaction services are built and
            // registered here directly, on every run. In MvvmCross these come from plugins and are
            // registered only when the plugin manager loads them.
            Mvx.RegisterSingleton<IMvxFileStore>(new MvxFileStore(ApplicationContext.FilesDir.AbsolutePath));
            Mvx.RegisterSingleton<IMvxResourceLoader>(new MvxResourceLoader(AssetManager.RootFolder));
            Mvx.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
            Mvx.RegisterSingleton<IUserInteraction>(new Chance.MvvmCross.Plugins.UserInteraction.Droid.UserInteraction());
            foreach (var type in GetType().Assembly.GetTypes()
                .Where(t => typeof(IMvxBootstrapAction).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName))
            {
                ((IMvxBootstrapAction)Activator.CreateInstance(type)).Run();
            }

            _app = CreateApp();
            Mvx.RegisterSingleton(_app);
            _app.Initialize();
            var presenter = CreateViewPresenter();
            Mvx.RegisterSingleton(presenter);
            Mvx.RegisterSingleton<IMvxViewDispatcher>(new MvxAndroidViewDispatcher(presenter));
            var converters = new MvxValueConverterRegistry();
            Mvx.RegisterSingleton<IMvxValueConverterRegistry>(converters);
            FillValueConverters(converters);
            var targetFactories = new MvxTargetBindingFactoryRegistry();
            Mvx.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(targetFactories);
            // Only Visible, Hidden and Click are registered before the app's own factories.
            // MvvmCross's Android binding builder also registers many more target bindings, such
            // as LongClick and Checked, which are not available here unless FillTargetFactories
            // adds them.
            targetFactories.RegisterCustomBindingFactory<View>("Visible", view => new MvxViewVisibleBinding(view));
            targetFactories.RegisterCustomBindingFactory<View>("Hidden", view => new MvxViewVisibleBinding(view, true));
            targetFactories.RegisterCustomBindingFactory<View>("Click", view => new MvxViewClickBinding(view));
            FillTargetFactories(targetFactories);
            MvxAndroidViewsContainer.AddViews(AndroidViewAssemblies, new[] { _app.GetType().Assembly, GetType().Assembly });
            Instance = this;
            MvxSimpleIoCContainer.SetupDone();
        }

        protected virtual IMvxTrace CreateDebugTrace()
        {
            return new MvxDebugTrace();
        }

        protected virtual void InitializeFirstChance()
        {
            Mvx.RegisterSingleton<IMvxAndroidGlobals>(this);
            Mvx.RegisterSingleton<IMvxAndroidCurrentTopActivity>(new MvxAndroidCurrentTopActivity());
        }

        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter();
        }

        /// <summary>The setup's and the app's assemblies.</summary>
        protected virtual List<Assembly> ValueConverterAssemblies
        {
            get { return new List<Assembly> { GetType().Assembly, _app.GetType().Assembly }; }
        }

        /// <summary>Every public IMvxValueConverter with a parameterless constructor, named without its "ValueConverter"/"Converter" suffix.</summary>
        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            foreach (var type in ValueConverterAssemblies.Distinct().SelectMany(a => a.GetExportedTypes())
                .Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null))
            {
                var name = type.Name.EndsWith("ValueConverter") ? type.Name.Substring(0, type.Name.Length - "ValueConverter".Length)
                    : type.Name.EndsWith("Converter") ? type.Name.Substring(0, type.Name.Length - "Converter".Length) : type.Name;
                registry.AddOrOverwrite(name, (IMvxValueConverter)Activator.CreateInstance(type));
            }
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        /// <summary>The setup's assembly.</summary>
        protected virtual IList<Assembly> AndroidViewAssemblies
        {
            get { return new List<Assembly> { GetType().Assembly }; }
        }
    }

    public class MvxValueConverterRegistry : IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            _converters[name] = converter;
        }

        public IMvxValueConverter Find(string name)
        {
            IMvxValueConverter converter;
            return _converters.TryGetValue(name, out converter) ? converter : null;
        }
    }

    /// <summary>Writes to the debug output (the device log on Android).</summary>
    public class MvxDebugTrace : IMvxTrace
    {
        public void Trace(MvxTraceLevel level, string tag, Func<string> message)
        {
            Trace(level, tag, message());
        }

        public void Trace(MvxTraceLevel level, string tag, string message)
        {
            System.Diagnostics.Debug.WriteLine(tag + ":" + level + ":" + message);
        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            Trace(level, tag, string.Format(message, args));
        }
    }
}

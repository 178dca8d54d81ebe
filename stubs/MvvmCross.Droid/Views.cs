// Stand-in for MvvmCross 3 (Cirrious.MvvmCross.Droid.Views): the presenter that starts the view of a
// view model request through an intent, the view lookup, the dispatcher that hands navigation to
// the presenter, and the splash screen that runs the app's Setup and its app start.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Views
{
    public interface IMvxAndroidViewPresenter
    {
        void Show(MvxViewModelRequest request);
        void ChangePresentation(MvxPresentationHint hint);
    }

    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        protected Activity Activity
        {
            get { return Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity; }
        }

        /// <summary>Starts the request's view from the top activity (else the application context).</summary>
        public virtual void Show(MvxViewModelRequest request)
        {
            var intent = MvxAndroidViewsContainer.GetIntentFor(request);
            var activity = Activity;
            if (activity == null)
            {
                intent.AddFlags(ActivityFlags.NewTask);
                Mvx.Resolve<IMvxAndroidGlobals>().ApplicationContext.StartActivity(intent);
            }
            else
            {
                activity.StartActivity(intent);
            }
        }

        public virtual void ChangePresentation(MvxPresentationHint hint)
        {
            var close = hint as MvxClosePresentationHint;
            if (close != null)
            {
                Close(close.ViewModelToClose);
                return;
            }

            Mvx.Warning("Hint ignored {0}", hint.GetType().Name);
        }

        /// <summary>Finishes the top activity when it shows the view model.</summary>
        public virtual void Close(IMvxViewModel viewModel)
        {
            var activity = Activity;
            var owner = activity as IMvxBindingContextOwner;
            if (owner == null || owner.BindingContext.DataContext != viewModel)
            {
                Mvx.Warning("Ignoring close for viewmodel - the top activity does not show it");
                return;
            }

            activity.Finish();
        }
    }

    /// <summary>Hands navigation from the view models to the presenter.</summary>
    public class MvxAndroidViewDispatcher : IMvxViewDispatcher
    {
        private readonly IMvxAndroidViewPresenter _presenter;

        public MvxAndroidViewDispatcher(IMvxAndroidViewPresenter presenter)
        {
            _presenter = presenter;
        }

        public bool ShowViewModel(MvxViewModelRequest request)
        {
            _presenter.Show(request);
            return true;
        }

        public bool ChangePresentation(MvxPresentationHint hint)
        {
            _presenter.ChangePresentation(hint);
            return true;
        }
    }

    /// <summary>
    /// View model type to view type; an intent carries its request by an id in its extras while
    /// the request waits here until the started view loads its view model.
    /// </summary>
    public static class MvxAndroidViewsContainer
    {
        public const string ExtrasKey = "MvxLaunchData";

        private static readonly Dictionary<Type, Type> Views = new Dictionary<Type, Type>();
        private static readonly Dictionary<string, MvxViewModelRequest> Requests = new Dictionary<string, MvxViewModelRequest>();

        /// <summary>
        /// Each activity is the view of the view model its generic MvvmCross base names, else of
        /// its ViewModel property's type, else of the view model named like it ("XView" or
        /// "XActivity" shows "XViewModel") among viewModelAssemblies.
        /// </summary>
        public static void AddViews(IEnumerable<Assembly> viewAssemblies, IEnumerable<Assembly> viewModelAssemblies)
        {
            var viewModels = viewModelAssemblies.SelectMany(Types).Where(t => typeof(IMvxViewModel).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            foreach (var view in viewAssemblies.Distinct().SelectMany(Types).Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
            {
                var viewModel = GenericViewModel(view) ?? PropertyViewModel(view) ?? NamedViewModel(view, viewModels);
                if (viewModel != null)
                {
                    lock (Views)
                    {
                        Views[viewModel] = view;
                    }
                }
            }
        }

        public static Type GetViewType(Type viewModelType)
        {
            lock (Views)
            {
                Type view;
                if (!Views.TryGetValue(viewModelType, out view))
                {
                    throw new MvxException("View not found for {0}", viewModelType.FullName);
                }

                return view;
            }
        }

        public static Type GetViewModelType(Type viewType)
        {
            lock (Views)
            {
                return Views.Where(p => p.Value == viewType).Select(p => p.Key).FirstOrDefault();
            }
        }

        public static Intent GetIntentFor(MvxViewModelRequest request)
        {
            var intent = new Intent(Mvx.Resolve<IMvxAndroidGlobals>().ApplicationContext, GetViewType(request.ViewModelType));
            var id = Guid.NewGuid().ToString();
            lock (Requests)
            {
                Requests[id] = request;
            }

            intent.PutExtra(ExtrasKey, id);
            return intent;
        }

        /// <summary>Loads the view model for the intent's request, else for a plain request of the view's view model type.</summary>
        public static IMvxViewModel LoadViewModel(Intent intent, Type viewType)
        {
            var id = intent == null ? null : intent.GetStringExtra(ExtrasKey);
            MvxViewModelRequest request = null;
            lock (Requests)
            {
                if (id != null && Requests.TryGetValue(id, out request))
                {
                    Requests.Remove(id);
                }
            }

            if (request == null)
            {
                var viewModelType = GetViewModelType(viewType);
                if (viewModelType == null)
                {
                    Mvx.Warning("No view model for {0}", viewType.Name);
                    return null;
                }

                request = new MvxViewModelRequest(viewModelType, null, null, MvxRequestedBy.Unknown);
            }

            return Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
        }

        private static IEnumerable<Type> Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                return exception.Types.Where(t => t != null);
            }
        }

        private static Type GenericViewModel(Type view)
        {
            for (var type = view; type != null; type = type.BaseType)
            {
                var argument = type.IsGenericType ? type.GetGenericArguments().FirstOrDefault(a => typeof(IMvxViewModel).IsAssignableFrom(a)) : null;
                if (argument != null)
                {
                    return argument;
                }
            }

            return null;
        }

        private static Type PropertyViewModel(Type view)
        {
            var type = view.GetProperties().Where(p => p.Name == "ViewModel").Select(p => p.PropertyType)
                .FirstOrDefault(t => typeof(IMvxViewModel).IsAssignableFrom(t) && !t.IsInterface);
            return type;
        }

        private static Type NamedViewModel(Type view, List<Type> viewModels)
        {
            if (!typeof(IMvxBindingContextOwner).IsAssignableFrom(view))
            {
                return null;
            }

            var name = view.Name.EndsWith("Activity") ? view.Name.Substring(0, view.Name.Length - "Activity".Length) + "ViewModel" : view.Name + "Model";
            return viewModels.FirstOrDefault(t => t.Name == name);
        }
    }

    /// <summary>
    /// OnCreate runs the app's Setup once per process: the type named Setup deriving from
    /// MvxAndroidSetup in this activity's assembly, built with the application context. OnResume
    /// then starts the registered IMvxAppStart (once per splash screen).
    /// </summary>
    public abstract class MvxSplashScreenActivity : Activity
    {
        private static readonly object SetupLock = new object();
        private readonly int _resourceId;
        private bool _started;

        protected MvxSplashScreenActivity(int resourceId)
        {
            _resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            lock (SetupLock)
            {
                if (MvxAndroidSetup.Instance == null)
                {
                    var setupType = GetType().Assembly.GetTypes().FirstOrDefault(t => t.Name == "Setup" && typeof(MvxAndroidSetup).IsAssignableFrom(t));
                    if (setupType == null)
                    {
                        throw new MvxException("Could not find a Setup class in {0}", GetType().Assembly.FullName);
                    }

                    ((MvxAndroidSetup)Activator.CreateInstance(setupType, ApplicationContext)).Initialize();
                }
            }

            base.OnCreate(bundle);
            SetContentView(_resourceId);
        }

        protected override void OnResume()
        {
            base.OnResume();
            MvxAndroidCurrentTopActivity.OnResumed(this);
            if (!_started)
            {
                _started = true;
                Mvx.Resolve<IMvxAppStart>().Start();
            }
        }

        protected override void OnDestroy()
        {
            MvxAndroidCurrentTopActivity.OnDestroyed(this);
            base.OnDestroy();
        }
    }
}

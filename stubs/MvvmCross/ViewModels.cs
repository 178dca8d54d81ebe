// Stand-in for MvvmCross 3 (Cirrious.MvvmCross.ViewModels, .Views): property change notification,
// navigation handed to the IMvxViewDispatcher from IoC, commands, bundles, the view-model loader and
// the application with its app start.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Views
{
    /// <summary>Implemented by the platform, which hands requests and hints to its presenter.</summary>
    public interface IMvxViewDispatcher
    {
        /// <summary>
        /// View-model plumbing: property-change events are raised inline on the calling thread.
        /// Navigation builds an MvxViewModelRequest, or a close hint, and hands it to the
        /// IMvxViewDispatcher found in IoC. The loader constructs a view model through IoC, then
        /// calls its Init methods, its ReloadState methods (only when saved state is given) and
        /// Start, in that order. The app start shows its view model through the same navigation
        /// path and passes its hint as the request's parameters.
        /// </summary>
        bool ShowViewModel(Cirrious.MvvmCross.ViewModels.MvxViewModelRequest request);
        bool ChangePresentation(Cirrious.MvvmCross.ViewModels.MvxPresentationHint hint);
    }
}

namespace Cirrious.MvvmCross.ViewModels
{
    /// <summary>Events are raised on the calling thread.</summary>
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Accepted for the callers; events are always raised on the calling thread.</summary>
        public void ShouldAlwaysRaiseInpcOnUserInterfaceThread(bool value)
        {
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body as UnaryExpression;
            var member = (body != null ? body.Operand : property.Body) as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("Expression must name a property", "property");
            }

            RaisePropertyChanged(member.Member.Name);
        }

        public void RaisePropertyChanged([CallerMemberName] string whichProperty = "")
        {
            RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));
        }

        public virtual void RaiseAllPropertiesChanged()
        {
            RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// MvvmCross marshals this call through the main-thread dispatcher unless
        /// ShouldAlwaysRaiseInpcOnUserInterfaceThread(false) was set. Here the handlers run
        /// synchronously on the caller's thread, so a change made off the UI thread reaches bound
        /// views off that thread.
        /// </summary>
        public virtual void RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, changedArgs);
            }
        }

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }

    /// <summary>Navigation: requests and close hints go to the IMvxViewDispatcher registered in IoC.</summary>
    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null) where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterValuesObject, presentationBundle, requestedBy);
        }

        protected bool ShowViewModel<TViewModel>(IDictionary<string, string> parameterValues, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null) where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), new MvxBundle(parameterValues), presentationBundle, requestedBy);
        }

        protected bool ShowViewModel<TViewModel>(IMvxBundle parameterBundle, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null) where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterBundle, presentationBundle, requestedBy);
        }

        protected bool ShowViewModel(Type viewModelType, object parameterValuesObject = null, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null)
        {
            return ShowViewModel(viewModelType, new MvxBundle(MvxBundle.ToDictionary(parameterValuesObject)), presentationBundle, requestedBy);
        }

        protected bool ShowViewModel(Type viewModelType, IDictionary<string, string> parameterValues, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null)
        {
            return ShowViewModel(viewModelType, new MvxBundle(parameterValues), presentationBundle, requestedBy);
        }

        protected bool ShowViewModel(Type viewModelType, IMvxBundle parameterBundle, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null)
        {
            var request = new MvxViewModelRequest(viewModelType, parameterBundle, presentationBundle, requestedBy ?? MvxRequestedBy.UserAction);
            var dispatcher = ViewDispatcher;
            return dispatcher != null && dispatcher.ShowViewModel(request);
        }

        protected bool ChangePresentation(MvxPresentationHint hint)
        {
            var dispatcher = ViewDispatcher;
            return dispatcher != null && dispatcher.ChangePresentation(hint);
        }

        protected bool Close(IMvxViewModel viewModel)
        {
            return ChangePresentation(new MvxClosePresentationHint(viewModel));
        }

        private static IMvxViewDispatcher ViewDispatcher
        {
            get
            {
                IMvxViewDispatcher dispatcher;
                // MvvmCross takes the view dispatcher from its main-thread dispatcher singleton,
                // not from IoC. Here it must be registered in IoC; without it, every
                // ShowViewModel, ChangePresentation and Close returns false after this warning.
                if (!Mvx.TryResolve(out dispatcher))
                {
                    Mvx.Warning("No IMvxViewDispatcher registered; navigation ignored");
                }

                return dispatcher;
            }
        }
    }

    public interface IMvxViewModel
    {
        MvxRequestedBy RequestedBy { get; set; }
        void Init(IMvxBundle parameters);
        void ReloadState(IMvxBundle state);
        void Start();
        void SaveState(IMvxBundle state);
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        public MvxRequestedBy RequestedBy { get; set; }

        public void Init(IMvxBundle parameters)
        {
            InitFromBundle(parameters);
        }

        public void ReloadState(IMvxBundle state)
        {
            ReloadFromBundle(state);
        }

        public virtual void Start()
        {
        }

        public void SaveState(IMvxBundle state)
        {
            SaveStateToBundle(state);
        }

        protected virtual void InitFromBundle(IMvxBundle parameters)
        {
        }

        protected virtual void ReloadFromBundle(IMvxBundle state)
        {
        }

        protected virtual void SaveStateToBundle(IMvxBundle bundle)
        {
        }
    }

    public class MvxCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute();
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                _execute();
            }
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class MvxCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(Cast(parameter));
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                _execute(Cast(parameter));
            }
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private static T Cast(object parameter)
        {
            return parameter == null ? default(T) : (T)parameter;
        }
    }

    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle()
            : this(null)
        {
        }

        /// <summary>Copies the given entries.</summary>
        public MvxBundle(IDictionary<string, string> data)
        {
            Data = data == null ? new Dictionary<string, string>() : new Dictionary<string, string>(data);
        }

        public IDictionary<string, string> Data { get; private set; }

        /// <summary>A dictionary or bundle as it is, else the object's readable properties as strings.</summary>
        internal static IDictionary<string, string> ToDictionary(object values)
        {
            if (values == null)
            {
                return null;
            }

            var dictionary = values as IDictionary<string, string>;
            if (dictionary != null)
            {
                return dictionary;
            }

            var bundle = values as IMvxBundle;
            if (bundle != null)
            {
                return bundle.Data;
            }

            return values.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => new { p.Name, Value = p.GetValue(values) })
                .Where(p => p.Value != null)
                .ToDictionary(p => p.Name, p => Convert.ToString(p.Value, CultureInfo.InvariantCulture));
        }
    }

    public class MvxRequestedBy
    {
        public static readonly MvxRequestedBy Unknown = new MvxRequestedBy("Unknown");
        public static readonly MvxRequestedBy UserAction = new MvxRequestedBy("UserAction");

        public MvxRequestedBy(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest()
        {
        }

        public MvxViewModelRequest(Type viewModelType, IMvxBundle parameterBundle, IMvxBundle presentationBundle, MvxRequestedBy requestedBy)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterBundle == null ? null : parameterBundle.Data;
            PresentationValues = presentationBundle == null ? null : presentationBundle.Data;
            RequestedBy = requestedBy;
        }

        public Type ViewModelType { get; set; }
        public IDictionary<string, string> ParameterValues { get; set; }
        public IDictionary<string, string> PresentationValues { get; set; }
        public MvxRequestedBy RequestedBy { get; set; }
    }

    public class MvxPresentationHint
    {
    }

    public class MvxClosePresentationHint : MvxPresentationHint
    {
        public MvxClosePresentationHint(IMvxViewModel viewModelToClose)
        {
            ViewModelToClose = viewModelToClose;
        }

        public IMvxViewModel ViewModelToClose { get; private set; }
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState);
    }

    /// <summary>
    /// Builds the view model through IoC, calls its public Init methods with the request's
    /// parameters, then its ReloadState methods with savedState (when given), then Start.
    /// </summary>
    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState)
        {
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(request.ViewModelType);
            viewModel.RequestedBy = request.RequestedBy;
            CallBundleMethods(viewModel, "Init", new MvxBundle(request.ParameterValues));
            if (savedState != null)
            {
                CallBundleMethods(viewModel, "ReloadState", savedState);
            }

            viewModel.Start();
            return viewModel;
        }

        /// <summary>
        /// A method taking one IMvxBundle gets the bundle; one taking a single class (not string)
        /// gets a new instance with its properties filled by name; any other gets each parameter by
        /// name, converted from the string value (missing: its default).
        /// </summary>
        private static void CallBundleMethods(IMvxViewModel viewModel, string methodName, IMvxBundle bundle)
        {
            var methods = viewModel.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).Where(m => m.Name == methodName);
            foreach (var method in methods)
            {
                var parameters = method.GetParameters();
                object[] arguments;
                if (parameters.Length == 1 && typeof(IMvxBundle).IsAssignableFrom(parameters[0].ParameterType))
                {
                    arguments = new object[] { bundle };
                }
                else if (parameters.Length == 1 && parameters[0].ParameterType.IsClass && parameters[0].ParameterType != typeof(string))
                {
                    var target = Activator.CreateInstance(parameters[0].ParameterType);
                    foreach (var property in target.GetType().GetProperties().Where(p => p.CanWrite && bundle.Data.ContainsKey(p.Name)))
                    {
                        property.SetValue(target, ReadValue(bundle.Data[property.Name], property.PropertyType));
                    }

                    arguments = new[] { target };
                }
                else
                {
                    arguments = parameters.Select(p => bundle.Data.ContainsKey(p.Name)
                        ? ReadValue(bundle.Data[p.Name], p.ParameterType)
                        : (p.HasDefaultValue ? p.DefaultValue : Default(p.ParameterType))).ToArray();
                }

                try
                {
                    method.Invoke(viewModel, arguments);
                }
                catch (TargetInvocationException exception)
                {
                    // The view model's own exception is rethrown unwrapped, with its original
                    // stack trace. MvvmCross instead wraps a failure to construct and initialize a
                    // view model in an MvxException.
                    ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                }
            }
        }

        private static object ReadValue(string value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target == typeof(string))
            {
                return value ?? Default(type);
            }

            if (target.IsEnum)
            {
                return Enum.Parse(target, value, true);
            }

            if (target == typeof(Guid))
            {
                return Guid.Parse(value);
            }

            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private static object Default(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }

        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.RegisterSingleton(appStart);
        }
    }

    public class MvxAppStart<TViewModel> : MvxNavigatingObject, IMvxAppStart where TViewModel : IMvxViewModel
    {
        /// <summary>Shows TViewModel; a hint is passed as its parameters.</summary>
        public void Start(object hint = null)
        {
            // MvvmCross's default app start traces and ignores a hint, then shows TViewModel
            // without parameters. Here a non-null hint becomes the request's parameters: a
            // dictionary or bundle is taken as it is, any other object gives its public readable
            // properties as strings.
            ShowViewModel<TViewModel>(hint);
        }
    }
}

// Stand-in for MvvmCross 3 (Cirrious.CrossCore, .IoC, .Platform, .Exceptions, .Converters, .Plugins):
// the Mvx statics over a small IoC container with constructor injection, trace routed to the
// registered IMvxTrace, and the plugin bootstrap.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;

namespace Cirrious.CrossCore
{
    /// <summary>
    /// Mvx forwards each call to the current MvxSimpleIoCContainer, which keeps one registration
    /// per type: a type built afresh by IocConstruct on each resolve, a fixed instance, or a
    /// factory run under a lock on first resolve and kept. IocConstruct fills each constructor
    /// parameter from the current container, then from the previous one, then from the parameter's
    /// default, and throws otherwise. A thread-static set of the keys being built turns a circular
    /// build into an MvxException. Trace output goes to the registered IMvxTrace, or to Debug
    /// output when none resolves.
    /// </summary>
    public static class Mvx
    {
        private const string Tag = "mvx";

        private static MvxSimpleIoCContainer Ioc
        {
            get { return MvxSimpleIoCContainer.Instance; }
        }

        public static T Resolve<T>() where T : class
        {
            return (T)Ioc.Resolve(typeof(T));
        }

        public static object Resolve(Type type)
        {
            return Ioc.Resolve(type);
        }

        public static bool TryResolve<T>(out T resolved) where T : class
        {
            object value;
            var found = Ioc.TryResolve(typeof(T), out value);
            resolved = value as T;
            return found && resolved != null;
        }

        public static bool CanResolve<T>() where T : class
        {
            return Ioc.CanResolve(typeof(T));
        }

        public static T IocConstruct<T>() where T : class
        {
            return (T)Ioc.IocConstruct(typeof(T));
        }

        public static object IocConstruct(Type type)
        {
            return Ioc.IocConstruct(type);
        }

        public static void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            Ioc.RegisterType(typeof(TInterface), typeof(TType));
        }

        public static void RegisterType(Type interfaceType, Type implementationType)
        {
            Ioc.RegisterType(interfaceType, implementationType);
        }

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        {
            Ioc.RegisterSingleton(typeof(TInterface), instance);
        }

        /// <summary>The factory runs once, on the first resolve.</summary>
        public static void RegisterSingleton<TInterface>(Func<TInterface> factory) where TInterface : class
        {
            Ioc.RegisterLazySingleton(typeof(TInterface), () => factory());
        }

        public static void RegisterSingleton(Type interfaceType, object instance)
        {
            Ioc.RegisterSingleton(interfaceType, instance);
        }

        public static void LazyConstructAndRegisterSingleton<TInterface>(Func<TInterface> factory) where TInterface : class
        {
            Ioc.RegisterLazySingleton(typeof(TInterface), () => factory());
        }

        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            Ioc.RegisterLazySingleton(typeof(TInterface), () => Ioc.IocConstruct(typeof(TType)));
        }

        public static void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            Ioc.RegisterSingleton(typeof(TInterface), Ioc.IocConstruct(typeof(TType)));
        }

        public static void Trace(string message, params object[] args)
        {
            Trace(MvxTraceLevel.Diagnostic, message, args);
        }

        public static void Warning(string message, params object[] args)
        {
            Trace(MvxTraceLevel.Warning, message, args);
        }

        public static void Error(string message, params object[] args)
        {
            Trace(MvxTraceLevel.Error, message, args);
        }

        /// <summary>
        /// Goes to the registered IMvxTrace (to Debug output when there is none). Without args the
        /// message is passed unformatted, so braces in it are kept as text.
        /// </summary>
        public static void Trace(MvxTraceLevel level, string message, params object[] args)
        {
            IMvxTrace trace;
            if (!TryResolve(out trace))
            {
                System.Diagnostics.Debug.WriteLine(Tag + ":" + level + ":" + message);
                return;
            }

            if (args == null || args.Length == 0)
            {
                trace.Trace(level, Tag, message);
            }
            else
            {
                trace.Trace(level, Tag, message, args);
            }
        }
    }
}

namespace Cirrious.CrossCore.IoC
{
    /// <summary>
    /// The container behind the Mvx statics. Only registered types resolve; IocConstruct builds
    /// any concrete type through its public constructor with the most parameters that can all be
    /// resolved (or have defaults). Initialize() starts a fresh, empty container; until its setup
    /// is done, a type not yet registered in it is resolved from the one before (whose work, as an
    /// earlier app's in the tests' process, may still run).
    /// </summary>
    public class MvxSimpleIoCContainer
    {
        private static MvxSimpleIoCContainer _instance = new MvxSimpleIoCContainer();
        private MvxSimpleIoCContainer _previous;

        [ThreadStatic]
        private static HashSet<object> _inProgress;

        private readonly Dictionary<Type, Registration> _registrations = new Dictionary<Type, Registration>();

        public static MvxSimpleIoCContainer Instance
        {
            get { return _instance; }
        }

        public static MvxSimpleIoCContainer Initialize()
        {
            _instance = new MvxSimpleIoCContainer { _previous = _instance };
            return _instance;
        }

        public static void SetupDone()
        {
            _instance._previous = null;
        }

        private class Registration
        {
            public Type ImplementationType;
            public Func<object> Factory;
            public object Instance;
            public bool IsSingleton;
        }

        public void RegisterType(Type interfaceType, Type implementationType)
        {
            Set(interfaceType, new Registration { ImplementationType = implementationType });
        }

        public void RegisterSingleton(Type interfaceType, object instance)
        {
            Set(interfaceType, new Registration { Instance = instance, IsSingleton = true });
        }

        public void RegisterLazySingleton(Type interfaceType, Func<object> factory)
        {
            Set(interfaceType, new Registration { Factory = factory, IsSingleton = true });
        }

        private void Set(Type type, Registration registration)
        {
            lock (_registrations)
            {
                _registrations[type] = registration;
            }
        }

        private Registration Get(Type type)
        {
            lock (_registrations)
            {
                Registration registration;
                return _registrations.TryGetValue(type, out registration) ? registration : null;
            }
        }

        public bool CanResolve(Type type)
        {
            return Get(type) != null;
        }

        public bool TryResolve(Type type, out object resolved)
        {
            var registration = Get(type);
            resolved = registration == null ? null : Create(type, registration);
            return registration != null;
        }

        public object Resolve(Type type)
        {
            object resolved;
            if (!TryResolve(type, out resolved))
            {
                if (_previous != null)
                {
                    return _previous.Resolve(type);
                }

                throw new MvxException("Failed to resolve type {0}", type.FullName);
            }

            return resolved;
        }

        private object Create(Type type, Registration registration)
        {
            if (!registration.IsSingleton)
            {
                return IocConstruct(registration.ImplementationType);
            }

            lock (registration)
            {
                if (registration.Instance == null && registration.Factory != null)
                {
                    registration.Instance = Guarded(registration, type, registration.Factory);
                }

                return registration.Instance;
            }
        }

        public object IocConstruct(Type type)
        {
            var constructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public)
                .OrderByDescending(c => c.GetParameters().Length).ToList();
            if (constructors.Count == 0)
            {
                throw new MvxException("No public constructor on {0}", type.FullName);
            }

            var constructor = constructors.FirstOrDefault(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType)))
                              ?? constructors[0];
            return Guarded(type, type, () =>
            {
                var arguments = constructor.GetParameters().Select(p => ResolveParameter(type, p)).ToArray();
                try
                {
                    return constructor.Invoke(arguments);
                }
                catch (TargetInvocationException exception)
                {
                    ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                    throw;
                }
            });
        }

        private object ResolveParameter(Type owner, ParameterInfo parameter)
        {
            object value;
            if (TryResolve(parameter.ParameterType, out value) || (_previous != null && _previous.TryResolve(parameter.ParameterType, out value)))
            {
                return value;
            }

            if (parameter.HasDefaultValue)
            {
                return parameter.DefaultValue;
            }

            throw new MvxException("Failed to resolve parameter {0} ({1}) of {2}", parameter.Name, parameter.ParameterType.FullName, owner.FullName);
        }

        /// <summary>Runs create, throwing instead of recursing when key is already being built on this thread.</summary>
        private static object Guarded(object key, Type type, Func<object> create)
        {
            var inProgress = _inProgress ?? (_inProgress = new HashSet<object>());
            if (!inProgress.Add(key))
            {
                throw new MvxException("Circular dependency while constructing {0}", type.FullName);
            }

            try
            {
                return create();
            }
            finally
            {
                inProgress.Remove(key);
            }
        }
    }
}

namespace Cirrious.CrossCore.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public interface IMvxTrace
    {
        void Trace(MvxTraceLevel level, string tag, Func<string> message);
        void Trace(MvxTraceLevel level, string tag, string message);
        void Trace(MvxTraceLevel level, string tag, string message, params object[] args);
    }

    /// <summary>Paths are relative to the app's bundled resources (Android assets).</summary>
    public interface IMvxResourceLoader
    {
        bool ResourceExists(string resourcePath);
        string GetTextResource(string resourcePath);
        void GetResourceStream(string resourcePath, Action<Stream> streamAction);
    }

    /// <summary>A setup runs every bootstrap action found in the app assembly.</summary>
    public interface IMvxBootstrapAction
    {
        void Run();
    }
}

namespace Cirrious.CrossCore.Plugins
{
    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    public class MvxPluginBootstrapAction<TPlugin> : IMvxBootstrapAction where TPlugin : IMvxPluginLoader, new()
    {
        public virtual void Run()
        {
            // The loader is constructed and its EnsureLoaded called at once, with no plugin
            // manager; MvvmCross instead waits for IMvxPluginManager to be registered and loads
            // the plugin through that manager.
            new TPlugin().EnsureLoaded();
        }
    }
}

namespace Cirrious.CrossCore.Exceptions
{
    public class MvxException : Exception
    {
        /// <summary>
        /// With no args the message is kept as it stands, so a lone brace in it stays text;
        /// MvvmCross always passes the message through string.Format.
        /// </summary>
        public MvxException(string message, params object[] args)
            : base(args == null || args.Length == 0 ? message : string.Format(message, args))
        {
        }

        public MvxException(Exception innerException, string message, params object[] args)
            : base(args == null || args.Length == 0 ? message : string.Format(message, args), innerException)
        {
        }
    }

    public static class MvxExceptionExtensionMethods
    {
        /// <summary>Type, message and stack trace, followed by those of each inner exception.</summary>
        public static string ToLongString(this Exception exception)
        {
            if (exception == null)
            {
                return "null exception";
            }

            var text = exception.GetType().Name + ": " + (exception.Message ?? "-") + "\n\t" + exception.StackTrace;
            return exception.InnerException == null ? text : text + "\nInnerException was " + exception.InnerException.ToLongString();
        }
    }
}

namespace Cirrious.CrossCore.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }
}

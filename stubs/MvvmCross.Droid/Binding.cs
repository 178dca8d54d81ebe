// Stand-in for MvvmCross 3 binding (Cirrious.MvvmCross.Binding, .BindingContext, .Bindings.Target,
// .Bindings.Target.Construction, .ExtensionMethods): binding contexts, fluent bindings that copy the
// view model's value into the target property and follow its PropertyChanged, and the target
// binding registry (recorded; layouts are not read).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.Bindings.Target;

namespace Cirrious.MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }
}

namespace Cirrious.MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
    }
}

namespace Cirrious.MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterCustomBindingFactory<TTarget>(string customName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class;
    }

    /// <summary>Keeps the custom factories by target type and name.</summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<Tuple<Type, string>, Func<object, IMvxTargetBinding>> _factories = new Dictionary<Tuple<Type, string>, Func<object, IMvxTargetBinding>>();

        public void RegisterCustomBindingFactory<TTarget>(string customName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class
        {
            _factories[Tuple.Create(typeof(TTarget), customName)] = target => creator((TTarget)target);
        }

    }
}

namespace Cirrious.MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext : IMvxDataConsumer
    {
        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    /// <summary>Its bindings follow the data context: setting a new one rebinds them.</summary>
    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<MvxPropertyBinding> _bindings = new List<MvxPropertyBinding>();
        private object _dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            _dataContext = dataContext;
        }

        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                _dataContext = value;
                foreach (var binding in _bindings.ToList())
                {
                    binding.Attach(value);
                }
            }
        }

        internal void Add(MvxPropertyBinding binding)
        {
            _bindings.Add(binding);
            binding.Attach(_dataContext);
        }

        public void ClearAllBindings()
        {
            foreach (var binding in _bindings)
            {
                binding.Attach(null);
            }

            _bindings.Clear();
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>(this TOwner owner) where TOwner : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TOwner, TSource>(owner);
        }
    }

    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner _owner;
        private readonly List<IMvxFluentBinding> _descriptions = new List<IMvxFluentBinding>();

        public MvxFluentBindingDescriptionSet(TOwner owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TTarget, TSource> Bind<TTarget>(TTarget target) where TTarget : class
        {
            var description = new MvxFluentBindingDescription<TTarget, TSource>(target);
            _descriptions.Add(description);
            return description;
        }

        /// <summary>Each complete description copies its source value now and on every change.</summary>
        public void Apply()
        {
            var context = _owner.BindingContext as MvxBindingContext;
            foreach (var description in _descriptions)
            {
                var binding = description.Create();
                if (binding != null && context != null)
                {
                    context.Add(binding);
                }
            }

            _descriptions.Clear();
        }
    }

    internal interface IMvxFluentBinding
    {
        MvxPropertyBinding Create();
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxFluentBinding where TTarget : class
    {
        private readonly TTarget _target;
        private string _targetName;
        private string[] _sourcePath;

        public MvxFluentBindingDescription(TTarget target)
        {
            _target = target;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            _targetName = MvxPropertyBinding.Path(targetProperty.Body).Last();
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            _sourcePath = MvxPropertyBinding.Path(sourceProperty.Body);
            return this;
        }

        MvxPropertyBinding IMvxFluentBinding.Create()
        {
            var property = _targetName == null ? null : _target.GetType().GetProperty(_targetName);
            return property == null || _sourcePath == null ? null : new MvxPropertyBinding(_target, property, _sourcePath);
        }
    }

    /// <summary>
    /// One-way: the value at the source path goes into the target property, again whenever an
    /// object along the path raises PropertyChanged for the next name. Failures are traced.
    /// </summary>
    internal sealed class MvxPropertyBinding
    {
        private readonly object _target;
        private readonly PropertyInfo _targetProperty;
        private readonly string[] _path;
        private readonly List<INotifyPropertyChanged> _observed = new List<INotifyPropertyChanged>();
        private object _source;

        public MvxPropertyBinding(object target, PropertyInfo targetProperty, string[] path)
        {
            _target = target;
            _targetProperty = targetProperty;
            _path = path;
        }

        public static string[] Path(Expression expression)
        {
            var names = new List<string>();
            var unary = expression as UnaryExpression;
            var member = (unary != null ? unary.Operand : expression) as MemberExpression;
            for (; member != null; member = member.Expression as MemberExpression)
            {
                names.Insert(0, member.Member.Name);
            }

            return names.ToArray();
        }

        public void Attach(object source)
        {
            foreach (var observed in _observed)
            {
                observed.PropertyChanged -= OnPropertyChanged;
            }

            _observed.Clear();
            _source = source;
            if (source == null)
            {
                return;
            }

            try
            {
                var value = source;
                foreach (var name in _path)
                {
                    var notifying = value as INotifyPropertyChanged;
                    if (notifying != null)
                    {
                        notifying.PropertyChanged += OnPropertyChanged;
                        _observed.Add(notifying);
                    }

                    var property = value.GetType().GetProperty(name);
                    value = property == null ? null : property.GetValue(value);
                    if (value == null)
                    {
                        break;
                    }
                }

                _targetProperty.SetValue(_target, Convert(value, _targetProperty.PropertyType));
            }
            catch (Exception exception)
            {
                var inner = exception is TargetInvocationException && exception.InnerException != null ? exception.InnerException : exception;
                Mvx.Warning("Binding {0} to {1} failed: {2}", string.Join(".", _path), _targetProperty.Name, inner.Message);
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (string.IsNullOrEmpty(args.PropertyName) || _path.Contains(args.PropertyName))
            {
                Attach(_source);
            }
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value == null && type.IsValueType ? Activator.CreateInstance(type) : value;
            }

            return type == typeof(string) ? value.ToString() : System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.ExtensionMethods
{
    /// <summary>Linq-like helpers for the untyped item sources of lists and adapters.</summary>
    public static class MvxEnumerableExtensions
    {
        public static int Count(this IEnumerable items)
        {
            var collection = items as ICollection;
            return collection != null ? collection.Count : items.Cast<object>().Count();
        }

        public static object ElementAt(this IEnumerable items, int position)
        {
            var list = items as IList;
            return list != null ? list[position] : items.Cast<object>().ElementAt(position);
        }

        public static int GetPosition(this IEnumerable items, object item)
        {
            var position = 0;
            foreach (var candidate in items)
            {
                if (Equals(candidate, item))
                {
                    return position;
                }

                position++;
            }

            return -1;
        }
    }
}

// Stand-in for MvvmCross 3 binding (Cirrious.MvvmCross.Binding, .BindingContext, .Bindings.Target,
// .Bindings.Target.Construction, .ExtensionMethods): binding contexts, bindings (fluent, or read from
// a layout's MvxBind and MvxLang in Binding.Droid.cs) that copy the view model's value, through a
// converter when one is named, into the target and follow its PropertyChanged, writing an edited
// target back, and the target binding registry that makes the custom targets by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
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
        IMvxTargetBinding CreateBinding(object target, string targetName);
    }

    /// <summary>Keeps the custom factories by target type and name; the nearest type's is used.</summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<Tuple<Type, string>, Func<object, IMvxTargetBinding>> _factories = new Dictionary<Tuple<Type, string>, Func<object, IMvxTargetBinding>>();

        public void RegisterCustomBindingFactory<TTarget>(string customName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class
        {
            _factories[Tuple.Create(typeof(TTarget), customName)] = target => creator((TTarget)target);
        }

        /// <summary>
        /// The lookup finds a factory only when one was registered under this name for the target's
        /// own type or one of its base types. It gives null otherwise, and then MvxLayoutBinder
        /// falls back to the view's property itself. MvvmCross's registry makes the property
        /// binding on its own when no custom factory matches.
        /// </summary>
        public IMvxTargetBinding CreateBinding(object target, string targetName)
        {
            Func<object, IMvxTargetBinding> factory;
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                if (_factories.TryGetValue(Tuple.Create(type, targetName), out factory))
                {
                    return factory(target);
                }
            }

            return null;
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
            // A fluent binding here binds only a public property of the target. It never asks the
            // target binding registry, so custom targets such as Visible or Click are not
            // available, and it makes no binding when For was not called. MvvmCross looks the name
            // up in the registry and, without For, uses the target type's default binding name.
            var property = _targetName == null ? null : _target.GetType().GetProperty(_targetName);
            return property == null || _sourcePath == null ? null : new MvxPropertyBinding(new MvxPropertyTargetBinding(_target, property), _targetName, _sourcePath);
        }
    }

    /// <summary>A property of the target; a value is converted to its type. ValueChanged tells a user's edit.</summary>
    internal class MvxPropertyTargetBinding : IMvxTargetBinding
    {
        private readonly object _target;
        private readonly PropertyInfo _property;

        public MvxPropertyTargetBinding(object target, PropertyInfo property)
        {
            _target = target;
            _property = property;
        }

        public event Action<object> ValueChanged;

        public Type TargetType
        {
            get { return _property.PropertyType; }
        }

        public MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        public void SetValue(object value)
        {
            _property.SetValue(_target, Convert(value, _property.PropertyType));
        }

        protected void OnValueChanged(object value)
        {
            ValueChanged?.Invoke(value);
        }

        public void Dispose()
        {
        }

        public static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value == null && type.IsValueType ? Activator.CreateInstance(type) : value;
            }

            return type == typeof(string) ? value.ToString() : System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
        }
    }

    /// <summary>
    /// The value at the source path (empty for the source itself) goes, through the converter if
    /// any, into the target, again whenever an object along the path raises PropertyChanged for
    /// the next name; an edited property target writes back to the path. A missing source
    /// property and any other failure are traced.
    /// </summary>
    internal sealed class MvxPropertyBinding
    {
        private readonly IMvxTargetBinding _target;
        private readonly string _targetName;
        private readonly string[] _path;
        private readonly IMvxValueConverter _converter;
        private readonly object _converterParameter;
        private readonly List<INotifyPropertyChanged> _observed = new List<INotifyPropertyChanged>();
        private object _source;
        private bool _updating;

        public MvxPropertyBinding(IMvxTargetBinding target, string targetName, string[] path, IMvxValueConverter converter = null, object converterParameter = null)
        {
            _target = target;
            _targetName = targetName;
            _path = path;
            _converter = converter;
            _converterParameter = converterParameter;
            var editable = target as MvxPropertyTargetBinding;
            if (editable != null)
            {
                editable.ValueChanged += OnTargetChanged;
            }
        }

        /// <summary>The public property of that name, the most derived one where a property is hidden.</summary>
        public static PropertyInfo Property(Type type, string name)
        {
            return type.GetProperties().FirstOrDefault(p => p.Name == name);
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

                    var property = Property(value.GetType(), name);
                    if (property == null)
                    {
                        Fail(value.GetType().Name + " has no property " + name);
                        return;
                    }

                    value = property.GetValue(value);
                    if (value == null)
                    {
                        break;
                    }
                }

                if (_converter != null)
                {
                    value = _converter.Convert(value, _target.TargetType, _converterParameter, CultureInfo.CurrentUICulture);
                }

                _updating = true;
                _target.SetValue(value);
            }
            catch (Exception exception)
            {
                Fail(exception);
            }
            finally
            {
                _updating = false;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (!_updating && (string.IsNullOrEmpty(args.PropertyName) || _path.Contains(args.PropertyName)))
            {
                Attach(_source);
            }
        }

        /// <summary>The target's new value goes into the last property of the path.</summary>
        private void OnTargetChanged(object value)
        {
            if (_updating || _source == null || _path.Length == 0)
            {
                return;
            }

            try
            {
                var owner = _source;
                for (var i = 0; owner != null && i < _path.Length - 1; i++)
                {
                    owner = Property(owner.GetType(), _path[i]).GetValue(owner);
                }

                var property = owner == null ? null : Property(owner.GetType(), _path[_path.Length - 1]);
                if (property != null)
                {
                    _updating = true;
                    var converted = _converter == null ? value : _converter.ConvertBack(value, property.PropertyType, _converterParameter, CultureInfo.CurrentUICulture);
                    property.SetValue(owner, MvxPropertyTargetBinding.Convert(converted, property.PropertyType));
                }
            }
            catch (Exception exception)
            {
                Fail(exception);
            }
            finally
            {
                _updating = false;
            }
        }

        private void Fail(Exception exception)
        {
            Fail((exception is TargetInvocationException && exception.InnerException != null ? exception.InnerException : exception).Message);
        }

        private void Fail(string reason)
        {
            Mvx.Warning("Binding {0} to {1} failed: {2}", string.Join(".", _path), _targetName, reason);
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

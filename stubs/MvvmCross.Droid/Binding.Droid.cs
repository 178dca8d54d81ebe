// Stand-in for MvvmCross 3 Android binding (Cirrious.MvvmCross.Binding.Droid.BindingContext,
// .Droid.Target): the Android binding context, whose BindingInflate binds each inflated view's
// MvxBind ("Target Path[, Converter=Name]", several joined by ';') and MvxLang ("Text Key": the
// view model's TextSource through the Language converter) to its data context; the targets: the
// registry's custom ones (Visible, Hidden and Click among them), else the view's property of that name
// (Text of an EditText and Checked of a compound button written back when the user changes them).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Droid.Platform;

namespace Cirrious.MvvmCross.Binding.Droid.BindingContext
{
    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        LayoutInflater LayoutInflater { get; }
        View BindingInflate(int resourceId, ViewGroup viewGroup);
    }

    /// <summary>The context may come late (a fragment has its activity only once added).</summary>
    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        private readonly Func<Context> _context;

        public MvxAndroidBindingContext(Context context, object dataContext)
            : this(() => context, dataContext)
        {
        }

        internal MvxAndroidBindingContext(Func<Context> context, object dataContext)
            : base(dataContext)
        {
            _context = context;
        }

        public LayoutInflater LayoutInflater
        {
            get { return LayoutInflater.From(_context() ?? Application.Context); }
        }

        /// <summary>The layout's bindings are made once all its views are built.</summary>
        public View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            var inflater = LayoutInflater;
            var binder = new MvxLayoutBinder(inflater);
            inflater.Factory = binder;
            var view = inflater.Inflate(resourceId, viewGroup);
            binder.Bind(this);
            return view;
        }
    }

    /// <summary>Makes each view of a layout and keeps its MvxBind and MvxLang.</summary>
    internal sealed class MvxLayoutBinder : Java.Lang.Object, LayoutInflater.IFactory
    {
        private const string AppNs = "http://schemas.android.com/apk/res-auto";
        private readonly LayoutInflater _inflater;
        private readonly List<Tuple<View, string, string>> _views = new List<Tuple<View, string, string>>();

        public MvxLayoutBinder(LayoutInflater inflater)
        {
            _inflater = inflater;
        }

        public View OnCreateView(string name, Context context, IAttributeSet attrs)
        {
            var view = _inflater.CreateView(name, null, attrs);
            _views.Add(Tuple.Create(view, attrs.GetAttributeValue(AppNs, "MvxBind"), attrs.GetAttributeValue(AppNs, "MvxLang")));
            return view;
        }

        public void Bind(MvxBindingContext context)
        {
            var converters = (MvxValueConverterRegistry)Mvx.Resolve<IMvxValueConverterRegistry>();
            foreach (var view in _views)
            {
                foreach (var clause in (view.Item2 ?? "").Split(';').Where(c => c.Trim().Length > 0))
                {
                    var parts = clause.Split(',');
                    var words = parts[0].Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                    var path = words.Length < 2 || words[1].Trim() == "." ? new string[0] : words[1].Trim().Split('.');
                    var converter = parts.Skip(1).Select(p => p.Split('=')).Where(p => p[0].Trim() == "Converter").Select(p => converters.Find(p[1].Trim())).FirstOrDefault();
                    Add(context, view.Item1, words[0], path, converter, null);
                }

                foreach (var clause in (view.Item3 ?? "").Split(';').Where(c => c.Trim().Length > 0))
                {
                    var words = clause.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                    Add(context, view.Item1, words[0], new[] { "TextSource" }, converters.Find("Language"), words[1].Trim());
                }
            }
        }

        private static void Add(MvxBindingContext context, View view, string targetName, string[] path, IMvxValueConverter converter, object parameter)
        {
            var target = Mvx.Resolve<IMvxTargetBindingFactoryRegistry>().CreateBinding(view, targetName);
            var property = target == null ? MvxPropertyBinding.Property(view.GetType(), targetName) : null;
            if (target == null && property == null)
            {
                Mvx.Warning("Binding {0} to {1} failed: {2} has no target {1}", string.Join(".", path), targetName, view.GetType().Name);
                return;
            }

            context.Add(new MvxPropertyBinding(target ?? new MvxViewPropertyTargetBinding(view, property), targetName, path, converter, parameter));
        }
    }

    public static class MvxAndroidBindingContextHelpers
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.Target
{
    /// <summary>A view's property; Text of an EditText and Checked of a compound button tell the user's changes.</summary>
    internal sealed class MvxViewPropertyTargetBinding : MvxPropertyTargetBinding
    {
        public MvxViewPropertyTargetBinding(View view, System.Reflection.PropertyInfo property)
            : base(view, property)
        {
            var edit = view as EditText;
            if (edit != null && property.Name == "Text")
            {
                edit.TextChanged += (sender, args) => OnValueChanged(edit.Text);
            }

            var button = view as CompoundButton;
            if (button != null && property.Name == "Checked")
            {
                button.CheckedChange += (sender, args) => OnValueChanged(args.IsChecked);
            }
        }
    }

    /// <summary>Visible: true shows the view, else it is gone; Hidden the other way round.</summary>
    public class MvxViewVisibleBinding : MvxAndroidTargetBinding
    {
        private readonly bool _hidden;

        public MvxViewVisibleBinding(View view, bool hidden = false)
            : base(view)
        {
            _hidden = hidden;
        }

        public override Type TargetType
        {
            get { return typeof(bool); }
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((View)target).Visibility = true.Equals(value) != _hidden ? ViewStates.Visible : ViewStates.Gone;
        }
    }

    /// <summary>Click: a tap on the view runs the command when it can execute.</summary>
    public class MvxViewClickBinding : MvxAndroidTargetBinding
    {
        private ICommand _command;

        public MvxViewClickBinding(View view)
            : base(view)
        {
            view.Click += (sender, args) =>
            {
                if (_command != null && _command.CanExecute(null))
                {
                    _command.Execute(null);
                }
            };
        }

        public override Type TargetType
        {
            get { return typeof(ICommand); }
        }

        protected override void SetValueImpl(object target, object value)
        {
            _command = value as ICommand;
        }
    }

    public abstract class MvxAndroidTargetBinding : IMvxTargetBinding
    {
        protected MvxAndroidTargetBinding(object target)
        {
            Target = target;
        }

        protected object Target { get; private set; }

        public abstract Type TargetType { get; }

        public virtual MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        /// <summary>
        /// The value reaches SetValueImpl exactly as it came, so a subclass must cope with any type
        /// itself. MvvmCross's Android target bindings first convert the value towards TargetType
        /// and only then call SetValueImpl.
        /// </summary>
        public void SetValue(object value)
        {
            if (Target != null)
            {
                SetValueImpl(Target, value);
            }
        }

        protected abstract void SetValueImpl(object target, object value);

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                Target = null;
            }
        }
    }
}

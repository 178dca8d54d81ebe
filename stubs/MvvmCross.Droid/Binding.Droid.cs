// Stand-in for MvvmCross 3 Android binding (Cirrious.MvvmCross.Binding.Droid.BindingContext,
// .Droid.Target): the Android binding context, whose BindingInflate is the layout inflater's
// Inflate (layout bindings are not read, but for MvxLinearLayout's ItemsSource), and the base of
// custom target bindings.
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target;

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

        public View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            return LayoutInflater.Inflate(resourceId, viewGroup);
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

// Stand-in for MvvmCross 3 Fragging (Cirrious.MvvmCross.Droid.Fragging, .Fragging.Fragments): the
// app-compat activity that loads its view model from the intent that started it and binds its
// layout, and the fragments and dialog fragments with a view model and binding context.
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Fragging
{
    /// <summary>
    /// OnCreate loads the view model for the request the intent carries (else a plain request for
    /// this view's view model type) unless one was set before; it reports itself as the top
    /// activity on resume.
    /// </summary>
    public class MvxActionBarActivity : AppCompatActivity, IMvxBindingContextOwner, IMvxDataConsumer
    {
        public MvxActionBarActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this, null);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        protected virtual void OnViewModelSet()
        {
        }

        /// <summary>The layout is bound to this activity's binding context.</summary>
        public override void SetContentView(int layoutResID)
        {
            SetContentView(this.BindingInflate(layoutResID, null));
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (ViewModel == null)
            {
                ViewModel = MvxAndroidViewsContainer.LoadViewModel(Intent, GetType());
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            MvxAndroidCurrentTopActivity.OnResumed(this);
        }

        protected override void OnDestroy()
        {
            MvxAndroidCurrentTopActivity.OnDestroyed(this);
            BindingContext.ClearAllBindings();
            base.OnDestroy();
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Fragging.Fragments
{
    public interface IMvxFragmentView : IMvxBindingContextOwner
    {
    }

    public class MvxFragment : Fragment, IMvxFragmentView, IMvxDataConsumer
    {
        public MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(() => Activity, null);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set { DataContext = value; }
        }
    }

    public class MvxFragment<TViewModel> : MvxFragment where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }

    public class MvxDialogFragment : DialogFragment, IMvxFragmentView, IMvxDataConsumer
    {
        public MvxDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext(() => Activity, null);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set { DataContext = value; }
        }

        /// <summary>The binding context exists from construction; kept for the callers.</summary>
        public void EnsureBindingContextSet(Bundle savedInstanceState)
        {
        }
    }

    public class MvxDialogFragment<TViewModel> : MvxDialogFragment where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }

    public static class MvxFragmentExtensionMethods
    {
        /// <summary>The binding context exists from construction; kept for the callers.</summary>
        public static void EnsureBindingContextIsSet(this IMvxFragmentView fragment, Bundle savedInstanceState)
        {
        }

        public static void EnsureBindingContextIsSet(this IMvxFragmentView fragment, LayoutInflater inflater)
        {
        }
    }
}

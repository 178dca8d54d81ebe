using Android.OS;
using Android.Support.V4.App;
using Cirrious.MvvmCross.ViewModels;
using Common.Droid.Views;

namespace Vallevia.Prisavio.Droid.Views
{
    public abstract class BaseView<T> : BaseView where T : class, IMvxViewModel
    {
        /// <summary>
        /// The getter casts, so a view model of another type throws here.
        /// </summary>
        public new T ViewModel
        {
            get { return (T)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }

    public abstract class PrisavioBaseView<T> : BaseView<T> where T : class, IMvxViewModel
    {
        protected bool IsLollipop
        {
            // Lollipop is API level 21.
            get { return Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop; }
        }
    }

    /// <summary>
    /// Shows the index or search panel as a fragment over the activity's content.
    /// </summary>
    public abstract class WorkBookViewWithIndex<T> : PrisavioBaseView<T>, IViewWithIndex where T : class, IMvxViewModel
    {
        private Fragment _index;

        public void ShowIndex(PrisavioBaseFragment fragment)
        {
            // The previous panel is removed first, so at most one is open.
            HideIndex();
            _index = fragment;
            // Added over the activity's root content view rather than into a layout container.
            SupportFragmentManager.BeginTransaction().Add(Android.Resource.Id.Content, fragment).Commit();
        }

        public void HideIndex()
        {
            if (_index != null)
            {
                SupportFragmentManager.BeginTransaction().Remove(_index).Commit();
                _index = null;
            }
        }

        /// <summary>
        /// Closes an open panel; false when none was open.
        /// </summary>
        protected bool CloseModal()
        {
            var open = _index != null;
            HideIndex();
            return open;
        }
    }
}

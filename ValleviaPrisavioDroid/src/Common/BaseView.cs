using System;
using Android.Content.Res;
using Cirrious.MvvmCross.Droid.Fragging;
using Vallevia.Prisavio.Core.ViewModels;

namespace Common.Droid.Views
{
    /// <summary>
    /// Activity that takes its layout by name from ResourceType once its view model is set: the
    /// view model's name without "Model", so BookshelfViewModel shows the layout BookshelfView.
    /// A page view model learns the screen's orientation.
    /// </summary>
    public abstract class BaseView : MvxActionBarActivity
    {
        /// <summary>
        /// The app's Resource.Layout, set by Setup.
        /// </summary>
        public static Type ResourceType;

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            var page = ViewModel as PrisavioBasePageViewModel;
            if (page != null)
            {
                page.Orientation = Resources.Configuration.Orientation == Orientation.Landscape ? ViewOrientation.Landscape : ViewOrientation.Portrait;
            }

            var name = ViewModel == null ? null : ViewModel.GetType().Name;
            var field = name != null && name.EndsWith("Model") && ResourceType != null
                ? ResourceType.GetField(name.Substring(0, name.Length - "Model".Length))
                : null;
            if (field != null)
            {
                SetContentView((int)field.GetValue(null));
            }
        }
    }
}

using System;
using Cirrious.MvvmCross.Droid.Fragging;

namespace Common.Droid.Views
{
    /// <summary>
    /// Activity that takes its layout by name from ResourceType once its view model is set: the
    /// view model's name without "Model", so BookshelfViewModel shows the layout BookshelfView.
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

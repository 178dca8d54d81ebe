/*
 * Runs the support page as an activity: on creation it takes the title from the view model's text
 * source and sets up the standard toolbar as the action bar with an up button; tapping that button
 * runs the view model's close command, then the base handling.
 */
namespace Vallevia.Prisavio.Droid.Views.Activities
{
    using Android.App;
    using Android.Content.PM;
    using Android.Support.V7.Widget;
    using Android.Webkit;
    using Android.Widget;
    using Android.OS;
    using Core.ViewModels.Full;
    using Common.Core;
    using Environment = System.Environment;
    using Android.Content;
    using Android.Views;
    using Toolbar = Android.Support.V7.Widget.Toolbar;

    /// <summary>
    /// The support page.
    /// </summary>
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class SupportView : PrisavioBaseView<SupportViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Title = ViewModel.TextSource.GetText("SupportViewModel_Title");
            var toolbar = FindViewById<Toolbar>(Resource.Id.standard_toolbar);
            // SupportActionBar is only set once the toolbar has been installed, so the two calls
            // below must stay after this one.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        /// <summary>
        /// Called when an options item has been selected
        /// </summary>
        /// <param name="item"></param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                ViewModel.CloseCommand.Execute(null);
            }

            return base.OnOptionsItemSelected(item);
        }

    }
}

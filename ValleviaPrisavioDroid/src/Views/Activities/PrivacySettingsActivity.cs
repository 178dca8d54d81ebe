/*
 * Shows privacy settings, with the injected toolbar used as the action bar, an Up button, and a
 * title localized through the view model's text source. Up is routed through OnBackPressed, so it
 * behaves like Back.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true)]
    public class PrivacySettingsActivity: BaseView<PrivacySettingsViewModel>
    {
        [InjectView(Resource.Id.toolbar)]
        private Android.Support.V7.Widget.Toolbar _toolbar;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Injection must come before SetSupportActionBar, because _toolbar is null until then.
            ViewInjector.AutoInjectViews(this);

            SetSupportActionBar(_toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            Title = ViewModel.TextSource.GetText("PrivacySettings_Title");
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if(item.ItemId == Android.Resource.Id.Home)
            {
                // Up is treated as Back. The base handler still runs afterward, and its result is
                // returned.
                OnBackPressed();
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}

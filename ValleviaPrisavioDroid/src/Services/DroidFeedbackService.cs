/*
 * Offers a localized "rate this app" action sheet, with a title, one "RateNow" action and a
 * "NoThanks" cancel option. Choosing "RateNow" marks the app as rated in the shared settings and
 * then opens this app's Play Store listing from the current top activity. The settings object is
 * passed both to the base class and kept here for that flag.
 */
using System;
using Acr.UserDialogs;
using Android.Content;
using Android.Net;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    public class DroidFeedbackService : AbstractFeedbackService
    {
        private readonly IUserDialogs _userDialogs;
        private readonly ActionSheetConfig _actionSheetConfig;
        private readonly ISettings _settings;

        private static string StoreUri
        {
            get
            {
                return "http://play.google.com/store/apps/details?id=";
            }
        }

        public DroidFeedbackService(ISettings settings) : base(settings)
        {
            _settings = settings;
            _userDialogs = Mvx.Resolve<IUserDialogs>();
            var textSource = new MvxLanguageBinder(null, null);

            _actionSheetConfig = new ActionSheetConfig()
                .SetTitle(textSource.GetText("RateApp"))
                .Add(textSource.GetText("RateNow"), RedirectToStore)
                .SetCancel(textSource.GetText("NoThanks"));
        }
        
        /// <summary>
        /// The rated flag is written before the intent is built and started, so it stays set even
        /// if launching the store activity fails.
        /// </summary>
        private void RedirectToStore()
        {
            _settings.AppRated = true;

            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(StoreUri + Mvx.Resolve<IMvxAndroidGlobals>().ApplicationContext.PackageName));
            // NewTask lets the store open in a separate task rather than inside this app's
            // activity stack.
            intent.AddFlags(ActivityFlags.NewTask);
            Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity.StartActivity(intent);
        }

    }

}

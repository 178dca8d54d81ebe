/*
 * A launcher activity that shows the splash layout while MvvmCross starts and initializes the
 * user-dialogs library with itself; it keeps no history and finishes itself when destroyed.
 */
using Android.App;
using Cirrious.MvvmCross.Droid.Views;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
  [Activity(MainLauncher = true, Theme = "@style/PrisavioTheme", NoHistory = true)]
  public class SplashScreen : MvxSplashScreenActivity
  {
    public SplashScreen()
      : base(Resource.Layout.SplashScreenView)
    {
    }

    protected override void OnCreate(global::Android.OS.Bundle bundle)
    {
      base.OnCreate(bundle);

      new Android.Views.View(this).SetBackgroundColor(Resources.GetColor(Android.Resource.Color.White));

      Acr.UserDialogs.UserDialogs.Init(this);
    }

    protected override void OnDestroy()
    {
      Finish();

      base.OnDestroy();
    }
  }
}

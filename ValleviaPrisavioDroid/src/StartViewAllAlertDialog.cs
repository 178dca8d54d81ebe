/*
 * Supplies the start-overview tutorial drawable to BaseAlertImageDialog, which builds the dialog
 * around it; nothing else is overridden.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Vallevia.Prisavio.Droid
{
    public class StartViewAllAlertDialog :BaseAlertImageDialog
    {
        protected override int ImageId
        {
            get { return Resource.Drawable.TutorialImages_StartOverview; }
        }
    }
}

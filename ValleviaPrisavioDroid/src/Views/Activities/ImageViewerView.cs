/*
 * Shows a single image as a ZoomableCanvas, created for the view model's image path, inside a
 * frame of the base view's layout. The canvas is built once in OnCreate and switched to high
 * resolution on every start.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true)]
    public class ImageViewerView : PrisavioBaseView<ImageViewerViewModel>
    {
        private FrameLayout _frame;
        private ZoomableCanvas _canvas;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // No layout is set here, so this relies on the base OnCreate having set content that
            // contains relativeLayout2.
            _frame = FindViewById<FrameLayout>(Resource.Id.relativeLayout2);
            _canvas = new ZoomableCanvas(this, ViewModel.ImageFilePath);
            _frame.AddView(_canvas);
        }

        protected override void OnStart()
        {
            base.OnStart();

            // This runs on every start, after OnCreate has created the canvas.
            _canvas.SetToHighResolution();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}

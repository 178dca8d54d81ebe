/*
 * Plays one video full screen. The file path is read from the intent extra VideoPathKey, which
 * DroidFileOpenService fills with a file URI string. Playback happens in a VideoView with a
 * MediaController attached.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    [Activity(HardwareAccelerated = true)]
    public class VideoActivity : AppCompatActivity
    {
        public const string VideoPathKey = "video_path_key";
        private VideoView _videoView;
        private MediaController _mediaController;

        void HideToolbar(Activity activity)
        {
            // Sets the fullscreen window flag. OnCreate calls this before SetContentView.
            activity.Window.SetFlags(Android.Views.WindowManagerFlags.Fullscreen, Android.Views.WindowManagerFlags.Fullscreen);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HideToolbar(this);
            SetContentView(Resource.Layout.InteractiveVideoView);

            var videoPath = this.Intent.GetStringExtra(VideoPathKey).ToString();
            // An empty or whitespace path leaves the layout on screen without loading or starting
            // any video.
            if (!string.IsNullOrWhiteSpace(videoPath))
            {
                _videoView = (VideoView)FindViewById(Resource.Id.videoView);

                _mediaController = new MediaController(this);
                _videoView.SetMediaController(_mediaController);

                _videoView.SetVideoPath(videoPath);
                _videoView.RequestFocus();
                _videoView.Start();
                // A timeout of 0 keeps the controls visible until they are hidden explicitly,
                // instead of fading after the default delay.
                _mediaController.Show(0);
            }
        }
    }
}

/*
 * Turns playback status messages into display state for an audio player bar. Update copies the
 * state, elapsed time and total time of each AudioPlayerMessage into plain properties, then raises
 * change notification for all of them at once. A Stopped message is not applied directly; it is
 * checked again after a short delay against whichever message arrived last. Play/pause and seek
 * requests go straight to the injected IAudioManager.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Messages;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class AudioPlayerViewModel : MvxNotifyPropertyChanged
    {
        private readonly IAudioManager _audioManager;
        private AudioPlayerMessage _lastReceivedMessage;

        public AudioPlayerViewModel(IAudioManager audioManager)
        {
            _audioManager = audioManager;
            Total = ToMinuteSecondRepresentation(0);
            Current = ToMinuteSecondRepresentation(0);
            IsVisible = false;
        }

        public float ProgressPercentage { get; set; }
        public string Total { get; set; }
        public string Current { get; set; }
        public bool IsVisible { get; set; }

        public void Update(AudioPlayerMessage str)
        {
            _lastReceivedMessage = str;
            if (str.State == AudioPlayerState.Stopped)
            {
                DelayedStop();
                return;
            }

            IsVisible = str.State == AudioPlayerState.Playing || str.State == AudioPlayerState.Paused;
            IsPlaying = str.State == AudioPlayerState.Playing;
            Total = ToMinuteSecondRepresentation(str.Total);
            Current = ToMinuteSecondRepresentation(str.Current);
            // A fraction, not a percentage: 30 s of 120 s gives 0.25.
            ProgressPercentage = (float) (str.Current/str.Total);

            RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// After 250 ms the visibility and playing flags come from the latest message, so a Stopped
        /// quickly followed by Playing keeps the player shown. If Stopped is still the latest
        /// message, both flags become false.
        /// </summary>
        private async void DelayedStop()
        {
            await Task.Delay(250);
            IsVisible = _lastReceivedMessage.State == AudioPlayerState.Playing || _lastReceivedMessage.State == AudioPlayerState.Paused;
            IsPlaying = _lastReceivedMessage.State == AudioPlayerState.Playing;

            RaiseAllPropertiesChanged();
        }

        public bool IsPlaying { get; set; }

        /// <summary>
        /// Minutes are not capped at 60 and seconds are truncated: 125.7 gives "2:05" and 3725
        /// gives "62:05".
        /// </summary>
        private string ToMinuteSecondRepresentation(double seconds)
        {
            var ts = TimeSpan.FromSeconds(seconds);
            var minutes = (int) ts.TotalMinutes;
            var secondsStr = ((int) (ts.TotalSeconds - minutes*60)).ToString("D2");
            return string.Format("{0}:{1}", minutes, secondsStr);
        }

        public void SeekToPercent(float newSeekbarValue)
        {
            _audioManager.Seek(newSeekbarValue);
        }

        public ICommand PlayPauseButtonCommand
        {
            get { return new MvxCommand(PlayPauseButton); }
        }

        private void PlayPauseButton()
        {
            if (IsPlaying)
                _audioManager.Pause(true);
            else
                _audioManager.Resume(true);
        }
    }
}

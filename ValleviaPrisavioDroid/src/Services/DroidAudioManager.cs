/*
 * Plays one local audio file at a time with MediaPlayer and reports progress through the base
 * class notifications. Play prepares a new player and replaces any current one. Pause saves the
 * position, and Resume seeks back to it. Stop or track completion releases the player. While
 * playing, a 100 ms timer reports position and duration in whole seconds.
 */
using System;
using System.Timers;
using Android.Media;
using Android.Net;
using Java.IO;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Services;
using Cirrious.MvvmCross.Plugins.Messenger;
using Console = System.Console;

namespace Vallevia.Prisavio.Droid.Services
{
    public class DroidAudioManager : AbstractAudioManager, IAudioManager
    {
        private const int PlayInterval = 100; // 100ms
        private readonly Timer _playTimer;
        private MediaPlayer _player;
        private int _pausedAt;
        /// <summary>
        /// The flag is static, so every instance shares it. It records whether the last pause came
        /// from the user.
        /// </summary>
        private static bool _pausedFromUser;

		public DroidAudioManager(IMvxMessenger messenger) : base(messenger)
        {
            _playTimer = new Timer(PlayInterval);
            _playTimer.Elapsed += PlayTimerOnElapsed;
        }

        #region Helpers

        private int MsToSeconds(int ms)
        {
            // Integer division truncates: 61999 ms gives 61 seconds.
            return ms/1000;
        }

        #endregion

        #region events

        private void PlayTimerOnElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
        {
            // System.Timers.Timer raises this on a thread-pool thread, not the UI thread.
            NotifyPlaying(MsToSeconds(_player.CurrentPosition), MsToSeconds(_player.Duration));
        }

        #endregion

        #region Controling

        public void Play(string file)
        {
            var uri = Android.Net.Uri.Parse(file);

            if (_player != null){
                NotifyStopped();

                Stop();
            }

            _player = new MediaPlayer();
            FileInputStream fis = null;
            try
            {
                fis = new FileInputStream(file);
                _player.SetDataSource(fis.FD);
                _player.SetAudioStreamType(Stream.Music);
                _player.Prepare();
            }
            catch
            {
                // A failed open or prepare releases and drops the new player before rethrowing.
                // The stream is closed in finally either way.
                _player.Release();
                _player = null;
                throw;
            }
            finally
            {
                if (fis != null) {
                    try
                    {
                        fis.Close();
                    }
                    catch (IOException)
                    {
                    }
                }
            }

            // Completion goes through Stop, so the end of a track stops the timer, releases the
            // player and clears File.
            _player.Completion += (sender, args) => Stop(true);

            File = file;

            _playTimer.Start();
            _player.Start();
        }

        public void Resume(bool fromUser = true)
        {
            // An automatic resume (fromUser false) is ignored after a user pause, so only the user
            // can undo their own pause.
            if (_player == null || (_pausedFromUser && !fromUser)) {
                //Nothing to resume
                return;
            }

            _player.SeekTo(_pausedAt);
            _pausedAt = 0;

            _playTimer.Start();
            _player.Start();
        }

        public void Pause(bool fromUser = true)
        {
            if (_player == null || !_player.IsPlaying) {
                //Nothing to pause..
                return;
            }

            _pausedFromUser = fromUser;

            _playTimer.Stop();

            _pausedAt = _player.CurrentPosition;

            NotifyPaused(MsToSeconds(_player.CurrentPosition), MsToSeconds(_player.Duration));

            _player.Pause();
        }

        public void Stop(bool fromUser = true)
        {
            if (_player == null) {
                //Nothing to stop..
                return;
            }

            // The timer stops before the player is released, since each tick reads _player.
            _playTimer.Stop();

            _player.Stop();
            _player.Release();

            NotifyStopped();

            _player = null;
            File = null;
        }

        public void Seek(double percent)
        {
            // percent is a fraction of the duration: 0.25 of a 200000 ms track seeks to 50000 ms.
            int newposition = (int)(_player.Duration * percent);


            _player.SeekTo(newposition);
        }

        #endregion
    }
}

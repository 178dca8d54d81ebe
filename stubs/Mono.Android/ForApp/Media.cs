// Stand-in for Mono.Android (Xamarin.Android), Android.Media: a media player that keeps its state and plays nothing.
using System;
using Android.Content;

namespace Android.Media
{
	public enum Stream
	{
		VoiceCall = 0,
		System = 1,
		Ring = 2,
		Music = 3,
		Alarm = 4,
		Notification = 5,
	}

	public partial class MediaPlayer : Java.Lang.Object
	{
		public event EventHandler Completion;

		public bool IsPlaying { get; private set; }
		public int CurrentPosition { get; private set; }
		/// <summary>
		/// Fixed at 0 in this stub, unlike Android's media length, so SeekTo always lands on 0.
		/// </summary>
		public int Duration { get { return 0; } }

		public void SetDataSource (string path) { }
		public void SetDataSource (Java.IO.FileDescriptor fd) { }
		public void SetAudioStreamType (Stream streamtype) { }
		public void Prepare () { }
		public void Start () { IsPlaying = true; }
		public void Pause () { IsPlaying = false; }
		public void Stop () { IsPlaying = false; }
		public void SeekTo (int msec) { CurrentPosition = Math.Max (0, Math.Min (msec, Duration)); }
		public void Release () { IsPlaying = false; }
	}
}

namespace Vallevia.Prisavio.Core.Manager
{
	/// <summary>
	/// Abstract interface for the audio player platform specific implementation
	/// </summary>
	public interface IAudioManager
	{
		void Play(string file);
		/// <summary>
		/// fromUser defaults to true.
		/// </summary>
		void Resume(bool fromUser = true);
		void Pause(bool fromUser = true);
		void Stop(bool fromUser = true);

		/// <summary>
		/// Takes a percent position within the current file.
		/// </summary>
		void Seek(double percent);
	}
}

/*
 * Declares a Java media-view listener interface with two no-argument void callbacks, one for a
 * content error and one for content that is ready.
 */
using System;
using Android.Runtime;

namespace EvviRa.Media
{
	[Register ("com/evvira/media/MediaViewListener", "", "")]
	public partial interface IMediaViewListener : IJavaObject
	{
		[Register ("onContentError", "()V", "")]
		void OnContentError ();

		[Register ("onContentReady", "()V", "")]
		void OnContentReady ();
	}
}

using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;


namespace EvviRa.UI.Search {
	/// <summary>
	/// Event arguments containing information related to the occurred search error.
	/// </summary>
	/// <remarks>
	/// This object is the event argument produced when a new <see cref="EvviRa.UI.Search.SearchError"/> event is raised.
	/// </remarks>
	public class SearchErrorEventArgs : EventArgs
	{

		/// <summary>
		/// Holds the Throwable exactly as passed in; nothing here checks it for null.
		/// </summary>
		Java.Lang.Throwable p0;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="p0">Search error.</param>
		/// <remarks>Constructor.</remarks>
		public SearchErrorEventArgs (Java.Lang.Throwable p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Search error.
		/// </summary>
		/// <remarks>Search error.</remarks>
		public Java.Lang.Throwable P0 {
			// Returns the same reference the constructor received; the args expose no way to
			// replace it.
			get {
				return p0;
			}
		}
	}

	/// <summary>
	/// Event arguments containing information related to the occurred search started.
	/// </summary>
	/// <remarks>
	/// This object is the event argument produced when a new <see cref="EvviRa.UI.Search.SearchStarted"/> event is raised.
	/// </remarks>
	public class SearchStartedEventArgs : EventArgs
	{

		/// <summary>
		/// The query is kept as given, so a null or empty query reaches handlers unchanged.
		/// </summary>
		string p0;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="p0">Search query.</param>
		/// <remarks>Constructor.</remarks>
		public SearchStartedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Search query.
		/// </summary>
		/// <remarks>Search query.</remarks>
		public string P0 {
			get {
				return p0;
			}
		}
	}
}

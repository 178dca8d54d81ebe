/*
 * Lets Java search-view callbacks reach .NET event handlers. Java calls one of six listener
 * methods on the implementor object; each method reads its matching delegate field and, if it is
 * set, invokes it with the stored sender and an EventArgs object wrapping the callback's
 * arguments. The two EventArgs classes here hold a result list or a single result under P0. No
 * state is shared between callbacks apart from the sender and the handler fields.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Search
{
	[Register ("com/evvira/ui/search/IXNOZOSearchView", "", "")]
	public partial interface IPSPDFSearchView : IJavaObject
	{
	}

	[Register ("com/evvira/ui/search/IXNOZOSearchView$Listener", "", "")]
	public partial interface IPSPDFSearchViewListener : IJavaObject
	{
		/// <summary>
		/// Receives a managed IList bound to java.util.List, so a batch of results arrives in one
		/// call.
		/// </summary>
		[Register ("onMoreSearchResults", "(Ljava/util/List;)V", "")]
		void OnMoreSearchResults (global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0);

		[Register ("onSearchCleared", "()V", "")]
		void OnSearchCleared ();

		[Register ("onSearchCompleted", "()V", "")]
		void OnSearchCompleted ();

		[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "")]
		void OnSearchError (global::Java.Lang.Throwable p0);

		[Register ("onSearchResultSelected", "(Lcom/evvira/document/search/IXNOZOSearchResult;)V", "")]
		void OnSearchResultSelected (global::EvviRa.Document.Search.IXNOZOSearchResult p0);

		[Register ("onSearchStarted", "(Ljava/lang/String;)V", "")]
		void OnSearchStarted (string p0);
	}

	public partial class MoreSearchResultsEventArgs : EventArgs
	{
		public MoreSearchResultsEventArgs (global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0)
		{
			// Stores the list reference as passed; P0 returns that same reference.
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0;
		public global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> P0 {
			get { return p0; }
		}
	}

	public partial class SearchResultSelectedEventArgs : EventArgs
	{
		public SearchResultSelectedEventArgs (global::EvviRa.Document.Search.IXNOZOSearchResult p0)
		{
			this.p0 = p0;
		}

		global::EvviRa.Document.Search.IXNOZOSearchResult p0;
		public global::EvviRa.Document.Search.IXNOZOSearchResult P0 {
			get { return p0; }
		}
	}

	[Register ("mono/com/evvira/ui/search/IXNOZOSearchView_ListenerImplementor")]
	internal sealed partial class IPSPDFSearchViewListenerImplementor : global::Java.Lang.Object, IPSPDFSearchViewListener
	{
		object sender;

		/// <summary>
		/// Constructing the implementor also creates its Java peer of the registered mono class,
		/// which is what Java code holds and calls.
		/// </summary>
		public IPSPDFSearchViewListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/evvira/ui/search/IXNOZOSearchView_ListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor once the base constructor has set the handle; sender is
			// stored only after that.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Passed as the sender of every event, so handlers see the object this implementor was
			// created for, not the implementor.
			this.sender = sender;
		}

		public EventHandler<MoreSearchResultsEventArgs> OnMoreSearchResultsHandler;

		public void OnMoreSearchResults (global::System.Collections.Generic.IList<global::EvviRa.Document.Search.IXNOZOSearchResult> p0)
		{
			// Copying the field to a local means a handler cleared on another thread between the
			// null check and the call cannot cause a null dereference.
			var __h = OnMoreSearchResultsHandler;
			// A callback with no handler set is dropped without effect.
			if (__h != null)
				__h (sender, new MoreSearchResultsEventArgs (p0));
		}

		public EventHandler OnSearchClearedHandler;

		public void OnSearchCleared ()
		{
			// Callbacks without arguments pass EventArgs.Empty instead of allocating a new object.
			var __h = OnSearchClearedHandler;
			if (__h != null)
				__h (sender, EventArgs.Empty);
		}

		public EventHandler OnSearchCompletedHandler;

		public void OnSearchCompleted ()
		{
			var __h = OnSearchCompletedHandler;
			if (__h != null)
				__h (sender, EventArgs.Empty);
		}

		public EventHandler<SearchErrorEventArgs> OnSearchErrorHandler;

		public void OnSearchError (global::Java.Lang.Throwable p0)
		{
			var __h = OnSearchErrorHandler;
			// The Throwable is forwarded as given, not converted to a .NET exception.
			if (__h != null)
				__h (sender, new SearchErrorEventArgs (p0));
		}

		public EventHandler<SearchResultSelectedEventArgs> OnSearchResultSelectedHandler;

		public void OnSearchResultSelected (global::EvviRa.Document.Search.IXNOZOSearchResult p0)
		{
			var __h = OnSearchResultSelectedHandler;
			if (__h != null)
				__h (sender, new SearchResultSelectedEventArgs (p0));
		}

		public EventHandler<SearchStartedEventArgs> OnSearchStartedHandler;

		public void OnSearchStarted (string p0)
		{
			var __h = OnSearchStartedHandler;
			if (__h != null)
				__h (sender, new SearchStartedEventArgs (p0));
		}

		internal static bool __IsEmpty (IPSPDFSearchViewListenerImplementor value)
		{
			// True only when all six handler fields are null, meaning every callback from Java
			// would be dropped; any one set field makes it false.
			return value.OnMoreSearchResultsHandler == null && value.OnSearchClearedHandler == null && value.OnSearchCompletedHandler == null && value.OnSearchErrorHandler == null && value.OnSearchResultSelectedHandler == null && value.OnSearchStartedHandler == null;
		}
	}
}

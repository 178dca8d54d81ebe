/*
 * Binds a Java adapter interface for bookmarks. It exposes the bookmark list and whether the add
 * button is enabled, receives add, click, rename, move and remove actions, and accepts listeners
 * of the nested BookmarkProvider type for change notifications. Calls run through the handlers on
 * the invoker type named in each Register, in the EvviRa.Android assembly.
 */
using System;
using Android.Runtime;

namespace Com.Evvira.UI.Outline
{
	[Register ("com/evvira/ui/outline/BookmarkViewAdapter", "", "Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker")]
	public partial interface IBookmarkViewAdapter : IJavaObject
	{
		/// <summary>
		/// java/util/List comes back as an IList&lt;Bookmark&gt;, each element a Bookmark wrapper
		/// over a Java object.
		/// </summary>
		global::System.Collections.Generic.IList<global::EvviRa.Bookmarks.Bookmark> Bookmarks { [Register ("getBookmarks", "()Ljava/util/List;", "GetGetBookmarksHandler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")] get; }
		bool IsBookmarkAddButtonEnabled { [Register ("isBookmarkAddButtonEnabled", "()Z", "GetIsBookmarkAddButtonEnabledHandler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")] get; }
		[Register ("onBookmarkAdd", "()V", "GetOnBookmarkAddHandler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")]
		void OnBookmarkAdd ();
		[Register ("onBookmarkClicked", "(Lcom/evvira/bookmarks/Bookmark;)V", "GetOnBookmarkClicked_Lcom_evvira_bookmarks_Bookmark_Handler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")]
		void OnBookmarkClicked (global::EvviRa.Bookmarks.Bookmark p0);
		[Register ("onBookmarkNameSet", "(Lcom/evvira/bookmarks/Bookmark;Ljava/lang/String;)V", "GetOnBookmarkNameSet_Lcom_evvira_bookmarks_Bookmark_Ljava_lang_String_Handler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")]
		void OnBookmarkNameSet (global::EvviRa.Bookmarks.Bookmark p0, string p1);
		[Register ("onBookmarkPositionSet", "(Lcom/evvira/bookmarks/Bookmark;I)V", "GetOnBookmarkPositionSet_Lcom_evvira_bookmarks_Bookmark_IHandler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")]
		void OnBookmarkPositionSet (global::EvviRa.Bookmarks.Bookmark p0, int p1);
		/// <summary>
		/// Returns Z, the only bookmark action here that gives the caller a result.
		/// </summary>
		[Register ("onBookmarkRemove", "(Lcom/evvira/bookmarks/Bookmark;)Z", "GetOnBookmarkRemove_Lcom_evvira_bookmarks_Bookmark_Handler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")]
		bool OnBookmarkRemove (global::EvviRa.Bookmarks.Bookmark p0);
		/// <summary>
		/// The listener type is nested in BookmarkProvider, so its JNI name uses a $ separator:
		/// BookmarkProvider$BookmarkListener.
		/// </summary>
		[Register ("registerBookmarkChangeListener", "(Lcom/evvira/bookmarks/BookmarkProvider$BookmarkListener;)V", "GetRegisterBookmarkChangeListener_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_Handler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")]
		void RegisterBookmarkChangeListener (global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener p0);
		[Register ("unregisterBookmarkChangeLister", "(Lcom/evvira/bookmarks/BookmarkProvider$BookmarkListener;)V", "GetUnregisterBookmarkChangeLister_Lcom_evvira_bookmarks_BookmarkProvider_BookmarkListener_Handler:Com.Evvira.UI.Outline.IBookmarkViewAdapterInvoker, EvviRa.Android")]
		void UnregisterBookmarkChangeLister (global::EvviRa.Bookmarks.BookmarkProvider.IBookmarkListener p0);
	}
}

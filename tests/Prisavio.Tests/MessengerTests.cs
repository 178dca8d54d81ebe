/*
 * Checks that the MvvmCross messenger hub delivers a published BookDownloadStatusChangedMessage
 * only to live subscriptions. Two handlers subscribe and one of them is unsubscribed by its token
 * before the publish, so only the kept handler may record the book id.
 */
using System.Collections.Generic;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Xunit;

namespace Prisavio.Tests
{
    public class MessengerTests
    {
        [Fact]
        public void PublishReachesSubscribersButNotUnsubscribedTokens()
        {
            var messenger = new MvxMessengerHub();
            var kept = new List<int>();
            var dropped = new List<int>();
            var keptToken = messenger.Subscribe<BookDownloadStatusChangedMessage>(m => kept.Add(m.BookId));
            var droppedToken = messenger.Subscribe<BookDownloadStatusChangedMessage>(m => dropped.Add(m.BookId));

            // Unsubscribing before the publish leaves one subscriber, so book id 5 reaches the
            // kept list and the dropped list stays empty.
            messenger.Unsubscribe<BookDownloadStatusChangedMessage>(droppedToken);
            messenger.Publish(new BookDownloadStatusChangedMessage(this, 5, BookDownloadStatus.Downloaded));

            Assert.Equal(new[] { 5 }, kept);
            Assert.Empty(dropped);
            Assert.NotNull(keptToken);
        }
    }
}

/*
 * Checks three screen details, each on views it builds directly: the start activity's tab marks
 * and Back handling, the product list's jump-to popup, and the soft-loading cover binding. The
 * jump test counts SetSelection calls through a subclassed list view. The cover test replaces the
 * registered IDownloadService with a wrapper whose first covers come back cancelled, then checks
 * that a later cover still loads. Product builds minimal book tiles through the app's mapper for
 * the last two tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Mapper;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using Vallevia.Prisavio.Droid;
using Vallevia.Prisavio.Droid.Bindings;
using Vallevia.Prisavio.Droid.Views.Activities;
using Xunit;

namespace Prisavio.Tests
{
    /// <summary>Slips in the app's screens: tab marks, the jump-to popup and the cover loading.</summary>
    public class ScreenSlipsTests : IClassFixture<PortalFixture>
    {
        private readonly PortalFixture _portal;

        public ScreenSlipsTests(PortalFixture portal)
        {
            _portal = portal;
        }

        [Fact]
        public async Task OnlyTheShownStartTabIsMarkedAndBackLeavesTheTabs()
        {
            AppHarness.Setup();
            Mvx.Resolve<IMvxAndroidViewPresenter>().Show(new MvxViewModelRequest(typeof(StartViewModel), null, null, MvxRequestedBy.Unknown));
            var start = await AppHarness.Until(() => AppHarness.Top as StartActivity);

            start.ShowProductActions();
            // After two tab switches, the mark of each tab is the background of its second child.
            start.ShowLatestProducts();

            var tabs = start.FindViewById<LinearLayout>(Resource.Id.tabs_linear_layout);
            var marks = Enumerable.Range(0, 3).Select(i => ((ColorDrawable)((LinearLayout)tabs.GetChildAt(i)).GetChildAt(1).Background).Color);
            // Exactly one mark, the first tab's, is white, and the other two are transparent.
            Assert.Equal(new[] { Color.White, Color.Transparent, Color.Transparent }, marks);

            // Back leaves the screen rather than taking a tab away and leaving the frame empty.
            start.OnBackPressed();
            // Back finishes the activity instead of changing tabs.
            Assert.True(start.IsFinishing);
        }

        [Fact]
        public void JumpToSectionRunsOncePerChoiceHoweverOftenTheHeaderWasClicked()
        {
            AppHarness.Setup();
            var list = new CountingListView();
            var manager = new ProductsListManager(list, new MvxAndroidBindingContext(Application.Context, null));
            manager.RegisterEventHandler();
            // Two products of different book types give the list sections to jump between.
            manager.SetItemSource(new[] { Product(1, Book.BookType.Book), Product(2, Book.BookType.Multibook) });

            // Header, header again (the popup closed by a touch outside it), then a section chosen.
            list.PerformItemClick(null, 0, 0);
            list.PerformItemClick(null, 0, 0);
            // The popup is a private field, read by reflection under the name it has.
            var popup = (ListPopupWindow)typeof(ProductsListManager).GetField("_listPoup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
            // Choosing a popup item is the first jump, and the header click and second choice that
            // follow make the second, so 2 are expected.
            popup.ListView.PerformItemClick(null, 2, 0);
            list.PerformItemClick(null, 0, 0);
            popup.ListView.PerformItemClick(null, 1, 0);

            Assert.Equal(2, list.Jumps);
        }

        [Fact]
        public async Task CancelledCoverDownloadsDoNotHoldUpTheNextCover()
        {
            _portal.StartApp();
            // The wrapper cancels the first 2 cover downloads and passes later ones to the app's
            // own service.
            Mvx.RegisterSingleton<IDownloadService>(new FirstCoversCancelled(Mvx.Resolve<IDownloadService>(), 2));
            var row = new LinearLayout(Application.Context);
            var covers = Enumerable.Range(1, 3).Select(i => new ImageView(Application.Context)).ToList();
            covers.ForEach(row.AddView);

            // The covers are bound 300 ms apart, so the cancelled loads are already under way when
            // the next one starts.
            for (var i = 0; i < covers.Count; i++)
            {
                // With i = 0 the URL ends in 9783000000010.png, so each cover asks for a different
                // file.
                var product = Product(i + 1, Book.BookType.Book, _portal.BaseUrl + "/files/covers/978300000001" + i + ".png");
                new ProductImageSoftLoadBinding(covers[i]).SetValue(product);
                await Task.Delay(300);
            }

            // The third cover gets at most 100 polls of 50 ms, about 5 s, to show a bitmap.
            for (var i = 0; i < 100 && covers[2].Drawable == null; i++)
            {
                await Task.Delay(50);
            }
            Assert.IsType<BitmapDrawable>(covers[2].Drawable);
        }

        private static AbstractBookProductViewModel Product(int id, Book.BookType type, string cover = null)
        {
            // The ISBN is "97830000000" followed by the id, so ids 1 and 2 give different ISBNs.
            var book = new Book { Id = id, Isbn = "97830000000" + id, Type = type, CoverImageUrl = cover };
            var product = Mapper.CreateProductViewModelFromBook(book);
            // The mapper builds the tile, and SetBook attaches the same book to it.
            product.SetBook(book);
            return product;
        }

        // A list whose jumps to a row are counted.
        private class CountingListView : MvxListView
        {
            public CountingListView() : base(Application.Context, null)
            {
            }

            public int Jumps { get; private set; }

            public override void SetSelection(int position)
            {
                // Every SetSelection counts as a jump, before the base list moves.
                Jumps++;
                base.SetSelection(position);
            }
        }

        // The app's downloads, where the first covers are cancelled while loading.
        private class FirstCoversCancelled : IDownloadService
        {
            private readonly IDownloadService _app;
            private int _cancelled;

            public FirstCoversCancelled(IDownloadService app, int cancelled)
            {
                _app = app;
                _cancelled = cancelled;
            }

            public Task<string> DownloadBookCover(string url, CancellationToken? token = null)
            {
                // With 2 to start, the first call decrements to 1 and the second to 0, and both
                // get a cancelled task; the third reaches -1 and goes to the app's service.
                return Interlocked.Decrement(ref _cancelled) >= 0 ? Task.FromCanceled<string>(new CancellationToken(true)) : _app.DownloadBookCover(url, token);
            }

            /// <summary>
            /// Only FileExists and DownloadBookCover are passed on to the app's service; the other
            /// members throw.
            /// </summary>
            public bool FileExists(string path) => _app.FileExists(path);
            public Task DeleteBookPage(BookPage page) => throw new NotImplementedException();
            public Task<string> DownloadBookPage(string url, CancellationToken? token = null) => throw new NotImplementedException();
            public Task<string> DownloadMultibookContent(string url, CancellationToken? token = null) => throw new NotImplementedException();
            public Task<string> DownloadWorkbookContent(string url, CancellationToken? token = null) => throw new NotImplementedException();
            public void DeleteLocalFileFromUrl(string url, string folder) => throw new NotImplementedException();
            public Task ClearWorkbookCache() => throw new NotImplementedException();
            public void DeleteWorkBookContent(string url) => throw new NotImplementedException();
            public void DeleteLocalFile(string localFilePath) => throw new NotImplementedException();
        }
    }
}

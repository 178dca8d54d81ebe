using Android.Support.V7.Widget;
using Android.Views;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Droid.Adapters
{
    /// <summary>
    /// A thumbnail row of the reader; Instantiate loads the images of its assigned position.
    /// </summary>
    public class ThumbnailViewHolder : RecyclerView.ViewHolder
    {
        private ThumbnailImageGetter _getter;

        public ThumbnailViewHolder(View itemView) : base(itemView)
        {
            // A tap shows the thumbnail's page; a landscape item holds a spread of two pages.
            itemView.Click += (sender, e) => ViewModel.JumpToPageCommand.Execute(IsSinglePage ? AssignedToPosition : AssignedToPosition * 2);
        }

        /// <summary>
        /// Set by the thumbnail adapter; the images come from it.
        /// </summary>
        public static BookViewViewModel ViewModel { get; set; }

        public bool IsSinglePage { get; set; }

        public int AssignedToPosition { get; set; }

        public void Instantiate()
        {
            _getter = _getter ?? (IsSinglePage
                ? new SingleImageGetter(ItemView, AssignedToPosition)
                : (ThumbnailImageGetter)new DoubleImageGetter(ItemView, AssignedToPosition));
            _getter.Position = AssignedToPosition;
            _getter.Get();
        }
    }
}

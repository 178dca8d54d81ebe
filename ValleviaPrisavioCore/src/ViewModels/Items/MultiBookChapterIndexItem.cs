/*
 * Index entry for a book chapter: the constructor copies the id, title, description and downloaded
 * flag from the chapter model, and only IsDownloaded raises change notification when it is set
 * afterwards.
 */
using System;
using Vallevia.Prisavio.Core.Models.MultiBook;

namespace Vallevia.Prisavio.Core.ViewModels.Items
{
    public class MultiBookChapterIndexItem : MultiBookIndexItem
    {
        private bool _isDownloaded;
        public MultiBookChapterIndexItem(Action<MultiBookIndexItem> navigateAction, MultiBookChapterApi chapter) : base(navigateAction)
        {
            Id = chapter.Id;
            Title = chapter.Title;
            Description = chapter.Description;
            _isDownloaded = chapter.IsDownloaded;
        }

        public string Description { get; protected set; }

        public bool IsDownloaded
        {
            get { return _isDownloaded; }
            set { SetProperty(ref _isDownloaded, value); }
        }
    }
}

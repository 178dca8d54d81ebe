/*
 * Bindable wrapper around a NoteBook model. Id, Title, Author and RelativePath read and write
 * straight through to the wrapped model and raise change notification, while the thumbnail path
 * lives only in the wrapper. The nested Comparer gives value equality on the four model-backed
 * fields, so items can be matched by content.
 */
using System;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.ViewModels.Items
{
    public class NoteBookItem : MvxNotifyPropertyChanged
    {
        private readonly NoteBook _item;
        private string _thumbnailPath;

        public NoteBookItem()
        {
            // The parameterless form wraps a fresh NoteBook, so the properties below have a model
            // to write to.
            _item = new NoteBook();
        }

        public NoteBookItem(NoteBook item)
        {
            _item = item;
        }

        public int Id
        {
            get { return Item.Id; }
            set
            {
                Item.Id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Title
        {
            get { return Item.Title; }
            set
            {
                Item.Title = value;
                RaisePropertyChanged(() => Title);
            }
        }

        public string Author
        {
            get { return Item.Author; }
            set
            {
                Item.Author = value;
                RaisePropertyChanged(() => Author);
            }
        }

        public string RelativePath
        {
            get { return Item.RelativePath; }
            set
            {
                Item.RelativePath = value;
                RaisePropertyChanged(() => RelativePath);
            }
        }

        public string ThumbnailPath
        {
            get { return _thumbnailPath; }
            set
            {
                SetProperty(ref _thumbnailPath, value);
            }
        }

        public NoteBook Item
        {
            get { return _item; }
        }

        public string CreatedAtString
        {
            // Computed on each read and never raised as changed.
            get { return GetCreatedAtString(_item.CreatedAt); }
        }

        private string GetCreatedAtString(DateTime? dateTime)
        {
            if (dateTime.HasValue)
                return dateTime.Value.ToString("dd.MM.yy") + ", " + dateTime.Value.ToString("HH:mm");

            return string.Empty;
        }

        public class Comparer : IEqualityComparer<NoteBookItem>
        {
            public bool Equals(NoteBookItem x, NoteBookItem y)
            {
                // ThumbnailPath and the creation date take no part in equality.
                return (x.Id == y.Id) && (x.Title == y.Title) && (x.Author == y.Author) && (x.RelativePath == y.RelativePath);
            }

            public int GetHashCode(NoteBookItem obj)
            {
                // Id is left out of the hash, which still holds because equal items share Title,
                // Author and RelativePath. Null strings count as 0, and unchecked lets the
                // multiply wrap on overflow.
                unchecked
                {
                    var hashCode = (obj.Title?.GetHashCode() ?? 0);
                    hashCode = (hashCode*397) ^ (obj.Author?.GetHashCode() ?? 0);
                    hashCode = (hashCode * 397) ^ (obj.RelativePath?.GetHashCode() ?? 0);
                    return hashCode;
                }
            }
        }
    }
}

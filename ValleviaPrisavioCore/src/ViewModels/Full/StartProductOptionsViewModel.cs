/*
 * Presents the options panel for one product and decides which actions it offers by checking the
 * item's runtime subtype (book, workbook, notebook or the Uma type) together with its openable and
 * downloadable flags. Each command forwards to the matching command on the wrapped item and then
 * publishes a ProductOptionsMessage with action Selected and a null product. StartSearchViewModel
 * reads that message as a request to hide the panel, so every action also closes the panel after
 * it runs. Each command getter builds a new MvxCommand on every read.
 */
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    using System.Windows.Input;

    using Cirrious.MvvmCross.Localization;
    using Cirrious.MvvmCross.Plugins.Messenger;

    public class StartProductOptionsViewModel : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Used only to publish the closing message after a forwarded action.
        /// </summary>
        private readonly IMvxMessenger _messenger;

        public StartProductOptionsViewModel(ProductViewModel viewModel, IMvxMessenger messenger)
        {
            this._messenger = messenger;
            this.Item = viewModel;
        }

        /// <summary>
        /// Action Selected with a null product is the hide signal: StartSearchViewModel hides its
        /// options panel when the product is null instead of opening a new one.
        /// </summary>
        private void SendUnselectedMessage()
        {
            this._messenger.Publish(new ProductOptionsMessage(this, null, BookAction.Selected));
        }

        /// <summary>
        /// A new binder with empty namespace and type name is built on every read.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

        public ProductViewModel Item { get; }

        /// <summary>
        /// These as-casts give null when the item is another subtype, and the flags below test them
        /// for null to choose the case.
        /// </summary>
        private AbstractBookProductViewModel BookItem => this.Item as AbstractBookProductViewModel;

        private WorkbookProductViewModel WorkbookItem => this.Item as WorkbookProductViewModel;

        private NotebookProductViewModel NoteBookItem => this.Item as NotebookProductViewModel;

        private UmaProductViewModel UmaItem => this.Item as UmaProductViewModel;

        public bool AllowExclusion => this.IsOpenable && this.BookItem != null;

        /// <summary>
        /// The &amp;&amp; short-circuit ensures BookItem is only read once AllowExclusion has shown
        /// it is non-null.
        /// </summary>
        public bool IsExcluded => this.AllowExclusion && this.BookItem.IsExcluded;

        public ICommand ExcludeCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            // The item acts first and the panel is hidden afterwards.
                            this.BookItem.ExcludeCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        public ICommand IncludeCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            this.BookItem.IncludeCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        public bool AllowDownload => this.Item.IsDownloadable && this.BookItem != null;

        /// <summary>
        /// The lifted comparison `?.IsDownloaded == false` is false when BookItem is null. Example:
        /// an openable, downloadable book that is not yet downloaded gives true; once it is
        /// downloaded this becomes false and IsDeletable can become true.
        /// </summary>
        public bool IsDownloadable => this.IsOpenable && this.AllowDownload && this.BookItem?.IsDownloaded == false;

        public ICommand DownloadCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            this.BookItem.DownloadCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        public bool AllowDelete => this.WorkbookItem == null;

        /// <summary>
        /// Workbooks are never deletable. Other items must be openable and be a downloaded book, a
        /// notebook or an Uma item.
        /// </summary>
        public bool IsDeletable => this.IsOpenable && this.AllowDelete && (this.BookItem?.IsDownloaded == true || this.NoteBookItem != null || this.UmaItem != null);

        public ICommand DeleteCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            // Delete, open, unlock, share, rename and toggle go through Item
                            // rather than BookItem, so they do not depend on the book cast.
                            this.Item.DeleteCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        public bool IsOpenable => this.Item.IsOpenable;

        public ICommand OpenCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            this.Item.OpenCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        /// <summary>
        /// Unlock is offered for a book that is not a notebook and cannot yet be opened, which is
        /// the opposite case to the openable flags above.
        /// </summary>
        public bool IsUnlockable => this.NoteBookItem == null && this.BookItem != null && (!this.BookItem.IsOpenable);

        public ICommand UnlockCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            this.Item.UnlockCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        /// <summary>
        /// Sharing and renaming are only offered for notebooks.
        /// </summary>
        public bool IsShareable => this.NoteBookItem != null;

        public ICommand ShareCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            this.Item.ShareCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        public bool IsRenameable => this.NoteBookItem != null;

        public ICommand RenameCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            this.Item.RenameCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }

        /// <summary>
        /// An Uma item never shows the PDF options, even if its book data reports a PDF variant.
        /// </summary>
        public bool HasPdfVariant => this.BookItem != null && this.BookItem.HasPdfVariant && this.UmaItem == null;

        public bool PdfVariantIsActivated => this.HasPdfVariant && this.BookItem != null && this.BookItem.PdfVariantIsActivated;

        /// <summary>
        /// When a variant exists, exactly one of the activated and deactivated flags is true.
        /// Without a variant, both are false.
        /// </summary>
        public bool PdfVariantIsDeactivated => this.HasPdfVariant && this.BookItem != null && this.BookItem.PdfVariantIsActivated == false;

        public ICommand TogglePdfVersionCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            this.Item.TogglePdfVersionCommand.Execute(null);
                            this.SendUnselectedMessage();
                        });
            }
        }
    }
}

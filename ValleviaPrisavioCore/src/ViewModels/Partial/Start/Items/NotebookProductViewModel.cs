/*
 * Tile for a user notebook, with no book behind it. SetNotebook stores the item, fixes the type to
 * Notebook, takes the thumbnail as image and raises change notifications for every property. The
 * tile can always be opened and deleted, and never downloaded. Opening navigates to the notebook
 * detail view with its id, native file path and title. Delete, after the user confirms, and Rename
 * both go through the notebook service and then publish ProductsReloadMessage. Share passes the
 * native file path to the sharing service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Chance.MvvmCross.Plugins.UserInteraction;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta;
using Vallevia.Prisavio.Core.ViewModels.Items;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class NotebookProductViewModel : ProductViewModel
	{
		private readonly IMvxMessenger _messenger;
		private readonly IMvxFileStore _fileStore;
		private readonly IUserInteraction _userInteraction;
		private readonly INoteBookService _noteBookService;
		private readonly ISharingService _sharingService;

		protected NoteBookItem Notebook;

		public NotebookProductViewModel (IMvxMessenger messenger, IMvxFileStore fileStore, IUserInteraction userInteraction, INoteBookService noteBookService, ISharingService sharingService)
			: base(messenger)
		{
			_messenger = messenger;
			_fileStore = fileStore;
			_userInteraction = userInteraction;
			_noteBookService = noteBookService;
			_sharingService = sharingService;
		}

		/// <summary>
		/// The notebook must not be null, because its thumbnail path is read right away.
		/// </summary>
		public void SetNotebook(NoteBookItem notebook)
		{
			Notebook = notebook;
			ProductType = ProductType.Notebook;
			ImageUrl = notebook.ThumbnailPath;
			RaiseAllPropertiesChanged();
		}

		public override int Id
		{
			get { return Notebook.Id; }
		}
		public override string Line1
		{
			get { return Notebook.Title; }
		}
		public override string Line2
		{
			get { return Notebook.CreatedAtString; }
		}
		public override string Line3
		{
			// Only the first two lines carry text, the title and the creation string.
			get { return string.Empty; }
		}
		public override string Line4
		{
			get { return string.Empty; }
		}
		public override string Line5
		{
			get { return string.Empty; }
		}
		public override string Line6
		{
			get { return string.Empty; }
		}
		public override string LicenseInformationString
		{
			get { return string.Empty; }
		}

		public override bool IsDownloadable
		{
			get { return false; }
		}

		public override bool IsDeletable
		{
			get { return true; }
		}

		public override bool IsOpenable
		{
			get { return true; }
		}

		public override string ImageUrl
		{
			get;
			set;
		}

		public override ProductType ProductType
		{
			get;
			protected set;
		}

		public override DateTime? LastUsage
		{
			get { return GetLastUsage(); }
		}

		public override bool IsDeleting
		{
			get { return false;}
		}
		public override bool IsDownloading
		{
			get { return false;}
		}
		public override ICommand DownloadCommand
		{
			// The command exists only to satisfy the base contract; running it writes a trace
			// line.
			get { return new MvxCommand(() => Mvx.Trace("NotebookProducts are not downloadable"));}
		}

		public override ICommand UnlockCommand
		{
			get { return new MvxCommand(() => {}); }
		}

		private DateTime? GetLastUsage()
		{
			// Uses the last usage if present, otherwise the creation time. It returns null when
			// the notebook or its Item is null. For example, if LastUsage is null and CreatedAt is
			// set, CreatedAt is returned.
			return Notebook?.Item != null ? (Notebook.Item.LastUsage ?? Notebook.Item.CreatedAt) : default(DateTime?);
		}

		protected override void Open()
		{
			// The relative path is turned into a native file path before it is passed on.
			var parameters = new Dictionary<string, string>
				{
					{ "Id", Notebook.Id.ToString() },
					{ "Path", _fileStore.NativePath(Notebook.RelativePath) },
					{ "Title", Notebook.Title }
				};

			ShowViewModel<NoteBookDetailViewModel>(parameters);
		}

		protected override async void Delete()
		{
			// Nothing is deleted or reloaded unless the user answers with the Yes option.
			var confirmed = await _userInteraction.ConfirmAsync(TextSource.GetText("Notebook_Delete_Prompt_Message"), Notebook.Title, TextSource.GetText("Yes"), TextSource.GetText("No"));
			if (confirmed)
			{
				await _noteBookService.DeleteNoteBook(Notebook);
				_messenger.Publish(new ProductsReloadMessage(this));
			}
		}

		protected override void Share()
		{
			_sharingService.SharedPdfFile(_fileStore.NativePath(Notebook.RelativePath));
		}

		protected override async void Rename()
		{
			// The reload message is published after the rename call completes.
			await _noteBookService.RenameNotebok(Notebook);
			_messenger.Publish(new ProductsReloadMessage(this));
		}

		public override bool HighlightLicenceInformation
		{
			get { return false; }
		}
	}
}

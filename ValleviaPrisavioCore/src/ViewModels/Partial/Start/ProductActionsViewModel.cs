using System;
using System.Windows.Input;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start
{
	/// <summary>
	/// Actions Parent ViewModel which provides details about products, e.g:
	/// Code-Unlock,
	/// Search,
	/// Beta-Access
	/// Import
	/// </summary>
	public class ProductActionsViewModel : StartChildViewModel
	{
		private readonly INoteBookService _noteBookService;
		private readonly ISharingService _sharingService;
		private readonly IMvxMessenger _messenger;
		private readonly BookshelfMenu _menu;

		public ProductActionsViewModel
		(
			INoteBookService noteBookService,
			ISharingService sharingService,
			IMvxMessenger messenger,
			BookshelfMenu menu
		)
		{
			_noteBookService = noteBookService;
			_sharingService = sharingService;
			_messenger = messenger;
			_menu = menu;
		}

		#region Commands
		/// <summary>
		/// Creates a new notebook via prompt window.
		/// </summary>
		public ICommand CreateNotebookCommand
		{
			get { return new MvxCommand(CreateNotebook); }
		}

		/// <summary>
		/// A null item means the prompt was cancelled, so nothing is opened.
		/// </summary>
		private async void CreateNotebook()
		{
			var item = await _noteBookService.CreateNotebookPrompt();
			if (item != null)
			{
				_noteBookService.OpenNotebook(item);
			}
		}

		/// <summary>
		/// Opens the scan page of the menu to unlock a code
		/// </summary>
		public ICommand ShowCodeUnlockViewCommand
		{
			get { return _menu.OpenScanPageCommand; }
		}

		/// <summary>
		/// Opens the search page of the menu
		/// </summary>
		public ICommand ShowSearchViewCommand
		{
			get { return _menu.OpenSearchPageCommand; }
		}

		/// <summary>
		/// Opens the PDF beta page of the menu
		/// </summary>
		public ICommand ShowBetaPdfViewCommand
		{
			get { return _menu.OpenPdfBetaCommand; }
		}

		/// <summary>
		/// Opens the browse page of the menu
		/// </summary>
		public ICommand ShowBrowseViewCommand
		{
			get { return _menu.OpenBrowsePageCommand; }
		}

		/// <summary>
		/// Shows the start search page
		/// </summary>
		public ICommand ShowSearchPageCommand
		{
			get { return new MvxCommand(ShowStartSearchViewModel); }
		}

		/// <summary>
		/// Calls the SharingService to import pdf
		/// </summary>
		public ICommand ImportMaterialCommand
		{
			get { return new MvxCommand(ImportMaterial); }
		}

		#endregion

		/// <summary>
		/// These flags are only set through SetLoggedInStatus, which raises change notifications
		/// for all properties at once.
		/// </summary>
		public bool LoggedIn { get; set; }
		public bool LoggedInNotAsTestUser { get; set; }
		public bool LoggedOutOrLoggedInAsTestUser { get; set; }

		private void ShowStartSearchViewModel()
		{
			ShowViewModel<StartSearchViewModel>();
		}

		#region Import-Logic

		/// <summary>
		/// Any failure, including a cancelled file pick, is only logged, so the user gets no
		/// feedback from here.
		/// </summary>
		private async void ImportMaterial()
		{
			try
			{
				var fileName = await _sharingService.OpenPdfFile();
				await _noteBookService.ImportNotebook(fileName);
			}
			catch (Exception ex)
			{
				Mvx.Error(ex.Message);
			}
		}

		#endregion

		/// <summary>
		/// The three flags are passed independently and not checked against each other.
		/// </summary>
		public void SetLoggedInStatus(bool loggedIn, bool loggedInNotAsTestUser, bool loggedOutOrLoggedInAsTestUser)
		{
			LoggedIn = loggedIn;
			LoggedInNotAsTestUser = loggedInNotAsTestUser;
			LoggedOutOrLoggedInAsTestUser = loggedOutOrLoggedInAsTestUser;
			RaiseAllPropertiesChanged();
		}
	}
}

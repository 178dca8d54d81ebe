/*
 * Manages edit mode for list pages: EditModeModel carries an edit flag on top of the selection
 * state from SelectableBase, and HomeworkModel adds display data to it. EditModeBasePageViewModel
 * keeps its own edit flag and pushes the same value onto every item that the subclass's GetItems
 * returns. Starting edit mode sets every flag to true. Cancelling clears the flags and also every
 * selection. Deleting is left entirely to the subclass, and the delete button text counts the
 * selected items afresh on each read.
 */
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System.Collections.Generic;
using System.Linq;
using Vallevia.Prisavio.Core.Data.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
	public class EditModeModel : SelectableBase
	{
		private bool _isInEditMode;

		public EditModeModel()
		{
		}

		public EditModeModel(System.Action selectionChangedAction) : base(selectionChangedAction)
		{
		}

		public bool IsInEditMode
		{
			get { return _isInEditMode; }
			set { SetProperty(ref _isInEditMode, value, nameof(IsInEditMode)); }
		}
	}

	public class HomeworkModel : EditModeModel, IIndexableViewModel
	{
		public HomeworkModel(System.Action selectionChangedAction) : base(selectionChangedAction)
		{
		}

		public string Index { get; set; }

		public string[] Path { get; set; }
		public string Preview { get; set; }
		public string ExerciseIndex { get; set; }
		public string ExerciseNumber { get; set; }
	}

	public abstract class EditModeBasePageViewModel : PrisavioBasePageViewModel
    {
		private bool _isInEditMode;

	    protected abstract IEnumerable<EditModeModel> GetItems();
	    protected abstract void DeleteSelectedItem();

		protected EditModeBasePageViewModel(IMvxMessenger messenger, INetworkService networkService, ISettings settings, IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, ISessionService sessionService, IBookOpenService bookOpenService)
			: base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
	    {
	    }

		#region Commands

		/// <summary>
		/// Each read of this property builds a new MvxCommand; the subclass's DeleteSelectedItem
		/// decides what is removed.
		/// </summary>
		public ICommand DeleteSelectedItemCommand => new MvxCommand(DeleteSelectedItem);

		public ICommand StartEditModeCommand => new MvxCommand(StartEditMode);

		/// <summary>
		/// Sets the page flag before the items' flags, and leaves each item's selection as it is.
		/// </summary>
		private void StartEditMode()
		{
			IsInEditMode = true;

			foreach (var editModeModel in GetItems())
			{
				editModeModel.IsInEditMode = true;
			}
		}

		public ICommand CancelEditModeCommand => new MvxCommand(CancelEditMode);

		private void CancelEditMode()
		{
			// Cancelling also clears IsSelected on every item, so IsAnySelected reads false
			// afterwards.
			IsInEditMode = false;

			foreach (var editModeModel in GetItems())
			{
				editModeModel.IsSelected = false;
				editModeModel.IsInEditMode = false;
			}
		}

		#endregion

	    public bool IsInEditMode
	    {
		    get { return _isInEditMode; }
		    set { SetProperty(ref _isInEditMode, value, nameof(IsInEditMode)); }
	    }

	    /// <summary>
	    /// Computed from GetItems on each read rather than stored.
	    /// </summary>
	    public bool IsAnySelected => GetItems().Any(x => x.IsSelected);

	    public string DeleteSelectedItemCommandText => GetSelectedItemCommandText();

	    /// <summary>
	    /// Enumerates GetItems twice when something is selected: two selected items give "Löschen
	    /// (2)", and none gives "Löschen".
	    /// </summary>
	    private string GetSelectedItemCommandText()
		{
			if (IsAnySelected)
			{
				return $"Löschen ({GetItems().Count(x => x.IsSelected)})";
			}
			return "Löschen";
		}
    }
}

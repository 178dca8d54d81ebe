using System.Linq;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Models.Workbook;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Workbook
{
    /// <summary>
    /// The inline editor for an exercise's notes: which note is shown, and whether it is being
    /// edited.
    /// </summary>
    public class NoteEditViewModel : MvxNotifyPropertyChanged
    {
        private WorkBookNote _currentNote;
        private bool _isVisible;
        private bool _isInEditMode;

        public NoteEditViewModel()
        {
            Notes = new SmartCollection<WorkBookNote>();
            // Numbered before the list's rows are built from the change, since a title does not notify.
            Notes.CollectionChanged += (sender, args) =>
            {
                UpdateNoteTitles();
                RaisePropertyChanged(() => NotesCount);
            };
        }

        public SmartCollection<WorkBookNote> Notes { get; private set; }

        public int NotesCount => Notes.Count;

        public WorkBookNote CurrentNote
        {
            get { return _currentNote; }
            private set
            {
                _currentNote = value;
                RaisePropertyChanged(() => CurrentNote);
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            private set
            {
                _isVisible = value;
                RaisePropertyChanged(() => IsVisible);
            }
        }

        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set
            {
                _isInEditMode = value;
                RaisePropertyChanged(() => IsInEditMode);
            }
        }

        public ICommand CloseCommand => new MvxCommand(Close);

        public ICommand StartEditingCommand => new MvxCommand(() => IsInEditMode = true);

        public ICommand FinishEditingCommand => new MvxCommand(() => IsInEditMode = false);

        /// <summary>
        /// A new note is shown at the end of the list, ready to be written.
        /// </summary>
        public void Add(WorkBookNote note)
        {
            Notes.Add(note);
            Show(note);
            IsInEditMode = true;
        }

        public void Show(WorkBookNote note)
        {
            CurrentNote = note;
            IsVisible = note != null;
        }

        public void Show(int index)
        {
            Show(index >= 0 && index < Notes.Count ? Notes[index] : null);
        }

        /// <summary>
        /// Numbers the notes in list order: "Notiz 1", "Notiz 2", ...
        /// </summary>
        public void UpdateNoteTitles()
        {
            for (var i = 0; i < Notes.Count; i++)
            {
                Notes[i].Index = i;
                Notes[i].Title = "Notiz " + (i + 1);
            }
        }

        /// <summary>
        /// Hides the editor; a new note that was never saved leaves the list.
        /// </summary>
        private void Close()
        {
            foreach (var unsaved in Notes.Where(x => x.IsNew).ToList())
            {
                Notes.Remove(unsaved);
            }

            IsInEditMode = false;
            Show(null);
        }
    }
}

#region

using System;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.ViewModels.Items;

#endregion
namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    /// <summary>
    /// Handles the WorkBooNoteCellItem.
    /// </summary>
    /// <seealso cref="EditModeModel" />
    /// <seealso cref="IIndexableViewModel" />
    public class WorkBooNoteCellItem : EditModeModel, IIndexableViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkBooNoteCellItem" /> class.
        /// </summary>
        /// <param name="note">The note.</param>
        /// <param name="selectionChangedAction">The selection changed action.</param>
        public WorkBooNoteCellItem(WorkBookNote note, Action selectionChangedAction)
            : base(selectionChangedAction)
        {
            // Only the note is set here. Index, Path, Preview, ExerciseNumber and Page start out
            // null and must be assigned by whoever creates the item.
            Item = note;

        }


        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>The item.</value>
        public WorkBookNote Item { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        public string Index { get; set; }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        public string[] Path { get; set; }

        /// <summary>
        /// Gets or sets the preview.
        /// </summary>
        /// <value>The preview.</value>
        public string Preview { get; set; }


        /// <summary>
        /// Gets or sets the exercise number.
        /// </summary>
        /// <value>The exercise number.</value>
        public string ExerciseNumber { get; set; }

        /// <summary>
        /// Gets or sets the page.
        /// </summary>
        /// <value>The page.</value>
        public string Page { get; set; }

    }
}

/*
 * Index entry for an exercise, taking only its id and title from the exercise model; navigation
 * comes from the base class.
 */
using System;
using Vallevia.Prisavio.Core.Models.MultiBook;

namespace Vallevia.Prisavio.Core.ViewModels.Items
{
    public class MultiBookExerciseIndexItem : MultiBookIndexItem
    {
        public MultiBookExerciseIndexItem(Action<MultiBookIndexItem> navigateAction, MultiBookExerciseApi exercise) : base(navigateAction)
        {
            Id = exercise.Id;
            Title = exercise.Title;
        }
    }
}

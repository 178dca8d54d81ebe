/*
 * Pairs a display text with an action; each read of Select makes a new command that hands its
 * command parameter, not Text, to the action, which SearchPart sets to its recommendation search.
 */
using System;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts
{
    public class SearchResult
    {
        private readonly Action<string> _selectAction;

        public SearchResult(string text, Action<string> selectAction)
        {
            Text = text;
            _selectAction = selectAction;
        }

        public String Text { get; set; }
        public System.Windows.Input.ICommand Select
        {
            get
            {
                return new MvxCommand<string>(_selectAction);
            }
        }
    }
}

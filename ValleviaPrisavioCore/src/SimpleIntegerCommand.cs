/*
 * Adapts an int-taking action into an ICommand, converting any parameter through its text form.
 */
using System;
using System.Windows.Input;

namespace Vallevia.Prisavio.Core {
    public class SimpleIntegerCommand : ICommand {
        private readonly Action<int> _executeAction;

        public SimpleIntegerCommand(Action<int> executeAction) {
            _executeAction = executeAction;
        }

        /// <summary>
        /// A null parameter becomes a null string, which TryParse rejects, so only values whose
        /// text parses as an int qualify.
        /// </summary>
        public bool CanExecute(object parameter) {
            var value = parameter == null ? null : parameter.ToString();
            int intValue;

            return int.TryParse(value, out intValue);
        }

        /// <summary>
        /// Parses without checking, so a null or non-numeric parameter throws here unless
        /// CanExecute gated the call.
        /// </summary>
        public void Execute(object parameter) {
            _executeAction(int.Parse(parameter.ToString()));
        }

        public event EventHandler CanExecuteChanged;
    }
}

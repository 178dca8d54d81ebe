using System;

namespace Vallevia.Prisavio.Droid.Views.WorkBook
{
    /// <summary>
    /// The loading state a web view client reports.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        public enum WebViewState
        {
            Started,
            Finished,
            Error
        }

        public StateChangedEventArgs(WebViewState state)
        {
            State = state;
        }

        public WebViewState State { get; private set; }
    }
}

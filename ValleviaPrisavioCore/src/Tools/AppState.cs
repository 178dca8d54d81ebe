using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.Tools
{
    /// <summary>
    /// The view model on top when the app was left, with the bundle it was shown with.
    /// </summary>
    public class AppState
    {
        public string ViewModel { get; set; }

        public IDictionary<string, string> BundleDictionary { get; set; }
    }
}

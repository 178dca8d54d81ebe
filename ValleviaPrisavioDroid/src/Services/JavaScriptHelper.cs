using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Builds the scripts that the register page runs in its web view.
    /// </summary>
    public class JavaScriptHelper : IJavaScriptHelper
    {
        /// <summary>
        /// One statement that appends a style element holding "selector { rule }" to the page.
        /// </summary>
        public string GenerateCssRule(string selector, string rule)
        {
            var css = Escape(selector + " { " + rule + " }");
            return "var style = document.createElement('style'); style.innerHTML = '" + css + "'; document.head.appendChild(style);";
        }

        public string WrapInFunction(string javaScript)
        {
            return "(function() { " + javaScript + " })();";
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\n", "\\n");
        }
    }
}

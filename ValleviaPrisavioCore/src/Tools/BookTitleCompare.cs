using System;
using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.Tools
{
    /// <summary>
    /// Orders series titles alphabetically, ignoring case; missing titles come first.
    /// </summary>
    public class BookTitleCompare : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.Compare(x, y, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}

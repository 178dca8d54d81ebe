using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.Tools
{
    /// <summary>
    /// Orders ISBNs by their place in the popular list; ISBNs not on the list come last.
    /// </summary>
    public class PopularBookComparer : IComparer<string>
    {
        private readonly IList<string> _popularIsbns;

        public PopularBookComparer(IList<string> popularIsbns)
        {
            _popularIsbns = popularIsbns;
        }

        public int Compare(string x, string y)
        {
            return Rank(x).CompareTo(Rank(y));
        }

        private int Rank(string isbn)
        {
            var index = _popularIsbns.IndexOf(isbn);
            return index < 0 ? int.MaxValue : index;
        }
    }
}

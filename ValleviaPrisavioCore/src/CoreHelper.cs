using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Vallevia.Prisavio.Core
{
    public static class CoreHelper
    {
        /// <summary>
        /// ISBNs shown first in the standard view; the repository ships none.
        /// </summary>
        public static readonly IList<string> PopularBookIsbns = new List<string>();

        /// <summary>
        /// E-mail addresses of the debug accounts; the repository ships none, so no account gets
        /// the debug products.
        /// </summary>
        public static readonly IList<string> DebugAccounts = new List<string>();

        public const string TestAccountEmail = "<test-account-email>";

        /// <summary>
        /// The date as PHP's date("Y-m-d H:i:s") writes it; the server checks download tickets
        /// against this text.
        /// </summary>
        public static string TransformToPhpFriendlyDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The size to decode a cover for: the parent's measured size, or 300 x 400 while the
        /// parent has not been measured yet (0).
        /// </summary>
        public static (int width, int height) FittingDimensions(int parentWidth, int parentHeight)
        {
            if (parentWidth <= 0 || parentHeight <= 0)
            {
                return (300, 400);
            }

            return (parentWidth, parentHeight);
        }

        public static bool AreParseableToInt(params string[] values)
        {
            int number;
            return values.All(x => int.TryParse(x, out number));
        }
    }
}

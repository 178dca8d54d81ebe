/*
 * Wraps two System.Uri helpers: checking whether a string parses as a relative or absolute URI,
 * and percent-escaping a string as URI data.
 */
using System;

namespace Vallevia.Prisavio.Core.Extensions
{
    public static class UriExtensions
    {
        public static bool IsValidUriString (this string uriString)
        {
            Uri result;
            return Uri.TryCreate(uriString, UriKind.RelativeOrAbsolute, out result);
        }

        public static string EscapeUriString(this string url)
        {
            return Uri.EscapeDataString(url);
        }
    }
}

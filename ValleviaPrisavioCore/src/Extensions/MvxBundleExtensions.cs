/*
 * Builds MvvmCross bundles that hold one string entry, and reads integers back out of a bundle's
 * string data. When the key is absent or its text doesn't parse as an int, the reader returns a
 * default or null.
 */
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.Extensions
{
    public static class MvxBundleExtensions
    {
        public static MvxBundle CreateSingleItemMvxBundle(string key, string value)
        {
            var bundle = new MvxBundle();
            bundle.Data.Add(key, value);
            return bundle;
        }

        public static int ExtractIntData(this IMvxBundle bundle, string key, int defaultValue)
        {
            string stringValue;
            // A missing key leaves stringValue null, so parsing is skipped and the default comes
            // back.
            bundle.Data.TryGetValue(key, out stringValue);
            int intValue;

            return (stringValue != null && int.TryParse(stringValue, out intValue)) ? intValue : defaultValue;
        }

        public static int? ExtractIntData(this IMvxBundle bundle, string key)
        {
            string stringValue;
            bundle.Data.TryGetValue(key, out stringValue);
            int intValue;

            return (stringValue != null && int.TryParse(stringValue, out intValue)) ? intValue : (int?) null;
        }
    }
}

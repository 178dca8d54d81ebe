using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Settings kept in the app's shared preferences; secure settings have a preferences file of
    /// their own. App data lives in the app's files folder.
    /// </summary>
    public class Settings : AbstractSettings
    {
        public const string PreferencesName = "prisavio_settings";
        public const string SecurePreferencesName = "prisavio_secure_settings";

        private readonly Context _context;
        private readonly ISharedPreferences _preferences;
        private readonly ISharedPreferences _securePreferences;

        public Settings(Context context, IJsonSerializationService serializationService)
            : base(serializationService)
        {
            _context = context;
            // Two separate preference files, both in private mode, so only this app opens them.
            _preferences = context.GetSharedPreferences(PreferencesName, FileCreationMode.Private);
            _securePreferences = context.GetSharedPreferences(SecurePreferencesName, FileCreationMode.Private);
            // Crash logs go to "crashlogs" under the app's files folder.
            SpecialPaths = new SpecialPaths { CrashLogDirectory = Path.Combine(context.FilesDir.AbsolutePath, "crashlogs") };
        }

        public override Task<string> GetAppDataFolder(string relativeName)
        {
            // Only builds the path and never creates the folder; callers such as GetPartialPath
            // create it.
            return Task.FromResult(Path.Combine(_context.FilesDir.AbsolutePath, relativeName));
        }

        public override string ServiceVersionId => "v1";

        public override string ServiceClientId => "android";

        /// <summary>
        /// Read from the package manager on every access.
        /// </summary>
        public override string VersionInfo => _context.PackageManager.GetPackageInfo(_context.PackageName, 0).VersionName;

        // Android's "smallest width 600dp" is where tablet layouts begin.
        public override bool IsTablet => _context.Resources.Configuration.SmallestScreenWidthDp >= 600;

        /// <summary>
        /// Always the opposite of IsTablet, so exactly one of the two is true.
        /// </summary>
        public override bool IsPhone => !IsTablet;

        public override SpecialPaths SpecialPaths { get; protected set; }

        // Read through IMvxResourceLoader, so relative to the app's assets.
        public override string BlankPdfPath => "Pdf/blank.pdf";

        public override string PlatformName => "Android";

        public override bool UmaEnabled => false;

        protected override void SaveSetting(string key, string value)
        {
            Save(_preferences, key, value);
        }

        protected override string GetSetting(string key)
        {
            // Gives null for a key that was never saved or was removed.
            return _preferences.GetString(key, null);
        }

        public override string GetSecureSetting(string key)
        {
            return _securePreferences.GetString(key, null);
        }

        public override void SaveSecureSetting(string key, string value)
        {
            Save(_securePreferences, key, value);
        }

        private static void Save(ISharedPreferences preferences, string key, string value)
        {
            var editor = preferences.Edit();
            // A null value removes the key, so a later read gives null again.
            if (value == null)
            {
                editor.Remove(key);
            }
            else
            {
                editor.PutString(key, value);
            }
            // Commit writes before returning, so a read right afterwards sees the new value.
            editor.Commit();
        }
    }
}

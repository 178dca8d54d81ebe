/*
 * Supplies AbstractSettings for tests. Key-value settings go to an in-memory dictionary and app
 * data to a new random folder under the system temp path, so no two instances share files or
 * stored values. The fixed overrides describe a phone with UmaEnabled false.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Prisavio.Tests
{
    /// <summary>
    /// Core's settings with the platform part kept in memory and the app data in a fresh folder.
    /// </summary>
    public class TestSettings : AbstractSettings
    {
        /// <summary>
        /// Keys never saved read back as null, and saving a key again overwrites the earlier value.
        /// </summary>
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public TestSettings() : base(new NetwonsoftJsonSerializationService())
        {
            // GetRandomFileName gives a new name for each instance, and the folder is created at
            // once; GetAppDataFolder below only joins paths and creates nothing.
            DataFolder = Path.Combine(Path.GetTempPath(), "prisavio-tests", Path.GetRandomFileName());
            Directory.CreateDirectory(DataFolder);
        }

        public string DataFolder { get; }

        public override Task<string> GetAppDataFolder(string relativeName)
        {
            return Task.FromResult(Path.Combine(DataFolder, relativeName));
        }

        public override string ServiceVersionId => "v1";
        public override string ServiceClientId => "android";
        public override string VersionInfo => "test";
        public override bool IsPhone => true;
        public override bool IsTablet => false;
        public override SpecialPaths SpecialPaths { get; protected set; }
        public override string BlankPdfPath => null;
        public override string PlatformName => "test";
        public override bool UmaEnabled => false;

        protected override void SaveSetting(string key, string value)
        {
            _values[key] = value;
        }

        protected override string GetSetting(string key)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : null;
        }
    }
}

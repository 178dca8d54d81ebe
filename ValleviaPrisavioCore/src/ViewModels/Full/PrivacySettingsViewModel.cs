/*
 * Exposes the app-analytics and crash-analytics switches. Values are copied from ISettings at
 * construction, and each setter updates both the local copy and ISettings.
 */
using Common.Core.ViewModels;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class PrivacySettingsViewModel : BasePageViewModel
    {
        private ISettings _settings;
        private bool _appAnalyticsEnabled;
        private bool _crashAnalyticsEnabled;

        /// <summary>
        /// Getters return the copy taken at construction, so a later change made to ISettings
        /// elsewhere is not seen here. No PropertyChanged is raised.
        /// </summary>
        public bool AppAnalyticsEnabled
        {
            get { return _appAnalyticsEnabled; }
            set
            {
                _appAnalyticsEnabled = value;
                _settings.AppAnalyticsEnabled = value;
            }
        }

        public bool CrashAnalyticsEnabled
        {
            get { return _crashAnalyticsEnabled; }
            set
            {
                _crashAnalyticsEnabled = value;
                _settings.CrashAnalyticsEnabled = value;
            }
        }

        public PrivacySettingsViewModel(ISettings settings)
        {
            _settings = settings;
            _appAnalyticsEnabled = _settings.AppAnalyticsEnabled;
            _crashAnalyticsEnabled = _settings.CrashAnalyticsEnabled;
        }
    }
}

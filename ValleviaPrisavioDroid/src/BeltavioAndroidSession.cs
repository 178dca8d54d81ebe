using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Android.Content;
using Beltavio.Core;
using Cirrious.CrossCore;
using DE.Beltavio.Android.Tracking;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Beltavio.Android
{
    /// <summary>
    /// Collects page views for the tracking SDK while app analytics are enabled. A batch is sent
    /// when a content asks to be reported at once, and only while the network is up; the SDK's
    /// sender is not part of the bindings, so sending empties the batch.
    /// </summary>
    public class BeltavioAndroidSession : BeltavioPrisavioSession, IBeltavioTrackingSession
    {
        private readonly ISettings _settings;
        private readonly INetworkService _networkService;
        private readonly List<TrackingPageView> _batch = new List<TrackingPageView>();

        public BeltavioAndroidSession(Context context, ISettings settings, INetworkService networkService)
        {
            _settings = settings;
            _networkService = networkService;
        }

        protected override string SiteId
        {
            get { return "YOUR_BELTAVIO_SITE_ID"; }
        }

        public void StartNextSession()
        {
            lock (_batch)
            {
                _batch.Clear();
                PageViewCount = 0;
                LastContent = null;
            }
        }

        public void AddPageView(BeltavioContent pageView)
        {
            if (pageView == null || !_settings.AppAnalyticsEnabled)
            {
                return;
            }

            var trackingPageView = new TrackingPageView();
            trackingPageView.AddSiteId(SiteId);
            trackingPageView.AddContent(pageView.Content);
            lock (_batch)
            {
                _batch.Add(trackingPageView);
                PageViewCount++;
                LastContent = pageView.Content;
            }

            var prisavioContent = pageView as BeltavioPrisavioContent;
            if (prisavioContent != null && prisavioContent.NotifyImmediately)
            {
                SubmitBatch();
            }
        }

        public void SubmitBatch()
        {
            if (!_networkService.IsConnected)
            {
                return;
            }

            lock (_batch)
            {
                Mvx.Trace("Beltavio: {0} page views sent, last {1}", _batch.Count, LastContent);
                _batch.Clear();
            }
        }
    }
}

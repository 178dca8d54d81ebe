using System;
using Android.Content;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Acr.MvvmCross.Plugins.Network;
using Beltavio.Android;
using Beltavio.Core;
using Java.Lang;
using Exception = System.Exception;

namespace Vallevia.Prisavio.Droid
{
    /// <summary>
    /// Starts an Beltavio tracking session as soon as it is constructed, using the settings and
    /// network state.
    /// </summary>
    public class BeltavioAndroidService : IBeltavioService
    {
        public BeltavioAndroidService(Context context, ISettings settings, INetworkService networkService)
        {
            Session = new BeltavioAndroidSession(context, settings, networkService);
        }

        public IBeltavioTrackingSession Session { get; set; }
    }
}

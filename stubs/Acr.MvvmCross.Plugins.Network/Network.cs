// Stand-in for Acr.MvvmCross.Plugins.Network: connectivity from the machine's network interfaces,
// with changes published as NetworkStatusChangedMessage on the MvvmCross messenger.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Acr.MvvmCross.Plugins.Network
{
    public class NetworkStatus
    {
        public NetworkStatus(bool isConnected)
        {
            IsConnected = isConnected;
        }

        public bool IsConnected { get; private set; }
    }

    public class NetworkStatusChangedMessage : MvxMessage
    {
        public NetworkStatusChangedMessage(object sender, NetworkStatus status)
            : base(sender)
        {
            Status = status;
        }

        public NetworkStatus Status { get; private set; }
    }

    public interface INetworkService
    {
        bool IsConnected { get; }

        /// <summary>A messenger subscription: the token unsubscribes through IMvxMessenger.</summary>
        MvxSubscriptionToken Subscribe(Action<NetworkStatusChangedMessage> action);
    }

    /// <summary>
    /// Connected while any network interface is up, the loopback one included: the portal
    /// stand-in listens on 127.0.0.1, so a machine without other interfaces still reaches it.
    /// </summary>
    public class NetworkService : INetworkService
    {
        private readonly IMvxMessenger _messenger;
        private bool _lastStatus;

        public NetworkService(IMvxMessenger messenger)
        {
            _messenger = messenger;
            _lastStatus = IsConnected;
            NetworkChange.NetworkAddressChanged += (sender, args) => PublishIfChanged();
            NetworkChange.NetworkAvailabilityChanged += (sender, args) => PublishIfChanged();
        }

        public bool IsConnected
        {
            get
            {
                try
                {
                    return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                        || n.NetworkInterfaceType == NetworkInterfaceType.Loopback);
                }
                catch (NetworkInformationException)
                {
                    return false;
                }
            }
        }

        public MvxSubscriptionToken Subscribe(Action<NetworkStatusChangedMessage> action)
        {
            return _messenger.Subscribe(action);
        }

        private void PublishIfChanged()
        {
            var status = IsConnected;
            if (status != _lastStatus)
            {
                _lastStatus = status;
                _messenger.Publish(new NetworkStatusChangedMessage(this, new NetworkStatus(status)));
            }
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<INetworkService>())
            {
                Mvx.LazyConstructAndRegisterSingleton<INetworkService, NetworkService>();
            }
        }
    }
}

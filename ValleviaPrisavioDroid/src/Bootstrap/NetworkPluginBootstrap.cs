/*
 * Makes MvvmCross load the network plugin through its PluginLoader.
 */
using Acr.MvvmCross.Plugins.Network;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class NetworkPluginBootstrap : MvxPluginBootstrapAction<PluginLoader>{}
}

/*
 * Makes MvvmCross load the messenger plugin through its PluginLoader.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class MessengerPluginBootstrap : MvxPluginBootstrapAction<PluginLoader>{}
}

/*
 * Makes MvvmCross load the share plugin through its PluginLoader.
 */
using Cirrious.MvvmCross.Plugins.Share;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class SharePluginBootstrap : MvxPluginBootstrapAction<PluginLoader>{}
}

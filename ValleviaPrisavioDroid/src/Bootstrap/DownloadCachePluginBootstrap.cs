/*
 * Makes MvvmCross load the download cache plugin through its PluginLoader.
 */
using Cirrious.MvvmCross.Plugins.DownloadCache;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class DownloadCachePluginBootstrap : MvxPluginBootstrapAction<PluginLoader>{}
}

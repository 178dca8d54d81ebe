/*
 * Makes MvvmCross load the resource loader plugin through its PluginLoader.
 */
using Cirrious.MvvmCross.Plugins.ResourceLoader;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class ResourceLoaderPluginBootstrap : MvxPluginBootstrapAction<PluginLoader>{}
}

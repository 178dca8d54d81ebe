/*
 * Makes MvvmCross load the file plugin through its PluginLoader.
 */
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class FilePluginBootstrap : MvxPluginBootstrapAction<PluginLoader>{}
}

/*
 * Makes MvvmCross load the web browser plugin through its PluginLoader.
 */
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class WebBrowserPluginBootstrap : MvxPluginBootstrapAction<PluginLoader>{}
}

/*
 * Makes MvvmCross load the user interaction plugin through its PluginLoader.
 */
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore.Plugins;

namespace Vallevia.Prisavio.Droid.Bootstrap
{
    public class UserInteractionPluginBootstrap : MvxPluginBootstrapAction<PluginLoader> {}
}

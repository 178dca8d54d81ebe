// Stand-in for Chance.MvvmCross.Plugins.UserInteraction: the dialog interface and its answer types;
// the platform registers the implementation.
using System;
using System.Threading.Tasks;
using Cirrious.CrossCore.Plugins;

namespace Chance.MvvmCross.Plugins.UserInteraction
{
    public enum ConfirmThreeButtonsResponse
    {
        Positive,
        Negative,
        Neutral
    }

    public class InputResponse
    {
        public bool Ok { get; set; }
        public string Text { get; set; }
    }

    public interface IUserInteraction
    {
        void Alert(string message, Action done = null, string title = "", string okButton = "OK");
        Task AlertAsync(string message, string title = "", string okButton = "OK");
        void Confirm(string message, Action okClicked, string title = null, string okButton = "OK", string cancelButton = "Cancel");
        void Confirm(string message, Action<bool> answer, string title = null, string okButton = "OK", string cancelButton = "Cancel");
        Task<bool> ConfirmAsync(string message, string title = "", string okButton = "OK", string cancelButton = "Cancel");
        Task<InputResponse> InputAsync(string message, string placeholder = null, string title = null, string okButton = "OK", string cancelButton = "Cancel", string initialText = null);
    }

    /// <summary>The platform registers IUserInteraction.</summary>
    public class PluginLoader : IMvxPluginLoader
    {
        /// <summary>
        /// The body is empty here. A standard MvvmCross plugin loader asks the plugin manager to
        /// load the platform adaptation, which registers the implementation.
        /// </summary>
        public void EnsureLoaded()
        {
        }
    }
}

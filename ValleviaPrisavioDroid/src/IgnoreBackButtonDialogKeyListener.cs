using Android.Content;
using Android.Views;

namespace Vallevia.Prisavio.Droid
{
    /// <summary>
    /// Swallows the Back key so a dialog cannot be closed with it.
    /// </summary>
    public class IgnoreBackButtonDialogKeyListener : Java.Lang.Object, IDialogInterfaceOnKeyListener
    {
        public bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e)
        {
            return keyCode == Keycode.Back;
        }
    }
}

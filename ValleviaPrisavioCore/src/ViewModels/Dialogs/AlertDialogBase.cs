/*
 * Base view model for one-button alert dialogs, plus three start-screen alerts built on it. The
 * dialog's owner supplies TaskCompletionSource. Pressing OK completes it with true, and
 * DefaultResponse declares false. Each subclass returns fixed German title and message text. After
 * the base completion, each subclass records in a settings service that its alert has been
 * acknowledged.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Core.ViewModels.Dialogs
{
    public abstract class AlertDialogBaseViewModel : DialogBase
    {
        /// <summary>
        /// Passes no bundle; the DialogBase constructor ignores its argument either way.
        /// </summary>
        protected AlertDialogBaseViewModel() : base(null)
        {
        }

        public abstract string Title { get; }
        public abstract string Message { get; }

        public virtual string Positive
        {
            get { return TextSource.GetText("OK"); }
        }

        public ICommand OkButtonClickedCommand
        {
            // A new command is built on each read. It calls the virtual OkButtonClicked, so
            // subclass overrides run through the same binding.
            get { return new MvxCommand(OkButtonClicked); }
        }

        protected virtual void OkButtonClicked()
        {
            // TaskCompletionSource must be assigned before OK is pressed. A second SetResult on an
            // already completed source throws InvalidOperationException.
            TaskCompletionSource.SetResult(true);
        }

        public override object DefaultResponse
        {
            get { return false; }
        }
    }

    public class StartViewAllAlert : AlertDialogBaseViewModel
    {
        public override string Title
        {
            get { return "Deine prisavio-Produkte"; }
        }

        public override string Message
        {
            get { return "Hier sind Deine prisavio-Produkte alphabetisch sortiert und Du kannst sie herunterladen oder ein- und ausblenden"; }
        }

        protected override void OkButtonClicked()
        {
            // Completes the dialog first, then stores in ISettings that the all-products hint has
            // been seen.
            base.OkButtonClicked();
            Mvx.Resolve<ISettings>().AllProductsMessageSeen = true;
        }
    }

    public class StartViewLatestAlert : AlertDialogBaseViewModel
    {
        public override string Title
        {
            get { return "Deine prisavio-Produkte"; }
        }

        public override string Message
        {
            get { return "In dieser Ansicht sind Deine prisavio-Produkte danach sortiert, wann Du sie zuletzt verwendet hast"; }
        }

        protected override void OkButtonClicked()
        {
            base.OkButtonClicked();
            // Same order as above: the result is set, then the latest-products flag is written to
            // ISettings.
            Mvx.Resolve<ISettings>().LatestProductsMessageSeen = true;
        }
    }

    public class StartViewProductActionsAlert : AlertDialogBaseViewModel
    {
        public override string Title
        {
            get { return "Du hast noch keine prisavio-Produkte"; }
        }

        public override string Message
        {
            get { return "Tippe auf das Plus in der Tab Bar um Produkte und Materialen hinzuzufügen"; }
        }

        protected override void OkButtonClicked()
        {
            base.OkButtonClicked();
            // Unlike the two alerts above, this flag goes to IVolatileSettingsService rather than
            // ISettings.
            Mvx.Resolve<IVolatileSettingsService>().NoProductsMessageShown = true;
        }
    }
}

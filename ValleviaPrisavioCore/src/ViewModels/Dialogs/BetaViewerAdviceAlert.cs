/*
 * Two-choice dialog whose four texts come from TextSource resource keys. The confirm command
 * completes the owner's TaskCompletionSource with true. The close command completes it with false,
 * which is also the DefaultResponse.
 */
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;

namespace Vallevia.Prisavio.Core.ViewModels.Dialogs
{
    public class BetaViewerAdviceAlert : DialogBase
    {
        public BetaViewerAdviceAlert() : base(null)
        {
        }

        public string BetaPdfAdviceTitle
        {
            get { return TextSource.GetText("BetaPdfAdviceTitle"); }
        }

        public string BetaPdfAdviceMessage
        {
            get { return TextSource.GetText("BetaPdfAdviceMessage"); }
        }

        public string BetaPdfAdviceNotNow
        {
            get { return TextSource.GetText("BetaPdfAdviceNotNow"); }
        }

        public string BetaPdfAdvicePositive
        {
            get { return TextSource.GetText("BetaPdfAdvicePositive"); }
        }     

        public ICommand ConfirmPdfVariantCommand
        {
            // Each read returns a fresh command. Both commands need TaskCompletionSource assigned
            // beforehand.
            get { return new MvxCommand(() =>TaskCompletionSource.SetResult(true)); }
        }

        public ICommand CloseDialog
        {
            get { return new MvxCommand(() => TaskCompletionSource.SetResult(false)); }
        }

        public override object DefaultResponse
        {
            get { return false; }
        }
    }
}

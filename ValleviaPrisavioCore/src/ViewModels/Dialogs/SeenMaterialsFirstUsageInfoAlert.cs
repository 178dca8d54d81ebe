/*
 * One-button alert whose title and two message lines come from TextSource keys; OK completes with
 * true through the inherited handler and records no setting.
 */
namespace Vallevia.Prisavio.Core.ViewModels.Dialogs
{
    public class SeenMaterialsFirstUsageInfoAlert : AlertDialogBaseViewModel
    {
        public override string Title
        {
            get { return TextSource.GetText("MaterialsFirstUsageTitle"); }
        }

        public override string Message
        {
            get { return TextSource.GetText("MaterialsFirstUsageMessage_Linie_1"); }
        }

		public string SecondMessage
		{
			get { return TextSource.GetText("MaterialsFirstUsageMessage_Linie_2"); }
		}
    }
}

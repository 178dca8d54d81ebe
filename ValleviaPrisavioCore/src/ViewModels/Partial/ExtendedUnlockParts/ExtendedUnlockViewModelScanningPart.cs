/*
 * Adds a scan mode to the unlock parts. StartScanCommand and StopScanCommand switch ScanPartMode
 * between Scan and Initial and announce the change to bound views, while Stop resets it to Initial
 * without an announcement. Subclasses must supply HintMessage.
 */
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts
{
    public enum ScanPartMode
    {
        Initial,
        Scan,
        Manual
    }

    public abstract class ExtendedUnlockViewModelScanningPart : ExtendedUnlockViewModelPart
    {
        #region ScanPartMode
        /// <summary>
        /// A plain auto-property that raises nothing itself; the scan commands raise the
        /// notification after setting it.
        /// </summary>
        public ScanPartMode ScanPartMode
        {
            get;
            set;
        }

        public System.Windows.Input.ICommand StartScanCommand
        {
            get
            {
                return new MvxCommand(StartScan);
            }
        }

        void StartScan()
        {
            ScanPartMode = ScanPartMode.Scan;
            RaisePropertyChanged(() => ScanPartMode);
        }


        public System.Windows.Input.ICommand StopScanCommand
        {
            get
            {
                return new MvxCommand(StopScan);
            }
        }

        void StopScan()
        {
            ScanPartMode = ScanPartMode.Initial;
            RaisePropertyChanged(() => ScanPartMode);
        }
        #endregion
        
        /// <summary>
        /// Unlike StopScan this raises no PropertyChanged, so a bound view sees the reset only when
        /// it next reads the property.
        /// </summary>
        public override void Stop()
        {
            ScanPartMode = ScanPartMode.Initial;
        }

        public abstract string HintMessage { get; }
    }
}

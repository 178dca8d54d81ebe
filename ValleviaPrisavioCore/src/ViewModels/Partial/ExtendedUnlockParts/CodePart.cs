/*
 * Unlocks a book by its license code, typed in or read from a QR code. A scan result stops
 * scanning, strips a known link prefix to get the code, stores it in BookCode and runs the same
 * Search a manual entry uses. Search looks the book up by code and, when one is found, opens it
 * with the code passed along in a bundle under "Code". The remaining commands show help alerts
 * from TextSource or open an instructions page in the web browser, while scan mode is handled by
 * the base class.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts
{
    public class CodePart : ExtendedUnlockViewModelScanningPart
    {
        #region constructor
        readonly IMvxWebBrowserTask _webBrowserTask;
        readonly Chance.MvvmCross.Plugins.UserInteraction.IUserInteraction _userInteraction;
        readonly IBooksService _bookService;
        readonly IBookOpenService _bookOpenService;

        public CodePart(IMvxWebBrowserTask webBrowserTask, Chance.MvvmCross.Plugins.UserInteraction.IUserInteraction userInteraction, IBookOpenService bookOpenService, IBooksService bookService)
        {
            _webBrowserTask = webBrowserTask;
            _userInteraction = userInteraction;
            _bookOpenService = bookOpenService;
            _bookService = bookService;
        }
        #endregion

        #region BookCode
        /// <summary>
        /// Read by Search; filled either directly or by ScanResult after a scan.
        /// </summary>
        public string BookCode
        {
            get; set;
        }
        #endregion

        #region Commands
        public System.Windows.Input.ICommand OpenInstructionsCommand
        {
            get
            {
                return new MvxCommand(OpenInstructions);
            }
        }

        /// <summary>
        /// Opens a fixed instructions page through the web browser task.
        /// </summary>
        void OpenInstructions()
        {
            _webBrowserTask.ShowWebPage("https://www.textbooks.example/");
        }
        
        public System.Windows.Input.ICommand SearchCommand
        {
            get
            {
                return new MvxCommand(Search);
            }
        }

        /// <summary>
        /// Runs as async void behind the command; a code that finds no book (null) only shows an
        /// alert, otherwise the code travels with the book in the bundle so the opened product
        /// receives it.
        /// </summary>
        async void Search()
        {
            var book = await _bookService.GetBookByLicenseCode(BookCode);
            if (book == null)
            {
                _userInteraction.Alert(TextSource.GetText("NoBookFoundForCode"));
                return;
            }

            var bundle = new MvxBundle();
            bundle.Data.Add("Code", BookCode);
            _bookOpenService.OpenProduct(book, bundle);
        }

        public System.Windows.Input.ICommand ScanResultCommand
        {
            get
            {
                return new MvxCommand<string>(ScanResult);
            }
        }

        /// <summary>
        /// Scanning is stopped first, so the mode returns to Initial even when the scanned text is
        /// rejected; null or empty input gives the invalid-QR alert.
        /// </summary>
        void ScanResult(string input)
        {
            StopScanCommand.Execute(null);
            var codePart = ExtractCode(input);
            if (string.IsNullOrEmpty(codePart))
            {
                _userInteraction.Alert(TextSource.GetText("InvalidQrCode"));
                return;
            }

            BookCode = codePart;
            SearchCommand.Execute(null);
        }

        string ExtractCode(string scanInput)
        {
            if (string.IsNullOrEmpty(scanInput))
            {
                return null;                
            }
            if (scanInput.StartsWith("http://"))
            {
                // Replace removes every occurrence of the scheme text, not only the leading one.
                scanInput = scanInput.Replace("http://", string.Empty);
            }
            if (scanInput.StartsWith("https://"))
            {
                scanInput = scanInput.Replace("https://", string.Empty);
            }

            // A link with this prefix followed by ABC yields ABC.
            if (scanInput.StartsWith("www.textbooks.example/key?id="))
            {
                return scanInput.Replace("www.textbooks.example/key?id=", string.Empty);
            }
            return scanInput;
        }
        #endregion

        #region InstructionCommands
        public System.Windows.Input.ICommand ShowQrCodeInstructionsCommand
        {
            get
            {
                return new MvxCommand(ShowQrCodeInstructions);
            }
        }

        public System.Windows.Input.ICommand ShowNoBookCodeCommand
        {
            get
            {
                return new MvxCommand(ShowNoBookCode);
            }
        }

        public System.Windows.Input.ICommand ShowQrScanInstructionsCommand
        {
            get
            {
                return new MvxCommand(ShowQrScanInstructions);
            }
        }

        void ShowQrCodeInstructions()
        {
            _userInteraction.Alert(TextSource.GetText("QrCodeInstructions"));
        }

        void ShowNoBookCode()
        {
            _userInteraction.Alert(TextSource.GetText("BookSearchInstructions"));
        }

        void ShowQrScanInstructions()
        {
            _userInteraction.Alert(TextSource.GetText("QrCodeHelp"));
        }

        /// <summary>
        /// Hint text this part supplies for the abstract base property.
        /// </summary>
        public override string HintMessage
        {
            get { return TextSource.GetText("ScanQRCodeHint"); }
        }

        /// <summary>
        /// Opens the same QR scan help as ShowQrScanInstructionsCommand.
        /// </summary>
        public System.Windows.Input.ICommand ShowExactInstructions
        {
            get
            {
                return new MvxCommand(ShowQrScanInstructions);
            }
        }

        /// <summary>
        /// Always true in this part; SearchPart returns false for the same property.
        /// </summary>
        public bool ExactInstructionsVisible
        {
            get { return true; }
        }

        #endregion
    }
}

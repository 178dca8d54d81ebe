/*
 * Counts PDF views in the settings store and returns true only on the call that raises the count
 * to ten; later calls keep counting but return false.
 */
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    public abstract class AbstractFeedbackService : MvxNavigatingObject, IFeedbackService
    {
        private const int PdfViewCountMax = 10;
        private readonly ISettings _settings;

        protected AbstractFeedbackService(ISettings settings)
        {
            _settings = settings;
        }

        public bool CheckPdfViewCount()
        {
            // Negative stored counts restart at zero.
            if (_settings.PdfViewCount < 0)
                _settings.PdfViewCount = 0;

            _settings.PdfViewCount++;

            return _settings.PdfViewCount == PdfViewCountMax;
        }
    }
}

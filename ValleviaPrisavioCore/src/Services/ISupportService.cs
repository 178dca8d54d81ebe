/*
 * Defines flag results for support-form validation and a service that returns, validates and sends
 * a SupportModel.
 */
using System;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services
{
    [Flags]
    public enum ValidationPartsState
    {
        /// <summary>
        /// None and Valid share 0, and the invalid flags combine, so a value of 3 means both the
        /// email and the message are invalid.
        /// </summary>
        None = 0,
        Valid = 0,
        EmailInvalid = 1,
        MessageInvalid = 2
    }
}

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ISupportService
    {
        Task<bool> Send(SupportModel model);

        ValidationPartsState CheckValidation(SupportModel model);
        SupportModel GetSupportModel();
    }
}

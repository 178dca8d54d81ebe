using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IAuthenticationRepository
    {
        /// <summary>
        /// Authenticate a user and optionally save the email and password.
        /// </summary>
        Task<LoginResult> Authenticate(string email, string password, bool saveCredentials);
        
        /// <summary>
        /// Try to reauthenticate the user with saved credentials.
        /// </summary>
        Task<bool> TryReauthentication();
        
        /// <summary>
        /// Reset all user data. 
        /// </summary>
        Task Logout();
        
        /// <summary>
        /// The delay argument is given in seconds.
        /// </summary>
        Task<bool> ReauthenticateAtStartup(int delayInSeconds);
        
        Task ReAuthenticationInProgress();
    }
}

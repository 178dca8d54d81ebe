using System.Threading.Tasks;
using Android.Content;
using Cirrious.CrossCore.Droid.Platform;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Hands the mail to the user's mail app; whether it is really sent is not known here, so a
    /// started intent counts as success and no message is shown.
    /// </summary>
    public class DroidMailService : IMailService
    {
        private readonly IMvxAndroidCurrentTopActivity _topActivity;

        public DroidMailService(IMvxAndroidCurrentTopActivity topActivity)
        {
            _topActivity = topActivity;
        }

        public Task<MailServiceResponse> SendHtmlEmail(string subject, string body)
        {
            var activity = _topActivity.Activity;
            if (activity == null)
            {
                return Task.FromResult(new MailServiceResponse(false));
            }

            var intent = new Intent(Intent.ActionSend);
            intent.SetType("text/html");
            intent.PutExtra(Intent.ExtraSubject, subject);
            intent.PutExtra(Intent.ExtraText, body);
            activity.StartActivity(Intent.CreateChooser(intent, subject));
            return Task.FromResult(new MailServiceResponse(true));
        }
    }
}

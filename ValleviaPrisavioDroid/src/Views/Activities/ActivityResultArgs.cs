using System;
using Android.App;
using Android.Content;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    /// <summary>
    /// The request code, result code and intent of an activity result, fixed at construction.
    /// </summary>
    public class ActivityResultArgs : EventArgs
    {
        public ActivityResultArgs(int requestCode, Result resultCode, Intent data)
        {
            RequestCode = requestCode;
            ResultCode = resultCode;
            Data = data;
        }

        public int RequestCode { get; private set; }
        public Result ResultCode { get; private set; }
        public Intent Data { get; private set; }
    }
}

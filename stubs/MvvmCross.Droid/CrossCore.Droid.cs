// Stand-in for MvvmCross 3 (Cirrious.CrossCore.Core, .Droid, .Droid.Platform): the data-context
// consumer, the Android globals and the current top activity.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Cirrious.CrossCore.Core
{
    public interface IMvxDataConsumer
    {
        object DataContext { get; set; }
    }
}

namespace Cirrious.CrossCore.Droid
{
    public interface IMvxAndroidGlobals
    {
        Context ApplicationContext { get; }
    }
}

namespace Cirrious.CrossCore.Droid.Platform
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    /// <summary>
    /// The MvvmCross activities report themselves: the last one resumed that is not yet destroyed
    /// is the top one, so finishing an activity makes the one below it the top again.
    /// </summary>
    public class MvxAndroidCurrentTopActivity : IMvxAndroidCurrentTopActivity
    {
        private readonly List<Activity> _activities = new List<Activity>();

        public Activity Activity
        {
            get
            {
                lock (_activities)
                {
                    return _activities.Count == 0 ? null : _activities[_activities.Count - 1];
                }
            }
        }

        public static void OnResumed(Activity activity)
        {
            var top = Instance;
            if (top != null)
            {
                lock (top._activities)
                {
                    top._activities.Remove(activity);
                    top._activities.Add(activity);
                }
            }
        }

        public static void OnDestroyed(Activity activity)
        {
            var top = Instance;
            if (top != null)
            {
                lock (top._activities)
                {
                    top._activities.Remove(activity);
                }
            }
        }

        private static MvxAndroidCurrentTopActivity Instance
        {
            get
            {
                IMvxAndroidCurrentTopActivity top;
                return Mvx.TryResolve(out top) ? top as MvxAndroidCurrentTopActivity : null;
            }
        }
    }
}

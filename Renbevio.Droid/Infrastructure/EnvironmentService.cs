/*
 * Reports device and app facts: a device identifier, the installed app version and whether a
 * network connection is active. The version and network checks both read from the activity
 * currently on top, so one must exist when they are called.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Renbevio.Common.Infrastructure;
using MvvmCross.Platform.Droid.Platform;

namespace Renbevio.Droid.Infrastructure
{
    public class EnvironmentService : IEnvironmentService
    {
        IMvxAndroidCurrentTopActivity _topActivity;

        public EnvironmentService(IMvxAndroidCurrentTopActivity topActivity)
        {
            _topActivity = topActivity;
        }

        public string GetIMEI()
        {
            // The value comes from the hardware serial in Build.Serial, not from telephony
            // services.
            return Build.Serial;
        }

        public string GetVersion()
        {
            var activity = _topActivity.Activity;
            // Flag 0 requests no extra package details; VersionName is the user-visible version
            // string.
            return activity.PackageManager.GetPackageInfo(activity.PackageName,0).VersionName;
        }

        public bool HasNetwork()
        {
            var activity = _topActivity.Activity;
            ConnectivityManager connectivityManager = (ConnectivityManager)activity.GetSystemService(Context.ConnectivityService);
            var networkInfo = connectivityManager.ActiveNetworkInfo;
            // ActiveNetworkInfo is null when there is no default network, which counts as offline.
            if (networkInfo == null)
            {
                return false;
            }
            return networkInfo.IsConnected;
        }
    }
}

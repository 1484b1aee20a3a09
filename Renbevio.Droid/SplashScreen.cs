using Android.App;
using MvvmCross.Droid.Views;

namespace Renbevio.Droid
{
    /// <summary>
    /// The launcher: it runs the Setup, then the app start opens the first view.
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true)]
    public class SplashScreen : MvxSplashScreenActivity
    {
    }
}

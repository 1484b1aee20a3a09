using System;
using System.IO;
using Android;
using Android.App;
using MvvmCross.Platform;
using Renbevio.Business.BP;

namespace Renbevio.Tests
{
    /// <summary>
    /// Starts the app on the device stand-in, with fresh app data, against the stand-in backend.
    /// </summary>
    public static class AppDevice
    {
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        private static IUserService _previous;

        /// <summary>
        /// The previous launch's position loop is stopped first, so that it does not reach into
        /// the new launch's services.
        /// </summary>
        public static Activity Launch()
        {
            TestServer.Start();
            if (_previous != null)
            {
                _previous.StopPositioning();
                Device.Settle(TimeSpan.FromSeconds(1));
            }
            Device.DataDir = Path.Combine(Path.GetTempPath(), "renbevio-device-" + Guid.NewGuid().ToString("N"));
            var top = Device.LaunchApp(typeof(Renbevio.Droid.Setup).Assembly);
            _previous = Mvx.Resolve<IUserService>();
            return top;
        }
    }
}

using System;
using System.IO;
using Android;
using Android.App;

namespace Renbevio.Tests
{
    /// <summary>
    /// Starts the app on the device stand-in, with fresh app data, against the stand-in backend.
    /// </summary>
    public static class AppDevice
    {
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        public static Activity Launch()
        {
            TestServer.Start();
            Device.DataDir = Path.Combine(Path.GetTempPath(), "renbevio-device-" + Guid.NewGuid().ToString("N"));
            return Device.LaunchApp(typeof(Renbevio.Droid.Setup).Assembly);
        }
    }
}

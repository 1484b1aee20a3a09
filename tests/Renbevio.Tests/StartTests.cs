/*
 * Drives the launched app through a device harness. One test checks the home screen's tabs, map,
 * announcements, location and minute ticks. The other checks that the database check and download
 * run in order. Services are resolved from the Mvx container after AppDevice.Launch.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.Widget;
using MvvmCross.Platform;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using Xunit;

namespace Renbevio.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensHomeWithItsTabsMapTickerAndSearch()
        {
            var home = AppDevice.Launch();

            Assert.Equal("HomeView", home.GetType().Name);
            // Tab tags are read on the UI thread, and the list is compared element by element, so
            // tab order matters.
            var tabs = Device.Ui(() => ((TabHost)Device.Find("android:tabhost")).Tabs.Select(t => t.Tag).ToList());
            Assert.Equal(new[] { "around", "schedule", "feedback", "planner" }, tabs);
            Assert.NotNull(Device.Find("map"));
            Assert.NotNull(Device.Find("announcement_slider"));
            Assert.IsType<EditText>(Device.Find("txtSearch"));
            Assert.True(Device.WaitFor(() => Device.Texts(Device.Find("announcement_slider")).Any(t => t.Contains("Main Street works")), AppDevice.Timeout));

            Device.Command("permission grant");
            Device.Command("gps 45.5080 -73.5720");
            // Permission is granted before the fix is sent, and the wait passes once the map
            // camera centres on the sent latitude.
            Assert.True(Device.WaitFor(() => Device.Map.CameraPosition.Target.Latitude == 45.508, AppDevice.Timeout));
            var minutes = 0;
            Device.Ui(() => Mvx.Resolve<ISystemClockEngine>().MinuteChanged += (s, e) => minutes++);
            Device.Broadcast(new Android.Content.Intent(Android.Content.Intent.ActionTimeTick));
            // The counter is read right after Broadcast returns, so the single tick must be
            // handled by then.
            Assert.Equal(1, minutes);
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public async Task DownloadsTheDatabaseOnlyWhenItIsMissing()
        {
            AppDevice.Launch();
            var downloader = Mvx.Resolve<IDbDownloader>();
            var path = Path.Combine(Mvx.Resolve<IFileManager>().PersonalFolder, "renbevio.db");

            // The check must report true before the download and false after it, once the file
            // sits in the personal folder.
            Assert.True(await downloader.CheckNewVersion());
            Assert.True(await downloader.DownloadBase());
            Assert.Equal("SQLite format 3", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 15));
            Assert.False(await downloader.CheckNewVersion());
        }
    }
}

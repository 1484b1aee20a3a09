/*
 * Drives the launched app with text commands sent to Device and checks the Around list, its map
 * and the schedule tab. The helpers read state on the UI thread through Device.Ui. Rows joins a
 * row's texts with " | ", so route rows read "1 | headsign". Wait fails once AppDevice.Timeout
 * passes, with Device.Screen() as its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platform;
using Renbevio.Business.Services;
using Renbevio.Presentation.ViewModels;
using Xunit;

namespace Renbevio.Tests
{
    public class AroundAndHomeTests
    {
        static List<string> Rows() => Device.Ui(() => Device.Rows(Device.Find("listView")).Select(r => string.Join(" | ", Device.Texts(r))).ToList());
        static List<string> Markers() => Device.Ui(() => Device.Map.Markers.Select(m => m.Title).ToList());
        /// <summary>
        /// Requires as many rows as prefixes and each prefix to start some row, in any order;
        /// Shows("3 | ") thus means route 3's row alone.
        /// </summary>
        static bool Shows(params string[] starts) => Rows().Count == starts.Length && starts.All(s => Rows().Any(r => r.StartsWith(s)));
        static void Wait(Func<bool> c) => Assert.True(Device.WaitFor(c, AppDevice.Timeout), Device.Screen());
        static List<ScheduleItemViewModel> Schedules() => Device.Ui(() => ((MvxRecyclerView)Device.Find("schedules")).ItemsSource.Cast<ScheduleItemViewModel>().ToList());

        [Fact]
        public void ListsAndMapsWhatIsAroundFiltersItAndActsOnRows()
        {
            AppDevice.Launch();
            Device.Command("permission grant");
            Device.Command("gps 45.5000 -73.5720");
            // At this fix the list settles to route 1 and three places, and the map holds a marker
            // 1003 and one that names the cafe together with its offer.
            Wait(() => Shows("1 | ", "City Hall Cafe", "Bike station City Hall", "Car share Museum"));
            Assert.Contains("1003", Markers());
            Assert.Contains("City Hall Cafe: coffee 2 for 1", Markers());

            // Moving only the camera refills the list around the new target; searching for "3"
            // then keeps route 3's row only.
            Device.Command("camera 45.5080 -73.5720");
            Wait(() => Shows("3 | ", "Car share Museum", "Bike station City Hall", "City Hall Cafe"));
            Device.Command("type txtSearch 3");
            Wait(() => Shows("3 | "));
            // An empty type command clears the search. The cafe marker narrows the list to its row
            // until a tap on bare map brings all four rows back.
            Device.Command("type txtSearch");
            Device.Command("marker City Hall Cafe: coffee 2 for 1");
            Wait(() => Shows("City Hall Cafe"));
            Device.Command("maptap 45.5 -73.57");
            Wait(() => Rows().Count == 4);

            Device.Command("tap imgSpeak");
            Assert.StartsWith("bus 3 to ", Device.Spoken.Single());
            // The cafe row is found by its current index, and its Show on map action must move the
            // camera target to the cafe's latitude.
            Device.Command("row listView " + Rows().FindIndex(r => r.StartsWith("City Hall Cafe")));
            Device.Command("tap \"Show on map\"");
            Wait(() => Device.Map.CameraPosition.Target.Latitude == 45.5003);
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public void TickerRotatesTheServerTickersAndTellsWhenTheNetworkIsGone()
        {
            AppDevice.Launch();
            Device.Command("permission cancel");
            string Ticker() => Device.Ui(() => string.Join(" ", Device.Texts(Device.Find("announcement_slider"))));
            Wait(() => Ticker().Contains("Main Street works"));
            Wait(() => Ticker().Contains("Station Express X4"));
            // The finally block turns the network back on even if the wait fails, since the tests
            // share one app process and run one at a time.
            try
            {
                Device.Command("network off");
                Wait(() => Ticker() == "No internet connection.");
            }
            finally { Device.NetworkConnected = true; }
            Wait(() => Ticker().Contains("Main Street works"));
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public void ChosenAgenciesRefilterTheListAndTheMap()
        {
            AppDevice.Launch();
            Device.Command("permission grant");
            Device.Command("gps 45.5080 -73.5650");
            // Before any agency is chosen, route 3 is listed, route markers are titled like "1 |
            // ...", and there is no X4 row.
            Wait(() => Rows().Any(r => r.StartsWith("3 | ")) && Markers().Any(m => m.StartsWith("1 | ")));
            Assert.DoesNotContain(Rows(), r => r.StartsWith("X4"));
            Device.Command("tab schedule");
            Wait(() => Schedules().Count == 6);
            Device.Command("tab around");

            Device.Command("tap imgMenu");
            Device.Command("menu Agencies");
            Device.Command("dialog Metro Rail");
            Device.Command("dialog Valley Bus Lines");
            Device.Command("dialog OK");

            // After two agencies are toggled, X4 is listed, no marker title contains " | ", 1013
            // is marked, and the schedule tab lists two items each for 1, 3 and X4.
            Wait(() => Rows().Any(r => r.StartsWith("X4 | ")) && !Markers().Any(m => m.Contains(" | ")));
            Assert.Contains("1013", Markers());
            Assert.Equal(new[] { 4, 1000002, 2000000 }, Mvx.Resolve<IRoutesService>().GetSelectedAgencies().Select(a => a.ID).OrderBy(i => i));
            Device.Command("tab schedule");
            Wait(() => Schedules().Select(i => i.Num).SequenceEqual(new[] { "1", "1", "3", "3", "X4", "X4" }));
        }

        [Fact]
        public void ARouteAroundOpensItsScheduleAtItsNearestStopWhetherTheTabWasOpenedOrNot()
        {
            AppDevice.Launch();
            Device.Command("permission grant");
            Device.Command("gps 45.5000 -73.5720");
            Wait(() => Rows().Any(r => r.StartsWith("1 | ")));
            // The row is picked once. The first pass opens the schedule tab fresh and the second
            // finds it already open, yet both must expand the single route 1 item at City Hall
            // with its line and marker drawn.
            Device.Command("row listView " + Rows().FindIndex(r => r.StartsWith("1 | ")));
            for (var opened = 0; opened < 2; opened++)
            {
                var headsign = Rows().First(r => r.StartsWith("1 | ")).Split(" | ")[1];
                Device.Command("tap Schedule");
                Wait(() => Schedules().Any(i => i.ShowDetails && i.ScheduleLoaded));
                var item = Schedules().Single(i => i.ShowDetails);
                Assert.Equal(new[] { "1", headsign }, new[] { item.Num, item.Sign });
                Assert.EndsWith("| 1003 - City Hall", item.StopName);
                Assert.NotEmpty(item.LstStopHours);
                Wait(() => Device.Map.Polylines.Count == 1 && Device.Map.Markers.Any(m => m.Title == "City Hall" && m.IsInfoWindowShown));
                Device.Command("back");
                Device.Command("tab around");
            }
            Assert.Empty(Device.Errors);
        }
    }
}

/*
 * Exercises the trip planner through the app and through IPlannerService. It covers place
 * suggestions and the trip search on the planner tab, the notice when no destination is set, the
 * steps list of a trip's detail view, and saved trips. Screens are driven with Device commands and
 * checked with Device.WaitFor against AppDevice.Timeout; Rows counts a named list's rows.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.Widget;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Renbevio.Business.Services;
using Renbevio.Business.Services.LocationService;
using Renbevio.Presentation.ViewModels;
using Xunit;

namespace Renbevio.Tests
{
    public class PlannerTests
    {
        static int Rows(string list) => Device.Rows(Device.Find(list)).Count;

        [Fact]
        public void SuggestsPlacesFindsTripsForTheChosenTimeAndOpensOne()
        {
            AppDevice.Launch();
            Device.Command("permission grant");
            Device.Command("gps 45.5000 -73.5720");
            Device.Command("tab planner");
            // The From field is filled from the GPS fix, with the place name first and the address
            // suffix last.
            Assert.True(Device.WaitFor(() => ((TextView)Device.Find("From")).Text.StartsWith("City Hall"), AppDevice.Timeout));
            Assert.EndsWith(" Lakeside USA Lake County", Device.Ui(() => ((TextView)Device.Find("From")).Text));

            // Two letters bring suggestions into the "#1" list while one letter clears it. "Train"
            // must leave exactly the station's full address, which row 0 then puts in To before
            // the time dialog sets 8:05.
            Device.Command("type To Tr");
            Assert.True(Device.WaitFor(() => Rows("#1") > 0, AppDevice.Timeout));
            Device.Command("type To T");
            Assert.True(Device.WaitFor(() => Rows("#1") == 0, AppDevice.Timeout));
            Device.Command("type To Train");
            Assert.True(Device.WaitFor(() => Device.Texts(Device.Find("#1")).SequenceEqual(new[] { "Train Station, Lake Road, Lakeside, Lake County 10001, USA" }), AppDevice.Timeout));
            Device.Command("row #1 0");
            Assert.True(Device.WaitFor(() => ((TextView)Device.Find("To")).Text.StartsWith("Train Station"), AppDevice.Timeout));
            Device.Command("tap Time");
            Device.Command("dialog ok 8:05");
            Device.Command("tap \"Find trips\"");

            Assert.True(Device.WaitFor(() => Rows("plannerListView") > 1, AppDevice.Timeout));
            var rows = Device.Rows(Device.Find("plannerListView")).Select(Device.Texts).ToList();
            // A row's first text is a duration such as "25min", parsed once "min" is removed, and
            // rows must be sorted by it. Each second text, a clock time such as "8:40 AM", must
            // fall between 8:05 and 9:00.
            var minutes = rows.Select(r => int.Parse(r[0].Replace("min", ""))).ToList();
            Assert.Equal(minutes.OrderBy(m => m), minutes);
            Assert.All(rows, r => Assert.InRange(DateTime.ParseExact(r[1], "h:mm tt", CultureInfo.InvariantCulture).TimeOfDay, new TimeSpan(8, 5, 0), new TimeSpan(9, 0, 0)));

            // The top row's first button opens TripDetailView with the route drawn as one
            // polyline; the steps start in the eight o'clock hour and end at Train Station.
            Device.Tap(Device.Rows(Device.Find("plannerListView"))[0].Descendants().OfType<Button>().First());
            Assert.True(Device.WaitFor(() => Device.Top is Renbevio.Droid.Views.TripDetailView && Device.Map.Polylines.Count == 1, AppDevice.Timeout));
            var steps = Device.Texts(Device.Find("listTrips"));
            Assert.StartsWith("08:", steps[0]);
            Assert.EndsWith("Train Station", steps.Last());
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public void FindingTripsBeforeTheDestinationIsPickedSaysNoneWasFound()
        {
            AppDevice.Launch();
            Device.Command("permission grant");
            Device.Command("gps 45.5000 -73.5720");
            Device.Command("tab planner");
            Assert.True(Device.WaitFor(() => ((TextView)Device.Find("From")).Text.StartsWith("City Hall"), AppDevice.Timeout));

            // With no destination picked, the search must end in a dialog saying no itinerary was
            // found.
            Device.Command("tap \"Find trips\"");
            Assert.True(Device.WaitFor(() => Device.TopDialog != null && Device.Texts(Device.TopDialog.Window.DecorView).Contains("No itinerary found."), AppDevice.Timeout));
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public async Task TheSpacerBetweenTwoRidesSelectsNothing()
        {
            AppDevice.Launch();
            Device.Command("permission grant");
            Device.Command("gps 45.5000 -73.5880");
            // The plan comes straight from the service, and its first itinerary's details open on
            // the UI thread. Row 3 of listTrips holds only empty texts: the spacer.
            var plan = await Mvx.Resolve<IPlannerService>().GetItinerary(new Position { Latitude = 45.5, Longitude = -73.588 },
                new Position { Latitude = 45.508, Longitude = -73.565 }, DateTime.Today.AddHours(8));
            Device.Ui(() => new ItineraryViewModel(plan.plan.itineraries[0]).ShowDetails.Execute(null));
            Assert.True(Device.WaitFor(() => Device.Top is Renbevio.Droid.Views.TripDetailView && Device.Map.Polylines.Count == 1, AppDevice.Timeout));
            Assert.Empty(Device.Texts(Device.Rows(Device.Find("listTrips"))[3]).Where(t => t != ""));

            // Tapping the spacer must raise no error. Row 5 is a step whose selection draws a
            // second polyline beside the route.
            Device.Command("row listTrips 3");
            Device.Command("row listTrips 5");
            Assert.True(Device.WaitFor(() => Device.Map.Polylines.Count == 2, AppDevice.Timeout));
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public async Task SavedTripsAreListedOpenedAndDeleted()
        {
            AppDevice.Launch();
            Device.Command("permission grant");
            var plan = await Mvx.Resolve<IPlannerService>().GetItinerary(new Position { Latitude = 45.5, Longitude = -73.572 },
                new Position { Latitude = 45.508, Longitude = -73.588 }, DateTime.Today.AddHours(8));
            // Saving the same itinerary twice stores two trips, so the saved list must reach two
            // items, the first from City Hall to Park West.
            var detail = Mvx.IocConstruct<TripDetailViewModel>();
            detail.Init(JsonConvert.SerializeObject(plan.plan.itineraries[0]));
            await detail.Save();
            await detail.Save();

            var saved = Device.Ui(() => Mvx.IocConstruct<SavedTripsViewModel>());
            Assert.True(Device.WaitFor(() => saved.Items.Count == 2, AppDevice.Timeout));
            Assert.Equal(("City Hall", "Park West"), (saved.Items[0].From, saved.Items[0].To));

            // Opening the second saved trip titles the detail "From - To". After back and a new
            // GPS fix, the map must hold no polyline.
            Device.Ui(() => saved.ToDetails.Execute(saved.Items[1]));
            Assert.True(Device.WaitFor(() => Device.Top is Renbevio.Droid.Views.TripDetailView, AppDevice.Timeout));
            Assert.Equal("City Hall - Park West", ((TripDetailViewModel)((Renbevio.Droid.Views.TripDetailView)Device.Top).ViewModel).Title);
            Device.Command("back");
            Device.Command("gps 45.5000 -73.5720");
            Device.Settle(TimeSpan.FromSeconds(2.5));
            Assert.Empty(Device.Ui(() => Device.Map.Polylines));

            // Deleting the first item must leave one stored trip with a different identifier, so
            // the two saves got distinct identifiers.
            var deleted = saved.Items[0].SavedTripItem.Identifier;
            Device.Ui(() => saved.Items[0].DeleteTrip.Execute(null));
            Assert.True(Device.WaitFor(() => saved.Items.Count == 1, AppDevice.Timeout));
            Assert.NotEqual(deleted, (await Mvx.Resolve<IPlannerService>().GetSavedTrips()).Single().Identifier);
        }
    }
}

/*
 * Calls the user and transport clients and the trip planner against TestServer, whose feed holds
 * the routes named here. Login returns a device key that the client calls after it take. What the
 * server records, such as positions, favourites and answers, is read back through server.State or
 * a later call.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Renbevio.Business.Services;
using Renbevio.Business.Services.LocationService;
using Renbevio.Client;
using Renbevio.Client.Transport;
using Renbevio.Client.User;
using Xunit;

namespace Renbevio.Tests
{
    /// <summary>
    /// The service clients and the trip-planner request against the stand-in backend, whose feed
    /// is the city of Lakeside (stubs/Server/feed.json).
    /// </summary>
    public class ServerClientTests
    {
        // Between "City Hall" (route 1, agency 4) and "Museum" (route 3), on no other route's stops.
        private static readonly Renbevio.Client.User.General_Position CityHall = new Renbevio.Client.User.General_Position { Lat = 45.5000, Lon = -73.5720 };

        [Fact]
        public async Task UserClientLogsInAndReadsWhatIsAround()
        {
            var server = TestServer.Start();
            var client = new UserClient();
            var key = await client.Login("device-around", "1.0");
            Assert.NotEmpty(key);

            // GetTickers leaves its results on the client: two tickers and the server's base URL.
            await client.GetTickers(key);
            Assert.Equal(2, client.Tickers.Count);
            Assert.Equal("http://files.example/projet/MyRide/", client.BaseUrl);

            // The reported position must be stored under the device name used to log in.
            await client.SetUserPosition(key, new User_Reported_Position { Lat = 45.5, Lon = -73.572 },
                new System.Collections.Generic.List<User_Reported_Position> { new User_Reported_Position { Lat = 45.5, Lon = -73.572 } });
            Assert.NotEmpty(server.State.Positions("device-around"));

            // Around City Hall, route 1's nearest stop is City Hall, less than 10 away, and every
            // listed stop lies within 500. Its timings are non-empty, and X4 is not listed.
            await client.GetRoutesAround(key, CityHall);
            var line1 = client.Routes.First(r => r.Line == "1");
            var stop = line1.Stops_Arround.OrderBy(s => s.Distance_From_Me).First();
            Assert.Equal("City Hall", stop.Name);
            Assert.True(stop.Distance_From_Me < 10);
            Assert.True(line1.Stops_Arround.All(s => s.Distance_From_Me <= 500));
            Assert.NotEmpty(stop.Stop_Timig.SelectMany(t => t.Timing));
            Assert.DoesNotContain(client.Routes, r => r.Line == "X4");

            // A favourite is a route-stop pair keyed by agency, internal route and internal stop.
            // Only a fresh GetRoutesAround shows its IS_Favorite flag turn on and back off.
            var fav = new Favorite_Item { Item_Type = Favorite_Item.Favorites_Type.Route_Stop_Pair,
                Route_Stop = new Route_Stop_Pair { Agency_ID = line1.Agency_ID, Internal_Route_ID = line1.Internal_Route_ID, Internal_Stop_ID = stop.Internal_Stop_ID } };
            await client.AddToFavorite(key, fav);
            await client.GetRoutesAround(key, CityHall);
            Assert.True(client.Routes.First(r => r.Line == "1").Stops_Arround.Single(s => s.Internal_Stop_ID == stop.Internal_Stop_ID).IS_Favorite);
            await client.RemoveFromFavorite(key, fav);
            await client.GetRoutesAround(key, CityHall);
            Assert.False(client.Routes.First(r => r.Line == "1").Stops_Arround.Single(s => s.Internal_Stop_ID == stop.Internal_Stop_ID).IS_Favorite);
        }

        [Fact]
        public async Task TransportClientReadsRoutesSchedulesQuestionsAndSendsAnswers()
        {
            var server = TestServer.Start();
            var key = await new UserClient().Login("device-transport", "1.0");
            var client = new TransportClient();
            var date = DateTime.Today.AddDays(1);

            // Every transport call uses tomorrow's date; the flattened list has eight entries, and
            // route 1 is taken from it.
            var flat = await client.GetFlattenRoutes(key, true, date);
            var line1 = flat.First(f => f.Route_Info.Line == "1");
            Assert.Equal(8, flat.Length);

            var details = await client.GetRouteFullInfo(key, line1.Route_Info, line1.Shape_ID, date);
            // Stop names are compared as a sorted, distinct set, since the details can repeat
            // stops.
            Assert.Equal(new[] { "Westgate", "Main St / River Rd", "City Hall", "Main St / Station Blvd", "Eastgate" }.OrderBy(n => n),
                details.SelectMany(d => d.Stops).Select(s => s.Name).Distinct().OrderBy(n => n));

            var schedule = await client.GetRouteSchedule(key, line1.Route_Info, date);
            // The first stop's times on route 1's pattern fall on the requested date, and the
            // first two are ten minutes apart.
            var times = schedule.First(p => p.Shape_ID == line1.Shape_ID).Stops.First().Schedule_Time;
            Assert.All(times, t => Assert.Equal(date, t.Date));
            Assert.Equal(10, (times[1] - times[0]).TotalMinutes);

            var questions = await client.GetReports(key);
            Assert.Equal(2, questions.Length);

            // An answer built from the first questionnaire's first two items must be accepted and
            // recorded under the device name with both items.
            var sent = await client.SendReport(key, new[] { new Questionnaire_Response { Line_Number = "1", Direction = "Eastgate", Comments = "on time",
                Items = questions[0].Questionnaire_Items.Take(2).ToList() } });
            Assert.True(sent);
            Assert.Contains(server.State.Answers, a => a.device == "device-transport" && a.answer.Comments == "on time" && a.answer.Items.Count == 2);

            // Each moving bus must sit within 0.0001 degree of latitude 45.5.
            var buses = await client.GetMovingBuses(key, line1.Route_Info, null);
            Assert.NotEmpty(buses);
            Assert.All(buses, b => Assert.InRange(b.Position.Lat, 45.4999, 45.5001));
        }

        [Fact]
        public async Task PlannerFindsABusTripOverTheFeed()
        {
            TestServer.Start();
            // For a trip west to east along latitude 45.5 at ten tomorrow, the fastest itinerary's
            // first bus leg is route 1. It leaves no earlier than requested and has a non-empty
            // points string.
            var plan = await new PlannerService().GetItinerary(
                new Position { Latitude = 45.5000, Longitude = -73.5880 },
                new Position { Latitude = 45.5000, Longitude = -73.5520 },
                DateTime.Today.AddDays(1).AddHours(10));

            var trip = plan.plan.itineraries.OrderBy(i => i.duration).First();
            var bus = trip.legs.First(l => l.mode == "BUS");
            Assert.Equal("1", bus.routeShortName);
            Assert.True(bus.startTime >= DateTime.Today.AddDays(1).AddHours(10));
            Assert.False(string.IsNullOrEmpty(bus.legGeometry.points));
        }
    }
}

/*
 * Fetches trip itineraries from a remote trip-planner API, decodes encoded polylines into
 * positions and keeps saved trips in a local SQLite table. CheckTable must run before
 * GetSavedTrips, SaveTrip or DeleteTrip, because it resolves the connection they share and creates
 * the table. GetItinerary builds a JSON request from two positions and a date, posts it and
 * deserializes the reply. A non-success status makes it return null. The polyline decoder works on
 * its own and needs no prior setup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Renbevio.Sqlite;
using Renbevio.Business.BP;
using Renbevio.Business.Services.LocationService;
using Renbevio.Common;
using Renbevio.Common.Utils;
using MvvmCross.Platform;
using Newtonsoft.Json;
using TripPlanner;
using System.Net.Http;

namespace Renbevio.Business.Services
{
    public class PlannerService : IPlannerService
    {
        ISQLiteAsyncConnection _cnx;

        StreamReader _content;

        public PlannerService()
        {

        }

        public async Task CheckTable()
        {
            _cnx = Mvx.Resolve<ISQLiteAsyncConnection>();
            await _cnx.CreateTable<SavedTrip>();
        }

        /// <summary>
        /// maxWalk goes straight to SetMaxWalkDistance, and every request is built with wheelchair
        /// off and depart-at rather than arrive-by.
        /// </summary>
        public async Task<TripPlannerResponse> GetItinerary(Position start, Position end, DateTime date, int maxWalk = 9000)
        {
            var builder = new TripPlannerRequestBuilder();
            builder.SetDateTime(date);
            builder.SetToPlace(end.ToXYComponent());
            builder.SetFromPlace(start.ToXYComponent());
            builder.SetWheelChair("false");
            builder.SetMaxWalkDistance(maxWalk);
            builder.SetArriveBy(false);
			string url = TripPlannerRequestBuilder.API_URL_PROD;
            var requestContent = new StringContent(builder.GetJsonRequest(), System.Text.Encoding.UTF8, "application/json");
            using HttpClient client = new System.Net.Http.HttpClient() { MaxResponseContentBufferSize = 256000 };
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            using HttpResponseMessage response = await client.PostAsync(url,requestContent);
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }
            return JsonConvert.DeserializeObject<TripPlannerResponse>(await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Decodes the encoded-polyline format. Each coordinate is a signed delta in units of 1e-5
        /// degrees, written as 5-bit chunks offset by 63 with the low chunk first, and a chunk
        /// value of 32 or more means another chunk follows. Null or empty input gives null, not an
        /// empty list.
        /// </summary>
        public Task<List<Position>> DecodePolylinePoints(string encodedPoints)
        {
            if (string.IsNullOrEmpty(encodedPoints))
                return Task.FromResult<List<Position>>(null);

            var poly = new List<Position>();
            var polylineChars = encodedPoints.ToCharArray();
            int index = 0;
            int currentLat = 0;
            int currentLng = 0;

            // An exception during decoding ends the loop, and the points decoded up to that point
            // are still returned.
            try
            {
                while (index < polylineChars.Length)
                {
                    int sum = 0;
                    int shifter = 0;
                    int next5bits;
                    do
                    {
                        // For example, 'A' (65) gives 2, which has no continuation bit, so the
                        // chunk finishes with sum 2.
                        next5bits = polylineChars[index++] - 63;
                        sum |= (next5bits & 31) << shifter;
                        shifter += 5;
                    } while (next5bits >= 32 && index < polylineChars.Length);

                    // If the string ends straight after a latitude, that latitude is dropped
                    // because no longitude follows it.
                    if (index >= polylineChars.Length)
                        break;

                    // The low bit holds the sign: sum 2 gives +1, and sum 3 gives ~1 = -2.
                    currentLat += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);

                    sum = 0;
                    shifter = 0;
                    do
                    {
                        next5bits = polylineChars[index++] - 63;
                        sum |= (next5bits & 31) << shifter;
                        shifter += 5;
                    } while (next5bits >= 32 && index < polylineChars.Length);

                    // A longitude may end the string, so decoding stops here only when its last
                    // chunk still has the continuation bit set.
                    if (index >= polylineChars.Length && next5bits >= 32)
                        break;

                    currentLng += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);
                    Position p = new Position();
                    // The running totals are whole units of 1e-5 degrees, so a total of 3850000
                    // becomes 38.5.
                    p.Latitude = Convert.ToDouble(currentLat) / 100000.0;
                    p.Longitude = Convert.ToDouble(currentLng) / 100000.0;
                    poly.Add(p);
                }
            }
            catch (Exception)
            {
            }
            return Task.FromResult(poly);
        }

        public async Task<List<SavedTrip>> GetSavedTrips()
        {
            return await _cnx.GetTable<SavedTrip>().ToListAsync();
        }

        public async Task SaveTrip(SavedTrip st)
        {
            await _cnx.Insert(st);
        }

        public async Task DeleteTrip(SavedTrip st)
        {
            await _cnx.Delete(st);
        }
    }
}

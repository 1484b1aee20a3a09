/*
 * Calls the places web API over HTTP and reads its JSON replies. Each public query builds a
 * relative path with escaped parameters. Get then adds the base address, downloads the text and
 * deserializes it into Reply, throwing on any status other than OK or ZERO_RESULTS. Reply holds
 * the fields of all three endpoints, and each caller reads only its own.
 */
namespace Renbevio.Common.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Renbevio.Common.Google;

    /// <summary>
    /// The places web API: autocomplete, place details and geocoding, read as JSON.
    /// </summary>
    public class GoogleMapsApiClient
    {
        private const string API_URL = "http://maps.googleapis.com/maps/api/";

        /// <summary>
        /// One HttpClient is shared by every instance and every call, since the class holds no
        /// other state.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient();

        private class Reply
        {
            [JsonProperty("status")]
            public ResultStatus Status { get; set; }

            [JsonProperty("predictions")]
            public Prediction[] Predictions { get; set; }

            [JsonProperty("result")]
            public PlaceDetails Result { get; set; }

            [JsonProperty("results")]
            public GeocodedAddress[] Results { get; set; }
        }

        public async Task<Prediction[]> AutocompletePlaces(string query, double? latitude, double? longitude, string types)
        {
            var url = "place/autocomplete/json?input=" + Uri.EscapeDataString(query);
            if (latitude.HasValue && longitude.HasValue)
                url += "&location=" + LatLng(latitude.Value, longitude.Value);
            if (types != null)
                url += "&types=" + Uri.EscapeDataString(types);
            // A reply with no predictions array gives an empty array instead of null.
            return (await Get(url)).Predictions ?? new Prediction[0];
        }

        public async Task<PlaceDetails> GetPlaceDetails(string placeId)
        {
            return (await Get("place/details/json?placeid=" + Uri.EscapeDataString(placeId))).Result;
        }

        public async Task<IEnumerable<GeocodedAddress>> GeocodeAddress(string address, string city, string state, string zipCode, string country)
        {
            // Blank parts are skipped, so ("1 Main St", null, "", "12345", null) becomes "1 Main
            // St, 12345".
            var text = string.Join(", ", new[] { address, city, state, zipCode, country }.Where(x => !string.IsNullOrEmpty(x)));
            return (await Get("geocode/json?address=" + Uri.EscapeDataString(text))).Results ?? new GeocodedAddress[0];
        }

        private static async Task<Reply> Get(string path)
        {
            var reply = JsonConvert.DeserializeObject<Reply>(await Client.GetStringAsync(API_URL + path));
            if (reply.Status != ResultStatus.OK && reply.Status != ResultStatus.ZERO_RESULTS)
                throw new InvalidOperationException("Places API: " + reply.Status);
            return reply;
        }

        private static string LatLng(double latitude, double longitude)
        {
            // Invariant culture keeps a decimal point, as in "40.5,-73.9". Under a culture that
            // writes decimal commas, the comma between the two numbers would no longer mark where
            // one ends.
            return latitude.ToString(CultureInfo.InvariantCulture) + "," + longitude.ToString(CultureInfo.InvariantCulture);
        }
    }
}

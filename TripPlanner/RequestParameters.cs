/*
 * One key/value pair in the response's requestParameters list; unlike FareEntry, key here is a
 * string.
 */
using Newtonsoft.Json;

namespace TripPlanner
{
    public class RequestParameters
    {
        [JsonPropertyAttribute("keyField")]
        public string key { get; set; }

        [JsonPropertyAttribute("valueField")]
        public string value { get; set; }
    }
}

/*
 * Shape of a leg: the points string is kept undecoded, with an integer length beside it and levels
 * held as a raw object.
 */
using Newtonsoft.Json;

namespace TripPlanner
{
    public class LegGeometry
    {
        [JsonPropertyAttribute("levelsField")]
        public object levels { get; set; }

        [JsonPropertyAttribute("pointsField")]
        public string points { get; set; }

        [JsonPropertyAttribute("lengthField")]
        public int length { get; set; }
    }
}

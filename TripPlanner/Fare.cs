/*
 * Holds an itinerary's fares as a list of FareEntry items under key fare1Field.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TripPlanner
{
    public class Fare
    {
        [JsonPropertyAttribute("fare1Field")]
        public IList<FareEntry> fare1 { get; set; }
    }
}

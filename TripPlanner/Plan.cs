/*
 * Top of a trip result: the query date, origin and destination, and the list of candidate
 * itineraries.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TripPlanner
{
    public class Plan
    {
        [JsonPropertyAttribute("dateField")]
        public DateTime date { get; set; }

        [JsonPropertyAttribute("dateFieldSpecified")]
        public bool dateSpecified { get; set; }

        [JsonPropertyAttribute("fromField")]
        public From from { get; set; }

        [JsonPropertyAttribute("toField")]
        public To to { get; set; }

        /// <summary>
        /// Null when itinerariesField is absent. The list may also arrive empty, so check both
        /// cases before taking the first entry.
        /// </summary>
        [JsonPropertyAttribute("itinerariesField")]
        public IList<Itineraries> itineraries { get; set; }
    }
}

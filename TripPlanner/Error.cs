/*
 * Error block of a trip-planner response: a numeric id, a list of missing items and a no-path
 * flag, each read from a JSON key ending in "Field".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TripPlanner
{
    public class Error
    {
        [JsonPropertyAttribute("idField")]
        public int id { get; set; }

        /// <summary>
        /// Stays null when the missingField key is absent, so check it before iterating.
        /// </summary>
        [JsonPropertyAttribute("missingField")]
        public IList<string> missing { get; set; }

        [JsonPropertyAttribute("noPathField")]
        public bool noPath { get; set; }
    }
}

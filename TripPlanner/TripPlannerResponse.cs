/*
 * Root of a trip-planner reply, holding the echoed request parameters, the plan and an error
 * block. Json.NET binds each member only to its "…Field" key, so JSON using plain names like
 * "plan" leaves every member null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TripPlanner
{
    public class TripPlannerResponse
    {
        [JsonPropertyAttribute("requestParametersField")]
        public IList<RequestParameters> requestParameters { get; set; }

        [JsonPropertyAttribute("planField")]
        public Plan plan { get; set; }

        /// <summary>
        /// Null when errorField is absent. Plan and error are read independently, so either or both
        /// may be null.
        /// </summary>
        [JsonPropertyAttribute("errorField")]
        public Error error { get; set; }
    }
}

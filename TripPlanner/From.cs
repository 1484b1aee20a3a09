/*
 * Endpoint of a plan or leg: a name, stop identifiers, coordinates, arrival and departure times
 * and a stop index. Each value-typed member such as lon or arrival is paired with a bool read from
 * its own "…FieldSpecified" key. Without that flag, an absent value cannot be told from a real
 * one: a missing lonField reads as 0.0 and a missing arrivalField as DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace TripPlanner
{
    public class From
    {
        [JsonPropertyAttribute("nameField")]
        public string name { get; set; }

        /// <summary>
        /// Typed object, so Json.NET stores whatever token arrives (a string, a number, a JObject
        /// and so on); callers must check the runtime type. The same holds for stopCode, orig and
        /// zoneId.
        /// </summary>
        [JsonPropertyAttribute("stopIdField")]
        public object stopId { get; set; }

        [JsonPropertyAttribute("stopCodeField")]
        public object stopCode { get; set; }

        [JsonPropertyAttribute("lonField")]
        public double lon { get; set; }

        [JsonPropertyAttribute("lonFieldSpecified")]
        public bool lonSpecified { get; set; }

        [JsonPropertyAttribute("latField")]
        public double lat { get; set; }

        [JsonPropertyAttribute("latFieldSpecified")]
        public bool latSpecified { get; set; }

        [JsonPropertyAttribute("arrivalField")]
        public DateTime arrival { get; set; }

        [JsonPropertyAttribute("arrivalFieldSpecified")]
        public bool arrivalSpecified { get; set; }

        [JsonPropertyAttribute("departureField")]
        public DateTime departure { get; set; }

        [JsonPropertyAttribute("departureFieldSpecified")]
        public bool departureSpecified { get; set; }

        [JsonPropertyAttribute("origField")]
        public object orig { get; set; }

        [JsonPropertyAttribute("zoneIdField")]
        public object zoneId { get; set; }

        /// <summary>
        /// Reads as 0 when absent, the same as a real first stop, so check stopIndexSpecified.
        /// </summary>
        [JsonPropertyAttribute("stopIndexField")]
        public int stopIndex { get; set; }

        [JsonPropertyAttribute("stopIndexFieldSpecified")]
        public bool stopIndexSpecified { get; set; }
    }
}

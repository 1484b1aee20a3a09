/*
 * Fare categories plus one priced fare entry, keyed by an integer, whose amount sits in a Value.
 */
using Newtonsoft.Json;

namespace TripPlanner
{
    public enum fareType
    {
        regular,

        student,

        senior,

        tram,

        special,
    }

    public class FareEntry
    {
        [JsonPropertyAttribute("keyField")]
        public int key { get; set; }
        /// <summary>
        /// Always returns regular; with no setter, nothing in the JSON can change it.
        /// </summary>
        public fareType type
        {
            get
            {
                return fareType.regular;
            }
        }

        [JsonPropertyAttribute("valueField")]
        public Value value { get; set; }
    }
}

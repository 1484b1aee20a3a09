/*
 * Price of a fare entry: an integer count of cents plus a currency. Because Currency is empty, no
 * currency detail survives deserialization.
 */
using Newtonsoft.Json;

namespace TripPlanner
{
    public class Value
    {
        [JsonPropertyAttribute("centsField")]
        public int cents { get; set; }

        [JsonPropertyAttribute("currencyField")]
        public Currency currency { get; set; }
    }
}

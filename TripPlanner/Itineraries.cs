/*
 * One candidate trip within a Plan. It holds totals for duration, walking, transit and waiting
 * time, walk distance, elevation change and transfers, then a fare and the ordered legs. The int
 * totals duration, walkTime, transitTime and waitingTime have no paired flag, so a missing key
 * reads as 0. The double totals and transfers do carry a "…Specified" flag, which separates absent
 * from zero.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TripPlanner
{
    public class Itineraries
    {
        [JsonPropertyAttribute("durationField")]
        public int duration { get; set; }

        [JsonPropertyAttribute("startTimeField")]
        public DateTime startTime { get; set; }

        [JsonPropertyAttribute("startTimeFieldSpecified")]
        public bool startTimeSpecified { get; set; }

        [JsonPropertyAttribute("endTimeField")]
        public DateTime endTime { get; set; }

        [JsonPropertyAttribute("endTimeFieldSpecified")]
        public bool endTimeSpecified { get; set; }

        [JsonPropertyAttribute("walkTimeField")]
        public int walkTime { get; set; }

        [JsonPropertyAttribute("transitTimeField")]
        public int transitTime { get; set; }

        [JsonPropertyAttribute("waitingTimeField")]
        public int waitingTime { get; set; }

        [JsonPropertyAttribute("walkDistanceField")]
        public double walkDistance { get; set; }

        [JsonPropertyAttribute("walkDistanceFieldSpecified")]
        public bool walkDistanceSpecified { get; set; }

        [JsonPropertyAttribute("elevationLostField")]
        public double elevationLost { get; set; }

        [JsonPropertyAttribute("elevationLostFieldSpecified")]
        public bool elevationLostSpecified { get; set; }

        [JsonPropertyAttribute("elevationGainedField")]
        public double elevationGained { get; set; }

        [JsonPropertyAttribute("elevationGainedFieldSpecified")]
        public bool elevationGainedSpecified { get; set; }

        [JsonPropertyAttribute("transfersField")]
        public int transfers { get; set; }

        [JsonPropertyAttribute("transfersFieldSpecified")]
        public bool transfersSpecified { get; set; }

        /// <summary>
        /// To reach a price, follow fare.fare1[i].value.cents. Any link in that chain is null when
        /// its key is missing from the JSON.
        /// </summary>
        [JsonPropertyAttribute("fareField")]
        public Fare fare { get; set; }

        /// <summary>
        /// Null when legsField is absent. Otherwise each Legs entry carries its own from/to, so
        /// consecutive legs can be checked for continuity.
        /// </summary>
        [JsonPropertyAttribute("legsField")]
        public IList<Legs> legs { get; set; }

        /// <summary>
        /// Has no Specified flag, so an absent key reads as false.
        /// </summary>
        [JsonPropertyAttribute("tooSlopedField")]
        public bool tooSloped { get; set; }
    }
}

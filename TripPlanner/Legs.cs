/*
 * One leg of an itinerary: its timing, distance, endpoints, geometry and steps, plus route and
 * agency details. Value-typed members mostly carry a paired bool read from a "…FieldSpecified"
 * key. Members typed object keep whatever JSON token arrives, so their runtime type varies.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TripPlanner
{
    public class Legs
    {
        [JsonPropertyAttribute("startTimeField")]
        public DateTime startTime { get; set; }

        [JsonPropertyAttribute("startTimeFieldSpecified")]
        public bool startTimeSpecified { get; set; }

        [JsonPropertyAttribute("endTimeField")]
        public DateTime endTime { get; set; }

        /// <summary>
        /// The flag for endTime, read from key endTimeFieldSpecified. Without it, a missing endTime
        /// reads as DateTime.MinValue.
        /// </summary>
        [JsonPropertyAttribute("endTimeFieldSpecified")]
        public bool endTimeFieldSpecified { get; set; }

        [JsonPropertyAttribute("distanceField")]
        public double distance { get; set; }

        [JsonPropertyAttribute("distanceFieldSpecified")]
        public bool distanceSpecified { get; set; }

        /// <summary>
        /// Uses the same From and To types as Plan, so leg endpoints and trip endpoints share one
        /// shape.
        /// </summary>
        [JsonPropertyAttribute("fromField")]
        public From from { get; set; }

        [JsonPropertyAttribute("toField")]
        public To to { get; set; }

        /// <summary>
        /// Each element is whatever token the JSON holds; an object stop arrives as a JObject, not
        /// a typed From or To.
        /// </summary>
        [JsonPropertyAttribute("intermediateStopsField")]
        public IList<object> intermediateStops { get; set; }

        [JsonPropertyAttribute("legGeometryField")]
        public LegGeometry legGeometry { get; set; }

        /// <summary>
        /// Null when stepsField is absent; otherwise lists the Steps entries for the leg.
        /// </summary>
        [JsonPropertyAttribute("stepsField")]
        public IList<Steps> steps { get; set; }

        [JsonPropertyAttribute("notesField")]
        public object notes { get; set; }

        [JsonPropertyAttribute("alertsField")]
        public object alerts { get; set; }

        /// <summary>
        /// Has no Specified flag, so an absent key reads as 0, the same as a zero-length leg.
        /// </summary>
        [JsonPropertyAttribute("durationField")]
        public int duration { get; set; }

        /// <summary>
        /// A plain string, not the TraverseMode enum, so nothing checks it against that list. To
        /// compare, parse by name: "BUS" parses to TraverseMode.BUS, and an unknown string fails
        /// the parse.
        /// </summary>
        [JsonPropertyAttribute("modeField")]
        public string mode { get; set; }

        [JsonPropertyAttribute("routeField")]
        public string route { get; set; }

        [JsonPropertyAttribute("agencyNameField")]
        public object agencyName { get; set; }

        [JsonPropertyAttribute("agencyUrlField")]
        public object agencyUrl { get; set; }

        /// <summary>
        /// No Specified flag, so a missing key and a true zero offset both read as 0.
        /// </summary>
        [JsonPropertyAttribute("agencyTimeZoneOffsetField")]
        public int agencyTimeZoneOffset { get; set; }

        [JsonPropertyAttribute("routeColorField")]
        public object routeColor { get; set; }

        /// <summary>
        /// An integer code with no enum here; use routeTypeSpecified to tell a real 0 from an
        /// absent key.
        /// </summary>
        [JsonPropertyAttribute("routeTypeField")]
        public int routeType { get; set; }

        [JsonPropertyAttribute("routeTypeFieldSpecified")]
        public bool routeTypeSpecified { get; set; }

        [JsonPropertyAttribute("routeIdField")]
        public object routeId { get; set; }

        [JsonPropertyAttribute("routeTextColorField")]
        public object routeTextColor { get; set; }

        /// <summary>
        /// Meaningful only when interlineWithPreviousLegSpecified is true; otherwise false may
        /// simply mean the key was missing.
        /// </summary>
        [JsonPropertyAttribute("interlineWithPreviousLegField")]
        public bool interlineWithPreviousLeg { get; set; }

        [JsonPropertyAttribute("interlineWithPreviousLegFieldSpecified")]
        public bool interlineWithPreviousLegSpecified { get; set; }

        [JsonPropertyAttribute("tripShortNameField")]
        public object tripShortName { get; set; }

        [JsonPropertyAttribute("headsignField")]
        public string headsign { get; set; }

        [JsonPropertyAttribute("agencyIdField")]
        public string agencyId { get; set; }

        [JsonPropertyAttribute("tripIdField")]
        public object tripId { get; set; }

        [JsonPropertyAttribute("routeShortNameField")]
        public string routeShortName { get; set; }

        [JsonPropertyAttribute("routeLongNameField")]
        public object routeLongName { get; set; }

        [JsonPropertyAttribute("boardRuleField")]
        public object boardRule { get; set; }

        [JsonPropertyAttribute("alightRuleField")]
        public object alightRule { get; set; }

        /// <summary>
        /// As with interlining, rentedBikeSpecified separates an explicit false from an absent key.
        /// </summary>
        [JsonPropertyAttribute("rentedBikeField")]
        public bool rentedBike { get; set; }

        [JsonPropertyAttribute("rentedBikeFieldSpecified")]
        public bool rentedBikeSpecified { get; set; }
    }
}

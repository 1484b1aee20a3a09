/*
 * One turn-by-turn step of a leg, plus the direction enums its codes map to. The relativeDirection
 * and absoluteDirection members are plain ints, not these enums. Each int maps to an enum member
 * by declared position, so callers cast it themselves. The trailing lonField, latField,
 * alertsField and elevationField members carry no Specified flags, unlike the earlier members.
 */
using Newtonsoft.Json;

namespace TripPlanner
{
    /// <summary>
    /// Members are numbered 0 to 11 in declared order: 0 is HARD_LEFT, 3 is CONTINUE, 5 is RIGHT
    /// and 11 is UTURN_RIGHT.
    /// </summary>
    public enum relativeDirection
    {
        HARD_LEFT,

        LEFT,

        SLIGHTLY_LEFT,

        CONTINUE,

        SLIGHTLY_RIGHT,

        RIGHT,

        HARD_RIGHT,

        CIRCLE_CLOCKWISE,

        CIRCLE_COUNTERCLOCKWISE,

        ELEVATOR,

        UTURN_LEFT,

        UTURN_RIGHT,
    }

    /// <summary>
    /// Numbered 0 to 7 clockwise from 0 = NORTH: 2 is EAST, 4 is SOUTH and 7 is NORTHWEST.
    /// </summary>
    public enum absoluteDirection
    {
        NORTH,

        NORTHEAST,

        EAST,

        SOUTHEAST,

        SOUTH,

        SOUTHWEST,

        WEST,

        NORTHWEST,
    }

    public class Steps
    {
        [JsonPropertyAttribute("distanceField")]
        public double distance { get; set; }

        /// <summary>
        /// Cast to the enum by position: 5 gives RIGHT. A value outside 0–11 casts without error to
        /// an unnamed enum value.
        /// </summary>
        [JsonPropertyAttribute("relativeDirectionField")]
        public int relativeDirection { get; set; }

        [JsonPropertyAttribute("relativeDirectionFieldSpecified")]
        public bool relativeDirectionSpecified { get; set; }

        [JsonPropertyAttribute("streetNameField")]
        public string streetName { get; set; }

        /// <summary>
        /// Same scheme as relativeDirection: 2 casts to EAST, and 8 or more has no named member.
        /// </summary>
        [JsonPropertyAttribute("absoluteDirectionField")]
        public int absoluteDirection { get; set; }

        [JsonPropertyAttribute("absoluteDirectionFieldSpecified")]
        public bool absoluteDirectionSpecified { get; set; }

        /// <summary>
        /// Typed object, so the runtime type depends on the JSON token.
        /// </summary>
        [JsonPropertyAttribute("exitField")]
        public object exit { get; set; }

        [JsonPropertyAttribute("stayOnField")]
        public bool stayOn { get; set; }

        [JsonPropertyAttribute("stayOnFieldSpecified")]
        public bool stayOnSpecified { get; set; }

        [JsonPropertyAttribute("areaField")]
        public bool area { get; set; }

        [JsonPropertyAttribute("areaFieldSpecified")]
        public bool areaSpecified { get; set; }

        [JsonPropertyAttribute("bogusNameField")]
        public bool bogusName { get; set; }

        [JsonPropertyAttribute("bogusNameFieldSpecified")]
        public bool bogusNameFieldSpecified { get; set; }

        /// <summary>
        /// No Specified flag, so a missing coordinate reads as 0.0, a valid longitude.
        /// </summary>
        [JsonPropertyAttribute("lonField")]
        public double lonField { get; set; }

        [JsonPropertyAttribute("latField")]
        public double latField { get; set; }

        [JsonPropertyAttribute("alertsField")]
        public object alertsField { get; set; }

        /// <summary>
        /// Kept as raw text; any structure inside it is not parsed here.
        /// </summary>
        [JsonPropertyAttribute("elevationField")]
        public string elevationField { get; set; }
    }
}

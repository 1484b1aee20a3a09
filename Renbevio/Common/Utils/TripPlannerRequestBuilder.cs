/*
 * Collects trip-planning options through setters and serializes them into one JSON request object.
 * The setters may be called in any order before GetJsonRequest. Unset options default to the
 * string "false" for wheelchair, 0 for the walk limit and false for arriveBy.
 */
namespace Renbevio.Common.Utils
{
    using System;
    using System.Globalization;
    using Newtonsoft.Json;

    /// <summary>
    /// Builds the JSON body that PlannerService posts to the trip planner.
    /// </summary>
    public class TripPlannerRequestBuilder
    {
        public const string API_URL_PROD = "http://planner.transit-api.example/otp/plan";

        private DateTime _date;
        private XYComponent _from;
        private XYComponent _to;
        private string _wheelchair = "false";
        private int _maxWalkDistance;
        private bool _arriveBy;

        public void SetDateTime(DateTime date) { _date = date; }

        public void SetFromPlace(XYComponent from) { _from = from; }

        public void SetToPlace(XYComponent to) { _to = to; }

        public void SetWheelChair(string wheelchair) { _wheelchair = wheelchair; }

        public void SetMaxWalkDistance(int meters) { _maxWalkDistance = meters; }

        public void SetArriveBy(bool arriveBy) { _arriveBy = arriveBy; }

        public string GetJsonRequest()
        {
            // Both places must be set first, because Place reads their coordinates with no null
            // check. Date and time are both cut from _date, as month-day-year and as 24-hour
            // hours:minutes. Invariant culture keeps digits and separators from following the
            // device's locale.
            return JsonConvert.SerializeObject(new
            {
                fromPlace = Place(_from),
                toPlace = Place(_to),
                date = _date.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture),
                time = _date.ToString("HH:mm", CultureInfo.InvariantCulture),
                wheelchair = _wheelchair,
                maxWalkDistance = _maxWalkDistance,
                arriveBy = _arriveBy
            });
        }

        private static string Place(XYComponent xy)
        {
            return xy.Latitude.ToString(CultureInfo.InvariantCulture) + "," + xy.Longitude.ToString(CultureInfo.InvariantCulture);
        }
    }
}

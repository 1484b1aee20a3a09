/*
 * Declares enums shared across the app; DealType and ExpandingSteps fix their numbers explicitly,
 * while the rest number their members by position from 0.
 */
namespace Renbevio.Common
{
    /// <summary>
    /// Values start at 1 with no zero member, so default(DealType) is 0 and matches no name.
    /// </summary>
    public enum DealType
    {
        offer_1 = 1,
        offer_2 = 2,
        offer_3 = 3,
        offer_4 = 4,
        offer_5 = 5,
        offer_6 = 6,
        offer_7 = 7
    }
}
namespace Renbevio.Common
{
    public enum ExpandingSteps
    {
        expand_steps = 0,
        collapse_steps = 1,
        empty_img = 2,
        NoSteps = 3,
        Expanded = 4,
        Collapsed = 5
    }
}

namespace Renbevio.Common
{
    public enum FavoritesType
    {
        Routes,
        BusStop,
        Deals,
        Trips
    }
}

namespace Renbevio.Common
{
    public enum ItemType
    {
        BusStop,
        BusRoute,
        RouteSchedule,
        Deal,
        General,
        Route,
        Schedule
    }
}
namespace Renbevio.Common
{
    public enum ItineraryType
    {
        Fastest,
        Cheapest,
        LeastWalk,
        Other
    }
}
namespace Renbevio.Common
{
    /// <summary>
    /// None is 0, so an unset result reads as None, which is neither Fail nor Success.
    /// </summary>
    public enum ResultCodeEnum
    {
        None,
        Fail,
        Success
    }
}
namespace Renbevio.Common
{
    /// <summary>
    /// bus (0) and Bus (8) differ only in letter case yet are separate values, so case-insensitive
    /// parsing of that text cannot tell them apart.
    /// </summary>
    public enum TransportType
    {
        bus,
        man_trip_planner,
        bus_trip_planner,
        subway_trip_planner,
        Unkown,
        empty_img,
        Walk,
        Station,
        Bus,
        Train
    }
}
namespace Renbevio.Common
{
    public enum TripDetailStep
    {
        start1,
        start2,
        line_tick,
        line_teen,
        mid1,
        mid2,
        end1,
        end2,
        Walk,
        WalkUp,
        Transit,
        WalkDeparture,
        WalkArrival,
        Step,
        StepStart,
        StepEnd,
        Line,
        Departure,
        Arrival
    }
}

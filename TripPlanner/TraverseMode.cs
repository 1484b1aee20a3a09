/*
 * Travel modes listed by name. Legs.mode is a plain string, so matching it to a member needs a
 * parse by name. Without a string converter, Json.NET writes these as their integer positions.
 */
using Newtonsoft.Json;

namespace TripPlanner
{
    public enum TraverseMode
    {
        WALK ,
        BICYCLE ,
        CAR ,
        TRAM ,
        SUBWAY ,
        RAIL ,
        BUS ,
        FERRY ,
        CABLE_CAR ,
        GONDOLA ,
        FUNICULAR ,
        TRANSIT ,
        TRAINISH ,
        BUSISH ,
        BOARDING ,
        ALIGHTING ,
        TRANSFER ,
        STL,
        CUSTOM_MOTOR_VEHICLE,
    }

}

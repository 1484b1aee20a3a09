/*
 * Empty type: any JSON members supplied for a currency are ignored.
 */
using Newtonsoft.Json;

namespace TripPlanner
{
    public class Currency
    {
    }
}

/*
 * Extension method that turns a count of milliseconds since the Unix epoch into a DateTime whose
 * Kind is Unspecified.
 */
using System;

namespace Renbevio.Droid.Services.LocationService
{
    public static class LocationTimeConverter
    {
        public static DateTime ToDateTime(this long time)
        {
            return new DateTime(1970, 1, 1).AddMilliseconds(Convert.ToDouble(time));
        }
    }
}

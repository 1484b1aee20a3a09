/*
 * Converts metres to statute miles, so 1609.344 m gives exactly 1 mile.
 */
namespace Renbevio.Common.Utils
{
    public static class ConvertDistance
    {
        private const double METERS_PER_MILE = 1609.344;

        public static double MetersToMiles(double meters)
        {
            return meters / METERS_PER_MILE;
        }
    }
}

/*
 * A latitude and longitude pair. The parameterless constructor leaves both at 0, for the setters
 * to fill later.
 */
namespace Renbevio.Common
{
    public class XYComponent
    {
        public XYComponent()
        {
        }

        public XYComponent(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}

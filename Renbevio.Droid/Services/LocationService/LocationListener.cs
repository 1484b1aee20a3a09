/*
 * Forwards Android location callbacks to a LocationListenerManager. Each of the four
 * ILocationListener methods passes its arguments unchanged to the manager's matching method.
 */
using Android.Locations;

namespace Renbevio.Droid.Services.LocationService
{
    public class LocationListener : Java.Lang.Object, ILocationListener
    {
        protected LocationListenerManager Manager { get; set; }

        public LocationListener(LocationListenerManager manager)
        {
            Manager = manager;
        }

        #region Implementation of ILocationListener

        public void OnLocationChanged(Location location)
        {
           // A null manager given to the constructor makes every callback throw a
           // NullReferenceException.
           Manager.OnLocationChanged(location);
        }

        public void OnProviderDisabled(string provider)
        {
            Manager.OnProviderDisabled(provider);
        }

        public void OnProviderEnabled(string provider)
        {
            Manager.OnProviderEnabled(provider);
        }

        public void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras)
        {
            Manager.OnStatusChanged(provider,status,extras);
        }
        #endregion
    }
}

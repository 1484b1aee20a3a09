/*
 * Adapts Android's LocationManager to the shared base location service by feeding fixes from both
 * the network and GPS providers into one LocationListenerManager, which supplies the best and
 * last-known positions. Start registers that manager's listeners on whichever providers are
 * enabled and seeds it with each provider's last known location. Stop unregisters both listeners.
 * The _isStarted flag turns repeated Start or Stop calls into no-ops. GeocodeAddress separately
 * turns coordinates into an address item through the platform Geocoder.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.Locations;
using Android.OS;
using Renbevio.Common.Google;
using Renbevio.Droid.Infrastructure;
using Renbevio.Business.Services.LocationService;
using Renbevio.Common;

namespace Renbevio.Droid.Services.LocationService
{
	public class LocationService : BaseLocationService
	{
		private readonly LocationListenerManager _locationListeners;
		private readonly LocationManager _locationManager;

		private bool _isStarted;
		private LocationServiceSettings _settings;

		private Geocoder _geocoder;

		public bool IsNetworkProviderEnabled { 
			get { return _locationManager.IsProviderEnabled(LocationManager.NetworkProvider); } }

		public override Position BestPosition { get { return _locationListeners.BestPosition; } }
		public override Position LastKnownPosition { get { return _locationListeners.LastKnownPosition; } }

		public override bool IsStarted { get { return _isStarted; } }

		public LocationService(IAndroidContext androidContext, LocationServiceSettings settings)
		{
			_settings = settings;

			_locationManager = (LocationManager)androidContext.Context
														.GetSystemService(Android.Content.Context.LocationService);

			_locationListeners = new LocationListenerManager();

			//init geocoder
			_geocoder = new Geocoder(androidContext.Context);

			// The base class's position streams point at the same listener manager, so subscribers
			// see the same data as BestPosition and LastKnownPosition.
			Positions = _locationListeners;
			BestPositions = _locationListeners.BestPositions;
		}

		public override void RequestLocationAuthorization()
		{
			//ignored for android
		}

		public override void Stop()
		{
			if (!IsStarted)
				return;

			_isStarted = false;

			_locationManager.RemoveUpdates(_locationListeners.GpsListener);
			_locationManager.RemoveUpdates(_locationListeners.NetworkListener);
		}

		public override void Start()
		{
			if (IsStarted)
				return;
			
			// The minimum distance passed is 0, so time is the only throttle: 5000 ms with default
			// settings. Callbacks are delivered on the main looper.
			if (_locationManager.IsProviderEnabled(LocationManager.NetworkProvider))
			{
				_locationManager.RequestLocationUpdates(
					LocationManager.NetworkProvider,
					(long)_settings.MinimumTimeBetweenUpdates.TotalMilliseconds,
					0,
					_locationListeners.NetworkListener,
					Looper.MainLooper);
			}

			// This runs even when the provider is disabled; GetLastKnownLocation returns null when
			// it has no fix.
			_locationListeners.OnLocationChanged(
				_locationManager.GetLastKnownLocation(LocationManager.NetworkProvider));

			if (_locationManager.IsProviderEnabled(LocationManager.GpsProvider))
			{
				_locationManager.RequestLocationUpdates(LocationManager.GpsProvider,
					(long) _settings.MinimumTimeBetweenUpdates.TotalMilliseconds, 0, _locationListeners.GpsListener,
					Looper.MainLooper);
			}

			_locationListeners.OnLocationChanged(
				_locationManager.GetLastKnownLocation(LocationManager.GpsProvider));

			// The flag is set last, after both providers have been handled.
			_isStarted = true;
		}

		public override async Task<LocationItem> GeocodeAddress(double lat, double lon)
		{
			try
			{
				// At most one match is requested. Any exception is caught below and yields null,
				// the same result as an empty list.
				var validAddressess = await _geocoder.GetFromLocationAsync(lat, lon, 1);

				if (validAddressess == null || validAddressess.Count <= 0)
				{
					return null;
				}
					
				var bestLocationMatch = validAddressess.First();
				// XY keeps the requested coordinates rather than the matched address's own.
				return new LocationItem {
					Address    = bestLocationMatch.GetAddressLine(0),
					City       = bestLocationMatch.Locality,
					State      = bestLocationMatch.AdminArea,
					Country    = bestLocationMatch.CountryName,
					ZipCode    = bestLocationMatch.PostalCode,
					LocationName = bestLocationMatch.FeatureName,
					XY         = new XYComponent{ Latitude  = lat, Longitude = lon}
				};
			}
			catch
			{
				return null;
			}
		}
	}
}

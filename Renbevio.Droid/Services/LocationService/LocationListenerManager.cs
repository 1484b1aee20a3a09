/*
 * Turns Android Location fixes into Positions and publishes them on two streams. Every fix goes to
 * subscribers of the manager itself, and only fixes that become the new best go to BestPositions.
 * Both listener objects are built with this same manager, so they share one LastKnownPosition and
 * one BestPosition. LastKnownPosition is the latest fix whatever its quality, while BestPosition
 * changes only under the test in OnLocationChanged.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Android.Locations;
using Android.OS;
using Renbevio.Business.Services.LocationService;

namespace Renbevio.Droid.Services.LocationService
{
	/// <summary>
	/// Receives the fixes of the GPS and network listeners and publishes each one as a Position.
	/// The best position is the most precise recent one: a fix replaces it when it is better.
	/// </summary>
	public class LocationListenerManager : IObservable<Position>
	{
		/// <summary>
		/// Carries every fix and backs Subscribe.
		/// </summary>
		private readonly Subject<Position> _positions = new Subject<Position>();
		/// <summary>
		/// Carries only the fixes that replace BestPosition.
		/// </summary>
		private readonly Subject<Position> _bestPositions = new Subject<Position>();

		public LocationListenerManager()
		{
			GpsListener = new LocationListener(this);
			NetworkListener = new LocationListener(this);
		}

		public LocationListener GpsListener { get; private set; }

		public LocationListener NetworkListener { get; private set; }

		public IObservable<Position> BestPositions => _bestPositions.AsObservable();

		public Position BestPosition { get; private set; }

		public Position LastKnownPosition { get; private set; }

		public IDisposable Subscribe(IObserver<Position> observer)
		{
			return _positions.Subscribe(observer);
		}

		public void OnLocationChanged(Location location)
		{
			if (location == null)
				return;

			var position = new Position
			{
				Latitude = location.Latitude,
				Longitude = location.Longitude,
				Error = location.Accuracy,
				Time = location.Time.ToDateTime().ToLocalTime()
			};
			// Set before publishing, so subscribers that read LastKnownPosition see this fix.
			LastKnownPosition = position;
			_positions.OnNext(position);

			// A fix becomes best when there is no best yet, when the current best is no longer
			// active, or when the fix is better. A weaker fix therefore still replaces a best that
			// has gone inactive.
			if (BestPosition == null || !BestPosition.IsActive() || position.IsBetterThan(BestPosition))
			{
				BestPosition = position;
				_bestPositions.OnNext(position);
			}
		}

		/// <summary>
		/// Provider and status changes are ignored, so only fixes change the state.
		/// </summary>
		public void OnProviderDisabled(string provider)
		{
		}

		public void OnProviderEnabled(string provider)
		{
		}

		public void OnStatusChanged(string provider, Availability status, Bundle extras)
		{
		}
	}
}

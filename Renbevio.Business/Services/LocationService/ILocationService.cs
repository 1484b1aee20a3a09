/*
 * Declares position tracking: Start and Stop control it, IsStarted reports it, and positions come
 * through observables, an awaited user position, or reverse geocoding of coordinates.
 */
using System;
using System.Threading.Tasks;

namespace Renbevio.Business.Services.LocationService
{
	public interface ILocationService
	{
		bool IsStarted { get; }

		IObservable<Position> Positions { get; }
		Position LastKnownPosition { get; }
		Position BestPosition { get; }

		void Start();
		void Stop();

		IObservable<Position> GetNextBest(TimeSpan timeout);
	    Task<Position> GetUserPosition();

		void RequestLocationAuthorization();

        Task<Common.Google.LocationItem> GeocodeAddress(double lat, double lon);
	}

}

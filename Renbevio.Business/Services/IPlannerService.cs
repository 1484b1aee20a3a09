/*
 * Declares trip planning: an itinerary between two positions at a date, with maxWalk defaulting to
 * 9000. Also declares polyline decoding and saved-trip storage behind a table check.
 */
using System.Threading.Tasks;
using TripPlanner;
using System.Collections.Generic;
using Renbevio.Business.Services.LocationService;
using Renbevio.Common;

namespace Renbevio.Business.Services
{
	public interface IPlannerService
	{
        Task<TripPlannerResponse> GetItinerary(Position start, Position end, System.DateTime date, int maxWalk = 9000);
        Task<List<Position>> DecodePolylinePoints(string encodedPoints);
        Task CheckTable();
        Task<List<SavedTrip>> GetSavedTrips();
        Task SaveTrip(SavedTrip st);
        Task DeleteTrip(SavedTrip st);
    }
}

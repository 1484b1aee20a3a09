/*
 * Declares place search: autocomplete with optional coordinates, details for a place id, and
 * geocoding of a location item.
 */
using System.Threading.Tasks;
using Renbevio.Common.Google;

namespace Renbevio.Business.Services
{
    public interface IPlacesService
    {
        Task<Prediction[]> Autocomplete(string query, double? latitude, double? longitude);
        Task<PlaceDetails> GetDetails(string placeId);
		Task<GeocodedAddress> Geocode(LocationItem place);
	}
}

/*
 * Forwards place autocomplete and detail requests to a GoogleMapsApiClient built through the
 * MvvmCross container. Geocoding a LocationItem joins its non-empty parts into strings and returns
 * the client's first result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Renbevio.Common.Google;
using MvvmCross.Platform;
using System.Net.Http;
using Renbevio.Common.Utils;

namespace Renbevio.Business.Services
{
	public class PlacesService : IPlacesService
    {
        private readonly GoogleMapsApiClient _mapsApiClient;

        public PlacesService()
		{
            _mapsApiClient = Mvx.IocConstruct<GoogleMapsApiClient>();  
		}

        public Task<Prediction[]> Autocomplete(string query, double? latitude, double? longitude)
        {
            return _mapsApiClient.AutocompletePlaces(query, latitude, longitude, null);
        }

        public Task<PlaceDetails> GetDetails(string placeId)
        {
            return _mapsApiClient.GetPlaceDetails(placeId);
        }

        public async Task<GeocodedAddress> Geocode(LocationItem place)
        {
            // This full address is used only in the error message; for example, Address "A", City
            // "B" and everything else empty gives "A, B".
            var address = string.Join(", ", new[] { place.Address, place.City, place.State, place.ZipCode, place.Country }.Where(x => !string.IsNullOrEmpty(x)));
            var region = string.Join(", ", new[] { place.Address, place.State }.Where(x => !string.IsNullOrEmpty(x)));
            try
            {
                return (await _mapsApiClient.GeocodeAddress(region, place.City, place.State, place.ZipCode,
                    place.Country)).First();
            }
            catch (Exception e)
            {
                // Any failure, including First() throwing on an empty result, is rethrown wrapped
                // with the joined address.
                throw new Exception("Unable to geocode : " + address, e);
            }
        }
	}
}

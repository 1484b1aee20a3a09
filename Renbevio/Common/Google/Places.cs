/*
 * Data shapes for the places web API. Through JsonProperty, Json.NET maps the API's snake_case
 * keys onto these properties, giving predictions, place details with geometry and address parts,
 * and geocoded addresses. LocationItem is the app's flat form of a place, built from PlaceDetails
 * by ConvertToLocationItem.
 */
namespace Renbevio.Common.Google
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class LocationItem
    {
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string LocationName { get; set; }
        public XYComponent XY { get; set; }
    }

    public class Prediction : IPlaceId
    {
        [JsonProperty("place_id")]
        public string PlaceId { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }

    public class PlaceLocation
    {
        [JsonProperty("lat")]
        public double Lat { get; set; }

        [JsonProperty("lng")]
        public double Lng { get; set; }
    }

    public class PlaceGeometry
    {
        [JsonProperty("location")]
        public PlaceLocation Location { get; set; }
    }

    public class AddressComponent
    {
        [JsonProperty("long_name")]
        public string LongName { get; set; }

        [JsonProperty("short_name")]
        public string ShortName { get; set; }

        /// <summary>
        /// Each component lists the kinds it stands for, such as locality or postal_code.
        /// ConvertToLocationItem picks a component by whether its kind is in this list.
        /// </summary>
        [JsonProperty("types")]
        public List<string> Types { get; set; }
    }

    public class PlaceDetails
    {
        [JsonProperty("place_id")]
        public string PlaceId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("formatted_address")]
        public string FormattedAddress { get; set; }

        [JsonProperty("geometry")]
        public PlaceGeometry Geometry { get; set; }

        [JsonProperty("address_components")]
        public List<AddressComponent> AddressComponents { get; set; }
    }

    /// <summary>
    /// Geocode results have the same shape as place details, so this type only gives them a name of
    /// their own.
    /// </summary>
    public class GeocodedAddress : PlaceDetails
    {
    }
}

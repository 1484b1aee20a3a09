/*
 * Groups a read-only place contract with two enums for result status and place kinds, both
 * numbered by position from 0. The enum members are spelled in exact upper or lower snake case, so
 * ToString and Enum.Parse map them to and from that text unchanged.
 */
namespace Renbevio.Common.Google
{
    /// <summary>
    /// Exposes only getters, so implementers promise that the identifier and its description can be
    /// read, not that they can be set.
    /// </summary>
    public interface IPlaceId
    {
        string PlaceId { get; }
        string Description { get; }
    }

    /// <summary>
    /// OK is listed first, so an unset ResultStatus field holds 0 and reads as OK rather than as
    /// one of the failure statuses.
    /// </summary>
    public enum ResultStatus
    {
        OK,
        ZERO_RESULTS,
        OVER_QUERY_LIMIT,
        REQUEST_DENIED,
        INVALID_REQUEST
    }

    /// <summary>
    /// Members are numbered by position, so inserting or reordering one shifts every later value.
    /// For instance, the sublocality levels run 4, 5, 3, 2, 1 and take increasing numbers in that
    /// order, not in level order.
    /// </summary>
    public enum PlaceType
    {
		/// <summary>
		/// Listed first so that it is value 0, the default of any unset PlaceType.
		/// </summary>
		unknown,
        accounting,
        airport,
        amusement_park,
        aquarium,
        art_gallery,
        atm,
        bakery,
        bank,
        bar,
        beauty_salon,
        bicycle_store,
        book_store,
        bowling_alley,
        bus_station,
        cafe,
        campground,
        car_dealer,
        car_rental,
        car_repair,
        car_wash,
        casino,
        cemetery,
        church,
        city_hall,
        clothing_store,
        convenience_store,
        courthouse,
        dentist,
        department_store,
        doctor,
        electrician,
        electronics_store,
        embassy,
        establishment,
        finance,
        fire_station,
        florist,
        food,
        funeral_home,
        furniture_store,
        gas_station,
        general_contractor,
        grocery_or_supermarket,
        gym,
        hair_care,
        hardware_store,
        health,
        hindu_temple,
        home_goods_store,
        hospital,
        insurance_agency,
        jewelry_store,
        laundry,
        lawyer,
        library,
        liquor_store,
        local_government_office,
        locksmith,
        lodging,
        meal_delivery,
        meal_takeaway,
        mosque,
        movie_rental,
        movie_theater,
        moving_company,
        museum,
        night_club,
        painter,
        park,
        parking,
        pet_store,
        pharmacy,
        physiotherapist,
        place_of_worship,
        plumber,
        police,
        post_office,
        real_estate_agency,
        restaurant,
        roofing_contractor,
        rv_park,
        school,
        shoe_store,
        shopping_mall,
        spa,
        stadium,
        storage,
        store,
        subway_station,
        synagogue,
        taxi_stand,
        train_station,
        travel_agency,
        university,
        veterinary_care,
        zoo,
        administrative_area_level_1,
        administrative_area_level_2,
        administrative_area_level_3,
        colloquial_area,
        country,
        floor,
        geocode,
        intersection,
        locality,
        natural_feature,
        neighborhood,
        political,
        point_of_interest,
        post_box,
        postal_code,
        postal_code_prefix,
        postal_town,
        premise,
        room,
        route,
        street_address,
        street_number,
        sublocality,
        sublocality_level_4,
        sublocality_level_5,
        sublocality_level_3,
        sublocality_level_2,
        sublocality_level_1,
        subpremise,
        transit_station
    }
}

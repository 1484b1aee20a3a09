namespace Renbevio.Common
{
    using SQLite;

    /// <summary>
    /// Local table of favourites, keyed by Identifier.
    /// </summary>
    public class Favorites
    {
        [PrimaryKey]
        public string Identifier { get; set; }

        public FavoritesType FavType { get; set; }
    }

    /// <summary>
    /// Local table of saved trips; Itinerary holds the trip as JSON.
    /// </summary>
    public class SavedTrip
    {
        [PrimaryKey]
        public string Identifier { get; set; }

        public string Itinerary { get; set; }
    }

    /// <summary>
    /// Local table of profiles, keyed by Mail.
    /// </summary>
    public class Profile
    {
        [PrimaryKey]
        public string Mail { get; set; }

        public string Password { get; set; }

        public bool IsLog { get; set; }
    }
}

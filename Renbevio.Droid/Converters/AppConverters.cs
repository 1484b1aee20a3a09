/*
 * Holds one shared instance of each value converter the app's bindings use, as public readonly
 * fields, so each converter is created once per holder and never replaced.
 */
namespace Renbevio.Droid.Converters
{
    public class AppConverters
    {
        public readonly ContrastColorConverter ContrastColor = new ContrastColorConverter();
        public readonly ByteArrayToImageConverter ByteArrayToImage = new ByteArrayToImageConverter();
        public readonly FavoriteImageConverter FavoriteImage = new FavoriteImageConverter();
        public readonly DrawRouteImageConverter DrawRouteImage = new DrawRouteImageConverter();
        public readonly AlertImageConverter AlertImage = new AlertImageConverter();
        public readonly ExpandImageConverter ExpandImage = new ExpandImageConverter();
    }
}

/*
 * Translates the User and Transport service contracts into each other, turns a place-details reply
 * into a LocationItem, and runs a command only when it allows it. The contract conversions all go
 * through CopyTo. It builds the target type and fills its writable properties by name from the
 * source. It recurses into nested contracts whose type names match but whose types differ.
 */
namespace Renbevio.Common.Extensions
{
    using System;
    using System.Linq;
    using System.Windows.Input;
    using Renbevio.Common.Google;
    using Transport = Renbevio.Client.Transport;
    using User = Renbevio.Client.User;

    public static class Extensions
    {
        /// <summary>
        /// A null position gives null here and never reaches CopyTo.
        /// </summary>
        public static Transport.General_Position ToTransportPosition(this User.General_Position position)
        {
            return position == null ? null : CopyTo<Transport.General_Position>(position);
        }

        public static User.Route_Stop ToUserStop(this Transport.Route_Stop stop)
        {
            return CopyTo<User.Route_Stop>(stop);
        }

        public static User.Public_Transport_Route ToUserRoute(this Transport.Public_Transport_Route route)
        {
            return CopyTo<User.Public_Transport_Route>(route);
        }

        public static LocationItem ConvertToLocationItem(this PlaceDetails details)
        {
            // Finds the first address component tagged with the given type, such as "locality" for
            // City. A missing component list, or no component with that tag, gives null instead of
            // throwing.
            Func<string, string> part = type => details.AddressComponents?
                .FirstOrDefault(c => c.Types != null && c.Types.Contains(type))?.LongName;
            // Geometry and its Location are read without null checks, so the details must carry a
            // location.
            return new LocationItem
            {
                Address = details.FormattedAddress,
                City = part("locality"),
                State = part("administrative_area_level_1"),
                ZipCode = part("postal_code"),
                Country = part("country"),
                LocationName = details.Name,
                XY = new XYComponent(details.Geometry.Location.Lat, details.Geometry.Location.Lng)
            };
        }

        public static void ExecuteIfPossible(this ICommand command, object parameter = null)
        {
            // A null command, or one whose CanExecute returns false for this parameter, is skipped
            // without notice.
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        /// <summary>
        /// The User and Transport services each generate their own copy of a data contract; this
        /// copies the members of the same name from one copy to the other.
        /// </summary>
        private static T CopyTo<T>(object source) where T : new()
        {
            return (T)CopyTo(source, typeof(T));
        }

        private static object CopyTo(object source, Type type)
        {
            var target = Activator.CreateInstance(type);
            foreach (var to in type.GetProperties().Where(p => p.CanWrite))
            {
                // Properties are matched by name only. A target property with no namesake on the
                // source keeps its default value.
                var from = source.GetType().GetProperty(to.Name);
                if (from == null)
                    continue;
                var value = from.GetValue(source);
                // Enums go through their integer value. A source member whose value is 2 therefore
                // becomes the target enum's member with value 2, even when the two enum types are
                // distinct.
                if (value != null && to.PropertyType.IsEnum)
                    value = Enum.ToObject(to.PropertyType, Convert.ToInt32(value));
                else if (value != null && !to.PropertyType.IsInstanceOfType(value) && value.GetType().Name == to.PropertyType.Name)
                    value = CopyTo(value, to.PropertyType); // the other copy of a nested contract, e.g. a stop's positions
                // A value that is neither of the target's type nor a same-named counterpart is
                // left out, so the property keeps its default. Null is copied through.
                if (value == null || to.PropertyType.IsInstanceOfType(value))
                    to.SetValue(target, value);
            }
            return target;
        }
    }
}

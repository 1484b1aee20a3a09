// Stands in for the app's backend: builds the SOAP services' data contract objects (of 003, User and Transport namespaces alike) from the feed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renbevio.Stubs.Server
{
    static class Build
    {
        /// <summary>Sets the object's properties by name; double[] {lat, lon} becomes a General_Position, strings become enum values.</summary>
        public static T Set<T>(T o, object values)
        {
            foreach (var pv in values.GetType().GetProperties())
            {
                var tp = typeof(T).GetProperty(pv.Name);
                var v = pv.GetValue(values);
                if (v is double[] ll)
                {
                    var g = Activator.CreateInstance(tp.PropertyType);
                    g.GetType().GetProperty("Lat").SetValue(g, ll[0]);
                    g.GetType().GetProperty("Lon").SetValue(g, ll[1]);
                    v = g;
                }
                else if (v != null && tp.PropertyType.IsEnum) v = Enum.Parse(tp.PropertyType, v.ToString());
                tp.SetValue(o, v);
            }
            return o;
        }

        public static T Pos<T>(double lat, double lon) where T : new() => Set(new T(), new { Lat = lat, Lon = lon });

        public static T Route<T>(StubState s, Pattern p, DateTime date) where T : new()
        {
            var starts = p.StartsOn(date).ToList();
            return Set(new T(), new
            {
                Agency_ID = p.Route.agency,
                Agency_Route_ID = p.Route.line,
                Alternate = "",
                Descriptition = p.Route.name,
                Direction = p.Dir.ToString(),
                First_Exit = starts.FirstOrDefault(),
                Last_Exit = starts.LastOrDefault(),
                Internal_Route_ID = p.Route.id,
                Line = p.Route.line,
                Route_Color = p.Route.color,
                Route_Text_Color = p.Route.text,
                Route_Type = "Bus",
                Route_URL = s.Feed.agencies.FirstOrDefault(a => a.id == p.Route.agency)?.url,
                Sign = p.Sign
            });
        }

        public static T Stop<T>(StubState s, Pattern p, int k, bool fav) where T : new()
        {
            var st = p.Stops[k];
            return Set(new T(), new
            {
                Descriptition = s.Feed.NearestStreet(st.lat, st.lon).street.name,
                IS_Favorite = fav,
                Internal_Stop_ID = st.id,
                Location_Type = "0",
                Name = st.name,
                On_Route_Position = p.StopOnRoute[k],
                Position = new[] { st.lat, st.lon },
                Stop_Code = (1000 + st.id).ToString(),
                Stop_ID = "S" + st.id,
                URL = "",
                Distance_From_Start = Math.Round(p.StopDist[k], 1),
                Stop_Sequence = k + 1
            });
        }

        public static List<T> Path<T>(Pattern p) where T : new() =>
            p.Shape.Select((pt, i) => Set(new T(), new { Lat = pt[0], Lon = pt[1], Point_Sequence = i + 1 })).ToList();
    }
}

// Stands in for the places API (Google Places-like autocomplete, details and geocode JSON) over the feed's stop, street and place names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Renbevio.Stubs.Server
{
    public static class Places
    {
        class Entry { public string Id, Name, Street; public double Lat, Lon; public double[][] Line; }

        static IEnumerable<Entry> Entries(Feed f) =>
            f.stops.Select(s => new Entry { Id = "stop-" + s.id, Name = s.name, Lat = s.lat, Lon = s.lon, Street = f.NearestStreet(s.lat, s.lon).street.name })
            .Concat(f.places.Select(p => new Entry { Id = "place-" + p.id, Name = p.name, Lat = p.lat, Lon = p.lon, Street = f.NearestStreet(p.lat, p.lon).street.name }))
            .Concat(f.streets.Select((s, i) => new Entry
            {
                Id = "street-" + i, Name = s.name, Street = s.name, Line = s.pts,
                Lat = s.pts.Average(p => p[0]), Lon = s.pts.Average(p => p[1])
            }));

        static string Address(Feed f, Entry e) =>
            (e.Name == e.Street ? "" : e.Name + ", ") + $"{e.Street}, {f.city}, {f.state} {f.zip}, {f.country}";

        static double DistTo(Entry e, double lat, double lon) =>
            e.Line != null ? Geo.Project(e.Line, lat, lon).dist : Geo.Dist(lat, lon, e.Lat, e.Lon);

        static object Components(Feed f, Entry e) => new object[]
        {
            new { long_name = e.Street, short_name = e.Street, types = new[] { "route" } },
            new { long_name = f.city, short_name = f.city, types = new[] { "locality", "political" } },
            new { long_name = f.state, short_name = f.state, types = new[] { "administrative_area_level_1", "political" } },
            new { long_name = f.zip, short_name = f.zip, types = new[] { "postal_code" } },
            new { long_name = f.country, short_name = f.country, types = new[] { "country", "political" } }
        };

        static object Result(Feed f, Entry e) => new
        {
            place_id = e.Id, name = e.Name, formatted_address = Address(f, e),
            geometry = new { location = new { lat = e.Lat, lng = e.Lon } },
            address_components = Components(f, e),
            types = new[] { e.Id.StartsWith("street") ? "route" : e.Id.StartsWith("stop") ? "transit_station" : "point_of_interest" }
        };

        static double[] LatLon(string s)
        {
            var p = (s ?? "").Split(',');
            return p.Length == 2 && double.TryParse(p[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var a)
                && double.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var b) ? new[] { a, b } : null;
        }

        public static object Autocomplete(Feed f, string input, string location)
        {
            var words = (input ?? "").ToLowerInvariant().Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            var loc = LatLon(location);
            var found = Entries(f).Where(e => words.Length > 0 && words.All(w => (e.Name + " " + e.Street).ToLowerInvariant().Contains(w)))
                .OrderBy(e => loc == null ? 0 : DistTo(e, loc[0], loc[1])).ThenBy(e => e.Name).Take(5)
                .Select(e => new { place_id = e.Id, description = Address(f, e) }).ToList();
            return new { status = found.Count > 0 ? "OK" : "ZERO_RESULTS", predictions = found };
        }

        public static object Details(Feed f, string placeId)
        {
            var e = Entries(f).FirstOrDefault(x => x.Id == placeId);
            return e == null ? new { status = "INVALID_REQUEST", result = (object)null } : new { status = "OK", result = Result(f, e) };
        }

        public static object Geocode(Feed f, string address, string latlng)
        {
            List<Entry> found;
            var p = LatLon(latlng);
            if (p != null)
                found = Entries(f).Where(e => DistTo(e, p[0], p[1]) < 300).OrderBy(e => DistTo(e, p[0], p[1])).Take(3).ToList();
            else
            {
                var a = (address ?? "").ToLowerInvariant();
                found = Entries(f).Where(e => a.Contains(e.Name.ToLowerInvariant())).OrderByDescending(e => e.Name.Length).Take(3).ToList();
                if (found.Count == 0 && a.Contains(f.city.ToLowerInvariant()))
                    found.Add(new Entry { Id = "city", Name = f.city, Street = f.streets[0].name, Lat = f.stops.Average(s => s.lat), Lon = f.stops.Average(s => s.lon) });
            }
            return new { status = found.Count > 0 ? "OK" : "ZERO_RESULTS", results = found.Select(e => Result(f, e)).ToList() };
        }
    }
}

// Stands in for the app's backend: the small transit feed (agencies, stops, routes, shapes, trips by frequency, stop times) that every stand-in service answers from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Renbevio.Stubs.Server
{
    public class Feed
    {
        public string city, state, zip, country;
        public List<FAgency> agencies;
        public List<FStreet> streets;
        public List<FStop> stops;
        public List<FRoute> routes;
        public List<FPlace> places;
        public List<FTicker> tickers;
        public List<FQuest> questionnaires;
        [JsonIgnore] public List<Pattern> Patterns = new List<Pattern>();

        public static Feed Load()
        {
            using (var s = typeof(Feed).Assembly.GetManifestResourceStream("feed.json"))
            using (var r = new StreamReader(s))
            {
                var f = JsonConvert.DeserializeObject<Feed>(r.ReadToEnd());
                foreach (var rt in f.routes)
                {
                    f.Patterns.Add(new Pattern(f, rt, 0));
                    f.Patterns.Add(new Pattern(f, rt, 1));
                }
                return f;
            }
        }

        public FStop Stop(int id) => stops.First(s => s.id == id);
        public FRoute Route(int id) => routes.FirstOrDefault(r => r.id == id);
        public IEnumerable<Pattern> Of(FRoute r) => Patterns.Where(p => p.Route == r);

        /// <summary>Nearest street to a point, with its distance in meters.</summary>
        public (FStreet street, double dist) NearestStreet(double lat, double lon)
        {
            return streets.Select(s => (s, Geo.Project(s.pts, lat, lon).dist)).OrderBy(x => x.Item2).First();
        }
    }

    public class FAgency { public int id; public string name, phone, url; }
    public class FStreet { public string name; public double[][] pts; }
    public class FStop { public int id; public string name; public double lat, lon; }
    public class FPlace { public int id, agency; public string type, name, info; public double lat, lon; }
    public class FTicker { public int id, type; public string color, text; }
    public class FQuest { public int id, order; public string type, name, desc, icon; public List<FItem> items; }
    public class FItem { public int id, max, parent = -1; public bool mandatory; public string type, text; public List<string> options; }
    public class FRoute
    {
        public int id, agency, fare, every;
        public string line, name, color, text, first, last;
        /// <summary>Days without service, as MM-dd.</summary>
        public string[] off;
        public double[][] shape;
        public int[] stops, mins;
        public int FirstMin => Min(first);
        public int LastMin => Min(last);
        static int Min(string hhmm) => int.Parse(hhmm.Substring(0, 2)) * 60 + int.Parse(hhmm.Substring(3, 2));
    }

    /// <summary>One direction of a route: its shape, its stops in order and their minutes from the trip's start.</summary>
    public class Pattern
    {
        public FRoute Route;
        public int Dir;
        public string ShapeId, Sign;
        public double[][] Shape;
        public FStop[] Stops;
        public double[] StopDist;
        public double[][] StopOnRoute;
        public int[] Mins;
        public double[] Cum;

        public Pattern(Feed f, FRoute r, int dir)
        {
            Route = r; Dir = dir; ShapeId = r.id + "_" + dir;
            Shape = dir == 0 ? r.shape : r.shape.Reverse().ToArray();
            Stops = (dir == 0 ? r.stops : r.stops.Reverse()).Select(f.Stop).ToArray();
            int total = r.mins[r.mins.Length - 1];
            Mins = dir == 0 ? r.mins : r.mins.Reverse().Select(m => total - m).ToArray();
            Sign = Stops[Stops.Length - 1].name;
            Cum = Geo.Cumulative(Shape);
            var proj = Stops.Select(s => Geo.Project(Shape, s.lat, s.lon)).ToArray();
            StopDist = proj.Select(p => p.along).ToArray();
            StopOnRoute = proj.Select(p => p.point).ToArray();
        }

        public int Total => Mins[Mins.Length - 1];
        public int IndexOf(int stopId) => Array.FindIndex(Stops, s => s.id == stopId);
        public string TripId(DateTime start) => $"{Route.id}_{Dir}_{start:yyyyMMddHHmm}";

        /// <summary>Starts of the trips (every day but the route's days off) whose start lies in [from, to].</summary>
        public IEnumerable<DateTime> Starts(DateTime from, DateTime to)
        {
            for (var day = from.Date.AddDays(-1); day <= to.Date; day = day.AddDays(1))
                if (Route.off == null || !Route.off.Contains(day.ToString("MM-dd")))
                    for (int m = Route.FirstMin; m <= Route.LastMin; m += Route.every)
                    {
                        var t = day.AddMinutes(m);
                        if (t >= from && t <= to) yield return t;
                    }
        }

        /// <summary>Trips starting on the given date.</summary>
        public IEnumerable<DateTime> StartsOn(DateTime date) => Starts(date.Date, date.Date.AddDays(1).AddTicks(-1));

        /// <summary>The next departures at stop index k at or after t: (trip start, time at the stop).</summary>
        public IEnumerable<(DateTime start, DateTime at)> Next(int k, DateTime t)
        {
            return Starts(t.AddMinutes(-Mins[k]), t.AddDays(1)).Select(s => (s, s.AddMinutes(Mins[k])));
        }

        /// <summary>Where a vehicle of the trip that started at 'start' is at time 'now' (null when not running).</summary>
        public double[] VehicleAt(DateTime start, DateTime now)
        {
            double m = (now - start).TotalMinutes;
            if (m < 0 || m > Total) return null;
            int k = 0;
            while (k < Mins.Length - 2 && Mins[k + 1] <= m) k++;
            double span = Mins[k + 1] - Mins[k];
            double frac = span <= 0 ? 0 : Math.Min(1, (m - Mins[k]) / span);
            return Geo.PointAt(Shape, Cum, StopDist[k] + frac * (StopDist[k + 1] - StopDist[k]));
        }

        public List<double[]> Slice(double d1, double d2) => Geo.Slice(Shape, Cum, d1, d2);
    }

    public static class Geo
    {
        public static double Dist(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 6371000 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        public static double Dist(double[] a, double[] b) => Dist(a[0], a[1], b[0], b[1]);

        public static double[] Cumulative(double[][] pts)
        {
            var c = new double[pts.Length];
            for (int i = 1; i < pts.Length; i++) c[i] = c[i - 1] + Dist(pts[i - 1], pts[i]);
            return c;
        }

        /// <summary>Projects a point on a polyline: distance along it, nearest point and distance to it.</summary>
        public static (double along, double[] point, double dist) Project(double[][] pts, double lat, double lon)
        {
            var cum = Cumulative(pts);
            double kx = Math.Cos(lat * Math.PI / 180);
            (double, double[], double) best = (0, pts[0], double.MaxValue);
            for (int i = 0; i + 1 < pts.Length; i++)
            {
                double ax = pts[i][1] * kx, ay = pts[i][0], bx = pts[i + 1][1] * kx, by = pts[i + 1][0];
                double dx = bx - ax, dy = by - ay, len = dx * dx + dy * dy;
                double t = len == 0 ? 0 : Math.Clamp(((lon * kx - ax) * dx + (lat - ay) * dy) / len, 0, 1);
                var p = new[] { ay + t * dy, pts[i][1] + t * (pts[i + 1][1] - pts[i][1]) };
                double d = Dist(lat, lon, p[0], p[1]);
                if (d < best.Item3) best = (cum[i] + t * (cum[i + 1] - cum[i]), p, d);
            }
            return best;
        }

        public static double[] PointAt(double[][] pts, double[] cum, double d)
        {
            for (int i = 0; i + 1 < pts.Length; i++)
                if (d <= cum[i + 1] || i + 2 == pts.Length)
                {
                    double seg = cum[i + 1] - cum[i], t = seg <= 0 ? 0 : Math.Clamp((d - cum[i]) / seg, 0, 1);
                    return new[] { pts[i][0] + t * (pts[i + 1][0] - pts[i][0]), pts[i][1] + t * (pts[i + 1][1] - pts[i][1]) };
                }
            return pts[0];
        }

        public static List<double[]> Slice(double[][] pts, double[] cum, double d1, double d2)
        {
            var r = new List<double[]> { PointAt(pts, cum, d1) };
            for (int i = 0; i < pts.Length; i++) if (cum[i] > d1 && cum[i] < d2) r.Add(pts[i]);
            r.Add(PointAt(pts, cum, d2));
            return r;
        }

        /// <summary>Bearing in degrees from a to b, 0 = north, clockwise.</summary>
        public static double Bearing(double[] a, double[] b)
        {
            double r = Math.PI / 180, dLon = (b[1] - a[1]) * r;
            double y = Math.Sin(dLon) * Math.Cos(b[0] * r);
            double x = Math.Cos(a[0] * r) * Math.Sin(b[0] * r) - Math.Sin(a[0] * r) * Math.Cos(b[0] * r) * Math.Cos(dLon);
            return (Math.Atan2(y, x) / r + 360) % 360;
        }

        /// <summary>Google's encoded polyline algorithm at 1e5.</summary>
        public static string Encode(IEnumerable<double[]> pts)
        {
            var sb = new StringBuilder();
            long pLat = 0, pLon = 0;
            foreach (var p in pts)
            {
                long lat = (long)Math.Round(p[0] * 1e5), lon = (long)Math.Round(p[1] * 1e5);
                Put(sb, lat - pLat); Put(sb, lon - pLon);
                pLat = lat; pLon = lon;
            }
            return sb.ToString();
        }

        static void Put(StringBuilder sb, long v)
        {
            v = v < 0 ? ~(v << 1) : v << 1;
            while (v >= 0x20) { sb.Append((char)((0x20 | (v & 0x1f)) + 63)); v >>= 5; }
            sb.Append((char)(v + 63));
        }
    }
}

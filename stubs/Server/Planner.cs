// Stands in for the trip-planner API (POST /otp/plan) that PlannerService calls: plans walk/bus itineraries over the feed and answers with 006's TripPlannerResponse shape.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using TripPlanner;

namespace Renbevio.Stubs.Server
{
    public static class Planner
    {
        const double WalkSpeed = 1.33, MaxLegWalk = 1500;

        class Ride { public Pattern P; public int I, J; public DateTime Start, Dep, Arr; }

        public static TripPlannerResponse Plan(Feed f, JObject q)
        {
            var resp = new TripPlannerResponse { requestParameters = q.Properties().Select(p => new RequestParameters { key = p.Name, value = p.Value.ToString() }).ToList() };
            var missing = new[] { "fromPlace", "toPlace" }.Where(k => string.IsNullOrEmpty((string)q[k])).ToList();
            double[] from = LatLon((string)q["fromPlace"]), to = LatLon((string)q["toPlace"]);
            if (from == null && !missing.Contains("fromPlace")) missing.Add("fromPlace");
            if (to == null && !missing.Contains("toPlace")) missing.Add("toPlace");
            if (missing.Count > 0) { resp.error = new Error { id = 400, missing = missing }; return resp; }

            // Only fromPlace, toPlace, date, time and maxWalkDistance shape the plan; every other
            // parameter, such as arriveBy or mode, is echoed in requestParameters but ignored,
            // unlike OpenTripPlanner, which plans arrive-by trips when arriveBy is true.
            var when = DateTime.Now;
            string ds = (string)q["date"], ts = (string)q["time"];
            if (!string.IsNullOrEmpty(ds) && DateTime.TryParseExact(ds, new[] { "MM-dd-yyyy", "yyyy-MM-dd", "M-d-yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) when = d.Date + when.TimeOfDay;
            if (!string.IsNullOrEmpty(ts) && DateTime.TryParseExact(ts, new[] { "HH:mm", "H:mm", "HH:mm:ss", "h:mmtt", "h:mm tt" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var t)) when = when.Date + t.TimeOfDay;
            when = new DateTime(when.Year, when.Month, when.Day, when.Hour, when.Minute, 0);
            // Each walk leg is capped at 1500 m whatever maxWalkDistance asks, so a request for
            // 3000 m still gets 1500 m here, unlike OpenTripPlanner, which uses the value as
            // given.
            double maxWalk = Math.Min(q["maxWalkDistance"] != null && double.TryParse(q["maxWalkDistance"].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var mw) ? mw : 9000, MaxLegWalk);

            // candidate journeys: direct rides, then rides with one transfer at a shared stop
            var options = new List<List<Ride>>();
            // Journeys have at most one transfer, made only at a stop shared by two different
            // routes, with no walk between stops; OpenTripPlanner can chain several transfers and
            // walk between nearby stops.
            foreach (var p in f.Patterns)
                for (int i = 0; i < p.Stops.Length - 1; i++)
                {
                    double w1 = Walk(from, p.Stops[i]);
                    if (w1 > maxWalk) continue;
                    var first = p.Next(i, when.AddSeconds(w1 / WalkSpeed)).First();
                    for (int j = i + 1; j < p.Stops.Length; j++)
                    {
                        var r1 = new Ride { P = p, I = i, J = j, Start = first.start, Dep = first.at, Arr = first.start.AddMinutes(p.Mins[j]) };
                        if (Walk(to, p.Stops[j]) <= maxWalk) options.Add(new List<Ride> { r1 });
                        foreach (var p2 in f.Patterns.Where(x => x.Route != p.Route))
                        {
                            int k = p2.IndexOf(p.Stops[j].id);
                            if (k < 0 || k == p2.Stops.Length - 1) continue;
                            var n2 = p2.Next(k, r1.Arr.AddMinutes(1)).First();
                            for (int l = k + 1; l < p2.Stops.Length; l++)
                                if (Walk(to, p2.Stops[l]) <= maxWalk)
                                    options.Add(new List<Ride> { r1, new Ride { P = p2, I = k, J = l, Start = n2.start, Dep = n2.at, Arr = n2.start.AddMinutes(p2.Mins[l]) } });
                        }
                    }
                }
            DateTime End(List<Ride> o) => o[o.Count - 1].Arr.AddSeconds(Math.Round(Walk(to, o[o.Count - 1].P.Stops[o[o.Count - 1].J]) / WalkSpeed));
            double Walked(List<Ride> o) => Walk(from, o[0].P.Stops[o[0].I]) + Walk(to, o[o.Count - 1].P.Stops[o[o.Count - 1].J]);
            var best = options
                .GroupBy(o => string.Join(">", o.Select(r => r.P.ShapeId)))
                .Select(g => g.OrderBy(End).ThenBy(Walked).First())
                .OrderBy(End).ThenBy(o => o.Count).ThenBy(Walked).ToList();
            if (best.Count > 0)
            {
                var direct = best.Where(o => o.Count == 1).Select(End).DefaultIfEmpty(DateTime.MaxValue).Min();
                best = best.Where(o => o.Count == 1 || End(o) < direct).Take(3).ToList();
            }
            if (best.Count == 0) { resp.error = new Error { id = 404, noPath = true }; return resp; }

            string fromName = PlaceName(f, from, "Origin"), toName = PlaceName(f, to, "Destination");
            resp.plan = new Plan
            {
                date = when, dateSpecified = true,
                from = new From { name = fromName, lat = from[0], lon = from[1], latSpecified = true, lonSpecified = true },
                to = new To { name = toName, lat = to[0], lon = to[1], latSpecified = true, lonSpecified = true },
                itineraries = best.Select(o => Itinerary(f, o, from, fromName, to, toName)).ToList()
            };
            return resp;
        }

        static Itineraries Itinerary(Feed f, List<Ride> rides, double[] from, string fromName, double[] to, string toName)
        {
            var legs = new List<Legs>();
            var r0 = rides[0];
            var firstStop = r0.P.Stops[r0.I];
            var walk1 = WalkLeg(f, from, fromName, null, new[] { firstStop.lat, firstStop.lon }, firstStop.name, firstStop, r0.Dep);
            walk1.startTime = r0.Dep.AddSeconds(-walk1.duration);
            walk1.endTime = r0.Dep;
            legs.Add(walk1);
            int wait = 0;
            for (int n = 0; n < rides.Count; n++)
            {
                if (n > 0) wait += (int)(rides[n].Dep - rides[n - 1].Arr).TotalSeconds;
                legs.Add(BusLeg(f, rides[n]));
            }
            var rl = rides[rides.Count - 1];
            var lastStop = rl.P.Stops[rl.J];
            var walk2 = WalkLeg(f, new[] { lastStop.lat, lastStop.lon }, lastStop.name, lastStop, to, toName, null, rl.Arr);
            legs.Add(walk2);
            legs.RemoveAll(l => l.mode == "WALK" && l.distance < 1);
            DateTime start = legs[0].startTime, end = legs[legs.Count - 1].endTime;
            return new Itineraries
            {
                startTime = start, startTimeSpecified = true,
                endTime = end, endTimeSpecified = true,
                duration = (int)(end - start).TotalSeconds,
                walkTime = legs.Where(l => l.mode == "WALK").Sum(l => l.duration),
                transitTime = legs.Where(l => l.mode != "WALK").Sum(l => l.duration),
                waitingTime = wait,
                walkDistance = Math.Round(legs.Where(l => l.mode == "WALK").Sum(l => l.distance), 1), walkDistanceSpecified = true,
                transfers = rides.Count - 1, transfersSpecified = true,
                elevationGainedSpecified = true, elevationLostSpecified = true,
                fare = new Fare { fare1 = new List<FareEntry> { new FareEntry { key = 0, value = new Value { cents = rides.Sum(r => r.P.Route.fare), currency = new Currency() } } } },
                legs = legs
            };
        }

        static Legs BusLeg(Feed f, Ride r)
        {
            var p = r.P;
            var ag = f.agencies.FirstOrDefault(a => a.id == p.Route.agency);
            var pts = p.Slice(p.StopDist[r.I], p.StopDist[r.J]);
            return new Legs
            {
                mode = "BUS", route = p.Route.line, routeShortName = p.Route.line, routeLongName = p.Route.name,
                routeColor = p.Route.color, routeTextColor = p.Route.text, routeType = 3, routeTypeSpecified = true,
                routeId = p.Route.agency + ":" + p.Route.id, agencyId = p.Route.agency.ToString(), agencyName = ag?.name, agencyUrl = ag?.url,
                headsign = p.Sign, tripId = p.TripId(r.Start), interlineWithPreviousLegSpecified = true,
                startTime = r.Dep, startTimeSpecified = true, endTime = r.Arr, endTimeFieldSpecified = true,
                duration = (int)(r.Arr - r.Dep).TotalSeconds,
                distance = Math.Round(p.StopDist[r.J] - p.StopDist[r.I], 1), distanceSpecified = true,
                from = StopPlace<From>(p, r.I, r.Start), to = StopPlace<To>(p, r.J, r.Start),
                intermediateStops = Enumerable.Range(r.I + 1, r.J - r.I - 1).Select(k => (object)StopPlace<To>(p, k, r.Start)).ToList(),
                legGeometry = new LegGeometry { points = Geo.Encode(pts), length = pts.Count },
                steps = new List<Steps>()
            };
        }

        static T StopPlace<T>(Pattern p, int k, DateTime start) where T : new()
        {
            var s = p.Stops[k];
            var at = start.AddMinutes(p.Mins[k]);
            return Build.Set(new T(), new
            {
                name = s.name, stopId = p.Route.agency + ":" + s.id, stopCode = (1000 + s.id).ToString(),
                lat = s.lat, latSpecified = true, lon = s.lon, lonSpecified = true,
                arrival = at, arrivalSpecified = true, departure = at, departureSpecified = true,
                stopIndex = k, stopIndexSpecified = true
            });
        }

        /// <summary>A walk along an east-west then a north-south stretch (the city is a grid), with one step per stretch.</summary>
        static Legs WalkLeg(Feed f, double[] a, string aName, FStop aStop, double[] b, string bName, FStop bStop, DateTime start)
        {
            // Walk legs are drawn as at most two straight segments meeting at one corner instead
            // of being routed over the street network as OpenTripPlanner does, so their distance,
            // steps and geometry only approximate a real path.
            var corner = new[] { a[0], b[1] };
            var pts = new List<double[]> { a };
            if (Geo.Dist(a, corner) >= 1 && Geo.Dist(corner, b) >= 1) pts.Add(corner);
            pts.Add(b);
            var steps = new List<Steps>();
            double dist = 0, prevBearing = double.NaN;
            for (int i = 0; i + 1 < pts.Count; i++)
            {
                double d = Geo.Dist(pts[i], pts[i + 1]);
                if (d < 1) continue;
                double br = Geo.Bearing(pts[i], pts[i + 1]);
                var mid = new[] { (pts[i][0] + pts[i + 1][0]) / 2, (pts[i][1] + pts[i + 1][1]) / 2 };
                var st = f.NearestStreet(mid[0], mid[1]);
                steps.Add(new Steps
                {
                    distance = Math.Round(d, 1),
                    relativeDirection = (int)Turn(prevBearing, br), relativeDirectionSpecified = true,
                    absoluteDirection = (int)Math.Round(br / 45) % 8, absoluteDirectionSpecified = true,
                    streetName = st.dist < 60 ? st.street.name : "path", bogusName = st.dist >= 60, bogusNameFieldSpecified = true,
                    stayOn = false, stayOnSpecified = true, areaSpecified = true,
                    latField = pts[i][0], lonField = pts[i][1]
                });
                dist += d;
                prevBearing = br;
            }
            int secs = (int)Math.Round(dist / WalkSpeed);
            return new Legs
            {
                mode = "WALK", startTime = start, startTimeSpecified = true, endTime = start.AddSeconds(secs), endTimeFieldSpecified = true,
                duration = secs, distance = Math.Round(dist, 1), distanceSpecified = true,
                from = Place<From>(a, aName, aStop, start), to = Place<To>(b, bName, bStop, start.AddSeconds(secs)),
                legGeometry = new LegGeometry { points = Geo.Encode(pts), length = pts.Count },
                steps = steps, intermediateStops = new List<object>()
            };
        }

        static T Place<T>(double[] p, string name, FStop s, DateTime at) where T : new() => Build.Set(new T(), new
        {
            name, stopId = s == null ? null : (object)("S" + s.id), stopCode = s == null ? null : (object)(1000 + s.id).ToString(),
            lat = p[0], latSpecified = true, lon = p[1], lonSpecified = true,
            arrival = at, arrivalSpecified = true, departure = at, departureSpecified = true
        });

        static relativeDirection Turn(double before, double after)
        {
            if (double.IsNaN(before)) return relativeDirection.CONTINUE;
            double a = (after - before + 540) % 360 - 180;
            double m = Math.Abs(a);
            if (m < 20) return relativeDirection.CONTINUE;
            if (m > 160) return a > 0 ? relativeDirection.UTURN_RIGHT : relativeDirection.UTURN_LEFT;
            if (m < 60) return a > 0 ? relativeDirection.SLIGHTLY_RIGHT : relativeDirection.SLIGHTLY_LEFT;
            if (m < 120) return a > 0 ? relativeDirection.RIGHT : relativeDirection.LEFT;
            return a > 0 ? relativeDirection.HARD_RIGHT : relativeDirection.HARD_LEFT;
        }

        static double Walk(double[] p, FStop s) => Geo.Dist(p[0], p[1], p[0], s.lon) + Geo.Dist(p[0], s.lon, s.lat, s.lon);

        static string PlaceName(Feed f, double[] p, string fallback)
        {
            var stop = f.stops.OrderBy(s => Geo.Dist(p[0], p[1], s.lat, s.lon)).First();
            if (Geo.Dist(p[0], p[1], stop.lat, stop.lon) < 30) return stop.name;
            var st = f.NearestStreet(p[0], p[1]);
            return st.dist < 100 ? st.street.name : fallback;
        }

        static double[] LatLon(string s)
        {
            var parts = (s ?? "").Split(',');
            return parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lon) ? new[] { lat, lon } : null;
        }
    }
}

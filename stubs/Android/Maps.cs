// Stands in for Android.Locations and Google Play services maps (Android.Gms.Maps, .Model): fixes the device is given reach the registered listeners; the map keeps markers, lines and camera and raises its events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;

namespace Android.Locations
{
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public float Accuracy { get; set; }
        public float Bearing { get; set; }
        public float Speed { get; set; }
        /// <summary>Milliseconds since the Unix epoch.</summary>
        public long Time { get; set; }
    }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        internal readonly Dictionary<string, bool> Enabled = new Dictionary<string, bool> { [GpsProvider] = true, [NetworkProvider] = true };
        internal readonly Dictionary<string, Location> Last = new Dictionary<string, Location>();
        internal readonly List<(string Provider, ILocationListener Listener)> Listeners = new List<(string, ILocationListener)>();

        public bool IsProviderEnabled(string provider) { lock (this) return Enabled.TryGetValue(provider, out var e) && e; }
        public Location GetLastKnownLocation(string provider) { lock (this) return Last.TryGetValue(provider, out var l) ? l : null; }

        /// <summary>
        /// minTime, minDistance and looper are ignored: every fix Deliver gets reaches the listener
        /// at once on the delivering thread, while Android throttles by time and distance and calls
        /// back on the looper's thread.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener, Looper looper)
        {
            lock (this) Listeners.Add((provider, listener));
        }

        public void RemoveUpdates(ILocationListener listener) { lock (this) Listeners.RemoveAll(l => l.Listener == listener); }

        /// <summary>A fix from a provider: kept as last known and given to that provider's listeners.</summary>
        internal void Deliver(Location location)
        {
            List<ILocationListener> targets;
            lock (this)
            {
                Last[location.Provider] = location;
                targets = Listeners.Where(l => l.Provider == location.Provider && Enabled[l.Provider]).Select(l => l.Listener).ToList();
            }
            foreach (var l in targets) l.OnLocationChanged(location);
        }

        internal void SetEnabled(string provider, bool enabled)
        {
            List<ILocationListener> targets;
            lock (this) { Enabled[provider] = enabled; targets = Listeners.Where(l => l.Provider == provider).Select(l => l.Listener).ToList(); }
            foreach (var l in targets) if (enabled) l.OnProviderEnabled(provider); else l.OnProviderDisabled(provider);
        }
    }

    public class Address : Java.Lang.Object
    {
        public List<string> AddressLines { get; } = new List<string>();
        public string GetAddressLine(int index) => index < AddressLines.Count ? AddressLines[index] : null;
        public string Locality { get; set; }
        public string SubLocality { get; set; }
        public string AdminArea { get; set; }
        public string SubAdminArea { get; set; }
        public string CountryName { get; set; }
        public string PostalCode { get; set; }
        public string FeatureName { get; set; }
    }

    /// <summary>Uses Device.Geocoder when the device has one; otherwise the device's geocoding backend, Google's geocode service (reached over plain HTTP, through the proxy setting).</summary>
    public class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context) { }
        public async Task<IList<Address>> GetFromLocationAsync(double latitude, double longitude, int maxResults)
        {
            var g = Device.Geocoder;
            if (g != null) return g(latitude, longitude).Take(maxResults).ToList();
            string json;
            try
            {
                using var http = new System.Net.Http.HttpClient();
                json = await http.GetStringAsync(FormattableString.Invariant($"http://maps.googleapis.com/maps/api/geocode/json?latlng={latitude},{longitude}"));
            }
            catch (Exception e) { throw new Java.IO.IOException("Service not Available: " + e.Message); }
            using var doc = System.Text.Json.JsonDocument.Parse(json);
            return doc.RootElement.GetProperty("results").EnumerateArray().Take(maxResults).Select(r =>
            {
                string Part(string type) => r.GetProperty("address_components").EnumerateArray()
                    .Where(c => c.GetProperty("types").EnumerateArray().Any(t => t.GetString() == type)).Select(c => c.GetProperty("long_name").GetString()).FirstOrDefault();
                var a = new Address { FeatureName = r.TryGetProperty("name", out var n) ? n.GetString() : null, Locality = Part("locality"), SubLocality = Part("sublocality"),
                    AdminArea = Part("administrative_area_level_1"), SubAdminArea = Part("administrative_area_level_2"), CountryName = Part("country"), PostalCode = Part("postal_code") };
                var f = r.GetProperty("formatted_address").GetString();
                var cut = a.Locality == null ? -1 : f.IndexOf(", " + a.Locality, StringComparison.Ordinal);
                a.AddressLines.AddRange(cut > 0 ? new[] { f.Substring(0, cut), f.Substring(cut + 2) } : new[] { f });
                return a;
            }).ToList();
        }
    }
}

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback { void OnMapReady(GoogleMap googleMap); }

    public class MapFragment : App.Fragment
    {
        readonly GoogleMap _map = new GoogleMap();
        public GoogleMap Map => _map;
        /// <summary>
        /// The callback runs before GetMapAsync returns, on the calling thread; Google's runs it on
        /// the main thread.
        /// </summary>
        public void GetMapAsync(IOnMapReadyCallback callback) => callback.OnMapReady(_map);
    }

    public class UiSettings : Java.Lang.Object { public bool MyLocationButtonEnabled { get; set; } }

    public class CameraUpdate : Java.Lang.Object
    {
        internal LatLng Target; internal float? Zoom; internal LatLngBounds Bounds;
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate { Target = latLng, Zoom = zoom };
        /// <summary>
        /// Padding is ignored and the zoom comes from the box alone via FitZoom; Google fits the
        /// bounds, less padding, into the view's pixel size.
        /// </summary>
        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate { Bounds = bounds, Target = bounds.Center };
    }

    public class GoogleMap : Java.Lang.Object
    {
        readonly List<Marker> _markers = new List<Marker>();
        readonly List<Polyline> _polylines = new List<Polyline>();
        int _nextId;

        internal GoogleMap() { lock (Device.Maps) Device.Maps.Add(this); }

        public UiSettings UiSettings { get; } = new UiSettings();
        public bool MyLocationEnabled { get; set; }
        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2);
        public IReadOnlyList<Marker> Markers { get { lock (_markers) return _markers.ToList(); } }
        public IReadOnlyList<Polyline> Polylines { get { lock (_polylines) return _polylines.ToList(); } }

        public event EventHandler<MyLocationChangeEventArgs> MyLocationChange;
        public event EventHandler<CameraChangeEventArgs> CameraChange;
        public event EventHandler<MarkerClickEventArgs> MarkerClick;
        public event EventHandler<MapClickEventArgs> MapClick;

        public Marker AddMarker(MarkerOptions options)
        {
            var m = new Marker(this, "m" + _nextId++, options);
            lock (_markers) _markers.Add(m);
            return m;
        }

        public Polyline AddPolyline(PolylineOptions options)
        {
            var p = new Polyline(this, "pl" + _nextId++, options);
            lock (_polylines) _polylines.Add(p);
            return p;
        }

        internal void Remove(Marker m) { lock (_markers) _markers.Remove(m); }
        internal void Remove(Polyline p) { lock (_polylines) _polylines.Remove(p); }

        public void MoveCamera(CameraUpdate update) => SetCamera(update);
        /// <summary>
        /// No animation: the camera jumps and CameraChange fires before the call returns, where
        /// Google moves it over time.
        /// </summary>
        public void AnimateCamera(CameraUpdate update) => SetCamera(update);

        void SetCamera(CameraUpdate u)
        {
            var zoom = u.Zoom ?? (u.Bounds != null ? u.Bounds.FitZoom() : CameraPosition.Zoom);
            MoveTo(new CameraPosition(u.Target ?? CameraPosition.Target, zoom));
        }

        /// <summary>The camera moved (by code or by the user's gesture): CameraChange is raised.</summary>
        public void MoveTo(CameraPosition position)
        {
            CameraPosition = position;
            CameraChange?.Invoke(this, new CameraChangeEventArgs(position));
        }

        /// <summary>The user tapped a marker: MarkerClick, or the info window opens when nobody handles it.</summary>
        public void TapMarker(Marker marker)
        {
            // Handled is never read, so any MarkerClick handler keeps the info window shut even
            // when it sets Handled to false, which on Android lets the default run: the camera
            // centres on the marker and its window opens; the unhandled case here opens the window
            // without moving the camera.
            if (MarkerClick != null) MarkerClick(this, new MarkerClickEventArgs(marker));
            else marker.ShowInfoWindow();
        }

        /// <summary>The user tapped the map away from markers: open info windows close, MapClick is raised.</summary>
        public void TapMap(LatLng point)
        {
            foreach (var m in Markers) m.HideInfoWindow();
            MapClick?.Invoke(this, new MapClickEventArgs(point));
        }

        /// <summary>The location layer got a new fix; only raised while MyLocationEnabled.</summary>
        internal void OnMyLocation(Locations.Location location)
        {
            if (MyLocationEnabled) MyLocationChange?.Invoke(this, new MyLocationChangeEventArgs(location));
        }

        public class MyLocationChangeEventArgs : EventArgs { public MyLocationChangeEventArgs(Locations.Location l) { Location = l; } public Locations.Location Location { get; } }
        public class CameraChangeEventArgs : EventArgs { public CameraChangeEventArgs(CameraPosition p) { Position = p; } public CameraPosition Position { get; } }
        public class MarkerClickEventArgs : EventArgs { public MarkerClickEventArgs(Marker m) { Marker = m; } public Marker Marker { get; } public bool Handled { get; set; } = true; }
        public class MapClickEventArgs : EventArgs { public MapClickEventArgs(LatLng p) { Point = p; } public LatLng Point { get; } }
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        /// <summary>
        /// Values are stored as given; Google's LatLng clamps latitude to -90..90 and wraps
        /// longitude into -180..180.
        /// </summary>
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() => FormattableString.Invariant($"({Latitude:0.######},{Longitude:0.######})");
    }

    public class LatLngBounds : Java.Lang.Object
    {
        public LatLng Southwest { get; private set; }
        public LatLng Northeast { get; private set; }
        public LatLng Center => new LatLng((Southwest.Latitude + Northeast.Latitude) / 2, (Southwest.Longitude + Northeast.Longitude) / 2);
        /// <summary>
        /// Zoom is log2 of 360 over the larger span in degrees, clamped to 2..21: a box 1 degree
        /// across gives about 8.49, one 0.01 across about 15.1.
        /// </summary>
        internal float FitZoom()
        {
            var span = Math.Max(Math.Max(Northeast.Latitude - Southwest.Latitude, Northeast.Longitude - Southwest.Longitude), 1e-6);
            return (float)Math.Min(21, Math.Max(2, Math.Log(360 / span, 2)));
        }

        public class Builder : Java.Lang.Object
        {
            readonly List<LatLng> _points = new List<LatLng>();
            public Builder Include(LatLng point) { _points.Add(point); return this; }
            public LatLngBounds Build()
            {
                // Plain minimum and maximum, so points either side of the 180th meridian give a
                // box spanning the long way round; Google's builder takes the narrower span across
                // it.
                if (_points.Count == 0) throw new InvalidOperationException("no included points");
                return new LatLngBounds
                {
                    Southwest = new LatLng(_points.Min(p => p.Latitude), _points.Min(p => p.Longitude)),
                    Northeast = new LatLng(_points.Max(p => p.Latitude), _points.Max(p => p.Longitude)),
                };
            }
        }
    }

    public class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom) { Target = target; Zoom = zoom; }
        public LatLng Target { get; }
        public float Zoom { get; }
    }

    public class BitmapDescriptor : Java.Lang.Object { internal string Name; public override string ToString() => Name; }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor { Name = ResourceTable.Name(resourceId).Name ?? resourceId.ToString() };
    }

    public class MarkerOptions : Java.Lang.Object
    {
        internal string Title, Snippet; internal LatLng Position; internal BitmapDescriptor Icon;
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
        public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }
        /// <summary>
        /// The anchor is dropped; markers here keep none.
        /// </summary>
        public MarkerOptions Anchor(float u, float v) => this;
    }

    public class Marker : Java.Lang.Object
    {
        readonly Maps.GoogleMap _map;
        internal Marker(Maps.GoogleMap map, string id, MarkerOptions o) { _map = map; Id = id; Title = o.Title; Snippet = o.Snippet; Position = o.Position; Icon = o.Icon?.Name; }
        public string Id { get; }
        public string Title { get; set; }
        public string Snippet { get; set; }
        public LatLng Position { get; set; }
        public string Icon { get; }
        public bool IsInfoWindowShown { get; private set; }
        /// <summary>One info window at a time on a map.</summary>
        public void ShowInfoWindow() { foreach (var m in _map.Markers) m.IsInfoWindowShown = false; IsInfoWindowShown = true; }
        public void HideInfoWindow() => IsInfoWindowShown = false;
        public void Remove() => _map.Remove(this);
    }

    public class PolylineOptions : Java.Lang.Object
    {
        internal readonly List<LatLng> Points = new List<LatLng>(); internal int Color; internal float Width;
        public PolylineOptions InvokeColor(int color) { Color = color; return this; }
        public PolylineOptions InvokeWidth(float width) { Width = width; return this; }
        public PolylineOptions Add(params LatLng[] points) { Points.AddRange(points); return this; }
    }

    public class Polyline : Java.Lang.Object
    {
        readonly Maps.GoogleMap _map;
        internal Polyline(Maps.GoogleMap map, string id, PolylineOptions o) { _map = map; Id = id; Points = o.Points.ToList(); Color = o.Color; Width = o.Width; }
        public string Id { get; }
        public IList<LatLng> Points { get; }
        public int Color { get; }
        public float Width { get; }
        public void Remove() => _map.Remove(this);
    }
}

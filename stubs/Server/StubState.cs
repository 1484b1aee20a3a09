// Stands in for the app's backend: what the stand-in server keeps between calls (security keys, positions, favourites, questionnaire answers, mails).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Renbevio.Client.Transport;
using U = Renbevio.Client.User;

namespace Renbevio.Stubs.Server
{
    public class StoredMail
    {
        public DateTime Received { get; set; }
        public string From { get; set; }
        public List<string> To { get; set; }
        public string Data { get; set; }
    }

    public class StubState
    {
        public const string BaseUrl = "http://files.example/projet/MyRide/";
        public const int Radius = 500;
        public Feed Feed { get; } = Feed.Load();
        readonly object _lock = new object();
        readonly Dictionary<string, byte[]> _keys = new Dictionary<string, byte[]>();
        readonly Dictionary<string, string> _devices = new Dictionary<string, string>();
        readonly Dictionary<string, List<U.User_Reported_Position>> _positions = new Dictionary<string, List<U.User_Reported_Position>>();
        readonly Dictionary<string, List<U.Favorite_Item>> _favorites = new Dictionary<string, List<U.Favorite_Item>>();
        readonly List<(string device, Questionnaire_Response answer)> _answers = new List<(string, Questionnaire_Response)>();
        readonly List<StoredMail> _mails = new List<StoredMail>();

        /// <summary>The security key of a device (IMEI), made on its first login.</summary>
        public byte[] Login(string imei)
        {
            lock (_lock)
            {
                if (!_keys.TryGetValue(imei, out var key))
                {
                    key = RandomNumberGenerator.GetBytes(16);
                    _keys[imei] = key;
                    _devices[Convert.ToBase64String(key)] = imei;
                }
                return key;
            }
        }

        /// <summary>The device (IMEI) a security key was given to; an unknown key stands for itself.</summary>
        public string Device(byte[] key)
        {
            if (key == null) return "";
            var k = Convert.ToBase64String(key);
            lock (_lock) return _devices.TryGetValue(k, out var d) ? d : k;
        }

        public void AddPositions(string device, IEnumerable<U.User_Reported_Position> pos)
        {
            lock (_lock)
            {
                if (!_positions.TryGetValue(device, out var l)) _positions[device] = l = new List<U.User_Reported_Position>();
                l.AddRange(pos.Where(p => p != null));
            }
        }

        public List<U.User_Reported_Position> Positions(string device)
        {
            lock (_lock) return _positions.TryGetValue(device, out var l) ? l.ToList() : new List<U.User_Reported_Position>();
        }

        public List<U.Favorite_Item> Favorites(string device)
        {
            lock (_lock) return _favorites.TryGetValue(device, out var l) ? l.ToList() : new List<U.Favorite_Item>();
        }

        static string FavKey(U.Favorite_Item f) => f == null ? null
            : f.Item_Type + "|" + (f.Route_Stop == null ? "" : $"{f.Route_Stop.Agency_ID}/{f.Route_Stop.Internal_Route_ID}/{f.Route_Stop.Internal_Stop_ID}")
            + "|" + (f.Trip == null ? "" : $"{f.Trip.Origin?.Name}/{f.Trip.Origin?.Position?.Lat}/{f.Trip.Origin?.Position?.Lon}>{f.Trip.Destination?.Name}/{f.Trip.Destination?.Position?.Lat}/{f.Trip.Destination?.Position?.Lon}");

        public bool AddFavorite(string device, U.Favorite_Item f)
        {
            if (f == null) return false;
            lock (_lock)
            {
                if (!_favorites.TryGetValue(device, out var l)) _favorites[device] = l = new List<U.Favorite_Item>();
                if (!l.Any(x => FavKey(x) == FavKey(f))) l.Add(f);
                return true;
            }
        }

        public bool RemoveFavorite(string device, U.Favorite_Item f)
        {
            lock (_lock) return f != null && _favorites.TryGetValue(device, out var l) && l.RemoveAll(x => FavKey(x) == FavKey(f)) > 0;
        }

        public bool IsFavorite(string device, int routeId, int stopId) =>
            Favorites(device).Any(f => f.Route_Stop != null && f.Route_Stop.Internal_Route_ID == routeId && (stopId < 0 || f.Route_Stop.Internal_Stop_ID == stopId));

        public void AddAnswers(string device, IEnumerable<Questionnaire_Response> answers)
        {
            lock (_lock) _answers.AddRange(answers.Select(a => (device, a)));
        }

        public List<(string device, Questionnaire_Response answer)> Answers
        {
            get { lock (_lock) return _answers.ToList(); }
        }

        public void AddMail(StoredMail m) { lock (_lock) _mails.Add(m); }

        public List<StoredMail> Mails
        {
            get { lock (_lock) return _mails.ToList(); }
        }
    }
}

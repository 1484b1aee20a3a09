/*
 * Keeps the session with the user server and pushes the user's position to it in a loop.
 * GetSecurityId logs in lazily and caches the id, and every other server call goes through it.
 * SetUserPosition waits until SubscribeToMapMoving has resolved the map service, then runs while
 * the flag set by StartPositioning stays true, sending collected positions and refreshing nearby
 * items. Results are stored on the UserClient and exposed through getters, and events are relayed
 * from the client or raised after a nearby-items refresh.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renbevio.Business.Services;
using Renbevio.Client;
using Renbevio.Client.User;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using MvvmCross.Platform;

namespace Renbevio.Business.BP
{
    public class UserService : IUserService
    {
        private UserClient _client;

        private IMapService _mapService;

        private bool _positioningStarted;
        private bool _isFakeGPS;
        private byte[] _securityId;

        private bool _favUpdateCompleted, _favUpdateSuccess;

        public UserService()
        {
            _client = new UserClient();
            // The lambdas look up this service's events when they fire, so subscribers added after
            // construction still receive the client's updates.
            _client.TickersUpdated += (sender, e) => TickersUpdated(sender, e);
            _client.GeneralItemsUpdated += (sender, e) => GeneralItemsUpdated(sender, e);
            _client.FavoriteUpdated += (sender, e) =>
            {
                _favUpdateCompleted = true;
                _favUpdateSuccess = e.IsSuccess;
            };
        }

        public async Task<byte[]> GetSecurityId()
        {
            if (_securityId == null)
            {
                var env = Mvx.Resolve<IEnvironmentService>();

                // Retries the login every 2 seconds until the client returns a non-null id; the
                // delay also runs once after a successful login before returning.
                while (_securityId == null)
                {
                    _securityId = await _client.Login(env.GetIMEI(), env.GetVersion());
                    await Task.Delay(2000);
                }
            }

            return _securityId;
        }

        public void SubscribeToMapMoving()
        {
            _mapService = Mvx.Resolve<IMapService>();
            _mapService.MapMoved += async (sender, e) =>
            {
                await GetItemsAround();
            };
        }

        public async Task SetUserPosition()
        {
            // Polls once a second until SubscribeToMapMoving has set the map service, since every
            // step below depends on it.
            while (_mapService == null)
            {
                await Task.Delay(1000);
            }

            while (_positioningStarted)
            {
                var securityId = await GetSecurityId();

                // Tickers
                await _client.GetTickers(securityId);

                var collectedPos = _mapService.GetCollectedPos();
                var currentPos = _mapService.GetUserPos();

                if (collectedPos != null && currentPos != null)
                {
                    await _client.SetUserPosition(securityId, currentPos, collectedPos, 500);
                    // Collected positions are cleared only after they were sent, so the next pass
                    // sends only positions gathered since then.
                    _mapService.CleanCollectedPositions();

                    await GetItemsAround();

                    // The pause between successful passes is the server-provided timing in
                    // milliseconds; when either position is missing, the loop retries after half a
                    // second instead.
                    await Task.Delay(GetClientTimings());
                }
                else
                {
                    await Task.Delay(500);
                }
            }
        }

        public async Task GetItemsAround()
        {
            var mapCenterPos = _mapService.GetMapCenterPos();
            var currentPos = _mapService.GetUserPos();

            if (mapCenterPos != null && currentPos != null)
            {
                var securityId = await GetSecurityId();
                General_Position gPos = new General_Position()
                {
                    Lat = mapCenterPos.Lat,
                    Lon = mapCenterPos.Lon
                };

                await _client.GetGeneralItems(securityId, gPos);
                await _client.GetRoutesAround(securityId, gPos);

                // Compares the map centre read now with the one used for the requests; with
                // 45.1/5.7 sent and 45.2/5.7 now, no event is raised, and the MapMoved handler
                // starts the next refresh.
                General_Position newMapPos = _mapService.GetMapCenterPos();
                if (!(newMapPos.Lat.Equals(gPos.Lat)
                    && newMapPos.Lon.Equals(gPos.Lon)))
                {
                    // Map has been moved while client was updating service
                    // Don't send ObjectsUpdated event to allow new start of GetItemsAround();
                    return;
                }

                // items updated on server site
                ObjectsUpdated(this, new BoolEventArgs(true));
            }
        }

        public void StartPositioning()
        {
            _positioningStarted = true;
        }

        public void StopPositioning()
        {
            _positioningStarted = false;
        }

        public void SetFakeGPS(bool isFake)
        {
            _isFakeGPS = isFake;
        }

        public bool IsFakeGPS()
        {
            return _isFakeGPS;
        }

        public User_Reported_Position GetCurrentPos()
        {
            return _mapService.GetUserPos();
        }

        public List<Msg_Ticker> GetTickers()
        {
            return _client.Tickers;
        }

        public List<Public_Transport_Near_By_Route> GetRoutes()
        {
            return _client.Routes;
        }

        public List<General_Arround_Object> GetGeneralObjects()
        {
            return _client.GeneralObjects;
        }

        public string GetBaseUrl()
        {
            return _client.BaseUrl;
        }

        /// <summary>
        /// Clears the result flags, then returns whatever the FavoriteUpdated handler has set by
        /// the time the add or remove call completes.
        /// </summary>
        public async Task<bool> ToggleFavorite(Favorite_Item fav, bool toAdd)
        {
            _favUpdateCompleted = false;
            _favUpdateSuccess = false;

            var securityId = await GetSecurityId();

            if (toAdd)
            {
               await _client.AddToFavorite(securityId, fav);
            }
            else
            {
                await _client.RemoveFromFavorite(securityId, fav);
            }

            return _favUpdateSuccess;
        }

        public int GetClientTimings()
        {
            // SetTimings is treated as seconds, so a value of 5 gives 5000 ms.
            return _client.SetTimings * 1000;
        }

        public event System.EventHandler<BoolEventArgs> ObjectsUpdated;
        public event System.EventHandler<BoolEventArgs> TickersUpdated;
        public event System.EventHandler<BoolEventArgs> GeneralItemsUpdated;
    }
}

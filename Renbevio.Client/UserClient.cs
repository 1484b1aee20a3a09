/*
 * Talks to the user service: each guarded operation checks the security id, then server state, and
 * returns without doing anything if either check fails. Fetch methods store their result in a
 * public list property and turn a faulted service call into null instead of an exception. Two of
 * the three fetch methods then raise an event whose flag says whether data arrived. CheckServerOK
 * decides server state from BaseUrl and pings the service while BaseUrl is null.
 */
using Renbevio.Client.User;
using Renbevio.Common;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Renbevio.Client
{
    public partial class UserClient : BaseClient
    {
        #region Properties
        internal iGARLATOR_User _proxy { get; private set; }
        public List<Msg_Ticker> Tickers { get; set; }
        public List<Public_Transport_Near_By_Route> Routes { get; set; }
        public List<General_Arround_Object> GeneralObjects { get; set; }
        public string BaseUrl { get; set; }
        public short CollectTimings { get; set; }
        public short SetTimings { get; set; }

        #endregion
        #region Constructor

        public UserClient()
        {
            this.InitializeServiceClient();

            this.CollectTimings = 5;
            this.SetTimings = 50;

        }

        #endregion
        #region fields

        byte[] _securityId;
        #endregion
        #region properties

        const string TARGET_DB = "BCTN";

        public string TargetDB
        {
            get { return TARGET_DB; }
        }
        #endregion
        #region methods
        private void InitializeServiceClient()
        {
            //create the endpointaddress
            BasicHttpBinding binding = CreateBasicHttp();
            // The endpoint is built from the shared host, the service path, TargetServer and a
            // final User segment.
            EndpointAddress pointaddress = new System.ServiceModel.EndpointAddress("http://" + BaseClient.TARGET_IP + "/GarlaTor_Services/" + TargetServer + "/User");
            _proxy = new iGARLATOR_UserClient(binding, pointaddress);
        }
        #region Login
        public async Task<byte[]> Login(string IMEI, string Version)
        {
            // Pings only while BaseUrl is null. The return value of CheckServerOK is ignored, so
            // login goes ahead whatever it reports.
            if (BaseUrl == null)
                await CheckServerOK();


            return
                await System_Login_ResponseAsync(IMEI, Version);

        }
        #endregion
        #region position
        public async Task SetUserPosition(byte[] securityId, User_Reported_Position lastPosition, List<User_Reported_Position> positions, int distance = 500)
        {
            // The || short-circuits, so the server check and its possible ping run only when the
            // security id passes.
            if (!await CheckSecurityId(securityId) ||
                !await CheckServerOK()) return;

            await _proxy.Set_User_Positions_ToAsync(securityId, lastPosition, positions, distance);
        }
        #endregion
        #region  tickers
        const int TICKER_RETRIES = 5;
        public async Task GetTickers(byte[] securityId)
        {
            if (!await CheckSecurityId(securityId) ||
                !await CheckServerOK()) return;
            // Awaiting the continuation yields the ticker list. Only a faulted call becomes null,
            // so a null list means the fetch failed and the event below carries false.
            this.Tickers = await _proxy.Get_User_TickersAsync(securityId, true).ContinueWith(x =>
            {
                if (x.IsFaulted) //no tickers on failure
                {
                    return null;
                }

                return x.Result;

            });

            if (TickersUpdated != null)
                TickersUpdated(this, new BoolEventArgs(this.Tickers != null));
        }

        #endregion
        #region Arround the user
        public async Task GetGeneralItems(byte[] securityId, General_Position position)
        {
            if (!await CheckSecurityId(securityId) ||
                   !await CheckServerOK()) return;


            // Asks only for bus-stop items by passing that enum value cast to byte, with 500 and
            // false as the remaining fixed arguments.
            this.GeneralObjects = await _proxy.Get_General_Arround_Items_ByTypeAsync(securityId, (byte)enum_GAO_TYPE.Bus_Stop, position, 500, false).ContinueWith(x =>
            {
                if (x.IsFaulted) //no items on failure
                {
                    return null;
                }

                return x.Result;
            });


            if (GeneralItemsUpdated != null)
                GeneralItemsUpdated(this, new BoolEventArgs(this.GeneralObjects != null));
        }

        public async Task GetRoutesAround(byte[] securityId, General_Position position)
        {
            if (!await CheckSecurityId(securityId) ||
                !await CheckServerOK()) return;

            // Uses the same null-on-fault pattern as GetTickers but raises no event, so callers
            // must read Routes after awaiting.
            this.Routes = await _proxy.Get_Public_Transport_Near_By_RoutesAsync(securityId, position, 500).ContinueWith(x =>
            {
                if (x.IsFaulted) //no routes on failure
                {
                    return null;
                }

                return x.Result;
            });
        }
        #endregion
        #region favorite
        public async Task AddToFavorite(byte[] securityId, Favorite_Item fav)
        {
            if (!await CheckSecurityId(securityId) ||
               !await CheckServerOK()) return;


            // FavoriteUpdated fires only when the service returns true, and its flag is then
            // always true. A false reply raises no event.
            if (await _proxy.Insert_To_User_FavoriteAsync(securityId, fav))
            {

                if (FavoriteUpdated != null)
                    FavoriteUpdated(this, new BoolEventArgs(true));
            }
        }

        public async Task RemoveFromFavorite(byte[] securityId, Favorite_Item fav)
        {
            if (!await CheckSecurityId(securityId) ||
               !await CheckServerOK()) return;
            if (await _proxy.Remove_From_User_FavoriteAsync(securityId, fav))
            {
                if (FavoriteUpdated != null)
                    FavoriteUpdated(this, new BoolEventArgs(true));
            }
        }
        #endregion
        public async Task<bool> CheckServerOK()
        {
            // The ping result is discarded, and only BaseUrl decides the flag. The flag becomes
            // true once BaseUrl is non-null and is never cleared here. While BaseUrl stays null,
            // this returns the flag's earlier value, which starts as false in BaseClient.
            if (BaseUrl == null)
                await _proxy.GarlaTor_PingAsync();

            if (BaseUrl != null)
                this._serverOk = true;

            return _serverOk;
        }
        #endregion
        #region eventhandling

        public event EventHandler<BoolEventArgs> TickersUpdated;
        public event EventHandler<BoolEventArgs> GeneralItemsUpdated;
        public event EventHandler<BoolEventArgs> FavoriteUpdated;
        #endregion

    }

}

// Stands in for the app's backend: the SOAP User service (iGARLATOR_User at /GarlaTor_Services/kotol/User), the operations the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using U = Renbevio.Client.User;

namespace Renbevio.Stubs.Server
{
    [ServiceContract(Namespace = "http://transit-services.example/GarlaTor_Services", Name = "iGARLATOR_User")]
    public interface IUserService
    {
        const string A = "http://transit-services.example/GarlaTor_Services/iGARLATOR_User/";

        [OperationContract(Action = A + "Server_OK", ReplyAction = A + "Server_OKResponse")]
        bool Server_OK();

        [OperationContract(Action = A + "M_User_Login", ReplyAction = A + "M_User_LoginResponse")]
        U.System_Login_Response M_User_Login(U.System_Login_Request Login_Data);

        [OperationContract(Action = A + "M2_Set_User_Position_Compressed", ReplyAction = A + "M2_Set_User_Position_CompressedResponse")]
        void M2_Set_User_Position_Compressed(byte[] SecurityID, U.User_Reported_Position Last_position, List<U.User_Reported_Position> Positions);

        [OperationContract(Action = A + "M_Add_User_Favorites", ReplyAction = A + "M_Add_User_FavoritesResponse")]
        bool M_Add_User_Favorites(byte[] SecurityID, U.Favorite_Item Favorite);

        [OperationContract(Action = A + "M_Remove_User_Favorites", ReplyAction = A + "M_Remove_User_FavoritesResponse")]
        bool M_Remove_User_Favorites(byte[] SecurityID, U.Favorite_Item Favorite);

        [OperationContract(Action = A + "Get_All_Tickers", ReplyAction = A + "Get_All_TickersResponse")]
        List<U.Msg_Ticker> Get_All_Tickers(byte[] SecurityID);

        [OperationContract(Action = A + "Get_General_Items", ReplyAction = A + "Get_General_ItemsResponse")]
        List<U.General_Arround_Object> Get_General_Items(byte[] SecurityID, U.General_Position Position);

        [OperationContract(Action = A + "Get_Routes_Around_Compressed", ReplyAction = A + "Get_Routes_Around_CompressedResponse")]
        List<U.Public_Transport_Near_By_Route> Get_Routes_Around_Compressed(byte[] SecurityID, U.General_Position Position);
    }

    public class UserService : IUserService
    {
        readonly StubState S;
        public UserService(StubState s) { S = s; }

        public bool Server_OK() => true;

        public U.System_Login_Response M_User_Login(U.System_Login_Request Login_Data)
        {
            if (string.IsNullOrEmpty(Login_Data?.IMEI))
                return new U.System_Login_Response { Logged_In = false, Error_Data = "IMEI missing" };
            var key = S.Login(Login_Data.IMEI);
            return new U.System_Login_Response
            {
                Logged_In = true,
                SecurityID_KEY = key,
                SecurityID = S.Feed.agencies.ToDictionary(a => a.id, a => key),
                Reference_URL = StubState.BaseUrl,
                Collect_User_Position_In_Seconds = 5,
                Set_User_Position_In_Seconds = 30,
                Default_Agency_ID = S.Feed.agencies[0].id,
                Default_Search_Radius_in_Meters = StubState.Radius
            };
        }

        public void M2_Set_User_Position_Compressed(byte[] SecurityID, U.User_Reported_Position Last_position, List<U.User_Reported_Position> Positions)
        {
            var all = (Positions ?? new List<U.User_Reported_Position>()).ToList();
            if (Last_position != null && !all.Any(p => p.Lat == Last_position.Lat && p.Lon == Last_position.Lon && p.GPS_Time == Last_position.GPS_Time))
                all.Add(Last_position);
            S.AddPositions(S.Device(SecurityID), all);
        }

        public bool M_Add_User_Favorites(byte[] SecurityID, U.Favorite_Item Favorite) => S.AddFavorite(S.Device(SecurityID), Favorite);

        public bool M_Remove_User_Favorites(byte[] SecurityID, U.Favorite_Item Favorite) => S.RemoveFavorite(S.Device(SecurityID), Favorite);

        public List<U.Msg_Ticker> Get_All_Tickers(byte[] SecurityID) =>
            S.Feed.tickers.Select(t => new U.Msg_Ticker { Ticker_ID = t.id, Ticker_Type = t.type, Ticker_Color = t.color, Ticker_Text = t.text }).ToList();

        public List<U.General_Arround_Object> Get_General_Items(byte[] SecurityID, U.General_Position Position)
        {
            if (Position == null) return new List<U.General_Arround_Object>();
            return S.Feed.places
                .Select(p => (p, d: Geo.Dist(Position.Lat, Position.Lon, p.lat, p.lon)))
                .Where(x => x.d <= 2 * StubState.Radius).OrderBy(x => x.d)
                .Select(x => Build.Set(new U.General_Arround_Object(), new
                {
                    Item_ID = x.p.id,
                    Internal_Agency_ID = x.p.agency,
                    Item_Type = x.p.type,
                    Name = x.p.name,
                    Description = S.Feed.NearestStreet(x.p.lat, x.p.lon).street.name,
                    Info = x.p.info,
                    Position = new[] { x.p.lat, x.p.lon },
                    Distance_From_Me = (int)Math.Round(x.d)
                })).ToList();
        }

        public List<U.Public_Transport_Near_By_Route> Get_Routes_Around_Compressed(byte[] SecurityID, U.General_Position Position)
        {
            var res = new List<U.Public_Transport_Near_By_Route>();
            if (Position == null) return res;
            var dev = S.Device(SecurityID);
            var now = DateTime.Now;
            // One entry per route: a stop served in both directions carries the times of each.
            foreach (var route in S.Feed.Patterns.GroupBy(p => p.Route.id))
            {
                var stops = new Dictionary<int, U.Near_By_Route_Stop>();
                Pattern first = null;
                foreach (var p in route)
                    for (int k = 0; k < p.Stops.Length - 1; k++) // no boarding at the last stop
                    {
                        double d = Geo.Dist(Position.Lat, Position.Lon, p.Stops[k].lat, p.Stops[k].lon);
                        if (d > StubState.Radius) continue;
                        first ??= p;
                        if (!stops.TryGetValue(p.Stops[k].id, out var st))
                        {
                            st = Build.Stop<U.Near_By_Route_Stop>(S, p, k, S.IsFavorite(dev, p.Route.id, p.Stops[k].id));
                            st.Distance_From_Me = Math.Round(d, 1);
                            st.Shape_ID = p.ShapeId;
                            st.Annoucments = new List<string>();
                            st.Stop_Timig = new List<U.Stop_Timing_Data>();
                            stops[p.Stops[k].id] = st;
                        }
                        st.Stop_Timig.Add(new U.Stop_Timing_Data
                        {
                            Headsign = p.Sign,
                            Timing = p.Next(k, now).Take(3).Select(n => new U.Stop_Timing_Data.Route_Stop_Arrival_Item
                            {
                                Schdule_Time = n.at,
                                Real_Time = n.at,
                                Real_Time_Comment = "",
                                Real_Time_Next_Arrival_Countdown = (int)Math.Ceiling((n.at - now).TotalMinutes) + " min",
                                Trip_ID = p.TripId(n.start)
                            }).ToList()
                        });
                    }
                if (first == null) continue;
                var r = Build.Route<U.Public_Transport_Near_By_Route>(S, first, now);
                r.Stops_Arround = stops.Values.OrderBy(x => x.Distance_From_Me).ToList();
                res.Add(r);
            }
            return res.OrderBy(r => r.Stops_Arround[0].Distance_From_Me).ToList();
        }
    }
}

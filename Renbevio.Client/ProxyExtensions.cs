/*
 * Wraps the generated Begin/End operations of the user and public-transport contracts as
 * Task-returning extension methods through Task.Factory.FromAsync. Separate helpers decode and
 * encode the compressed byte payloads that several of these operations return or take. Login and
 * ping catch only communication and timeout exceptions, turning them into null and false, and
 * every other call lets its failure reach the awaiting caller. Sending questionnaire results is
 * the one call that decodes a payload before it goes out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Renbevio.Client.Transport;
using Renbevio.Client.User;
using TransportPosition = Renbevio.Client.Transport.General_Position;
using TransportRoute = Renbevio.Client.Transport.Public_Transport_Route;
using UserPosition = Renbevio.Client.User.General_Position;

namespace Renbevio.Client
{
    /// <summary>
    /// The Task calls that the clients make, each joined onto the generated contract's
    /// Begin/End pair of the operation that serves it. Arguments that the operation does not
    /// take (radius, flags) are not sent.
    /// </summary>
    public static class UserProxyExtensions
    {
        /// <summary>
        /// The login of a device, or null when the server cannot be reached.
        /// </summary>
        public static async Task<System_Login_Response> M_User_LoginAsync(this iGARLATOR_User proxy, string imei, string version)
        {
            // The IMEI is also sent as the profile ID because the request asks to be authenticated
            // by profile ID. The login time comes from the device's local clock.
            var request = new System_Login_Request
            {
                IMEI = imei,
                Profile_ID = imei,
                Authentication_Metod = System_Login_RequestAuthentication_Method_Type.By_Profile_ID,
                Application_Version = version,
                User_Login_Time = DateTime.Now
            };
            // Only CommunicationException and TimeoutException are turned into null; an exception
            // of any other type still propagates to the caller.
            try
            {
                return await Task.Factory.FromAsync(proxy.BeginM_User_Login, proxy.EndM_User_Login, request, null);
            }
            catch (Exception e) when (e is CommunicationException || e is TimeoutException)
            {
                return null;
            }
        }

        /// <summary>
        /// Whether the server answers; false when it cannot be reached.
        /// </summary>
        public static async Task<bool> GarlaTor_PingAsync(this iGARLATOR_User proxy)
        {
            try
            {
                // Passes no operation arguments, only the Begin/End pair and a null state. An
                // unreachable server yields false rather than an exception.
                return await Task.Factory.FromAsync(proxy.BeginServer_OK, proxy.EndServer_OK, null);
            }
            catch (Exception e) when (e is CommunicationException || e is TimeoutException)
            {
                return false;
            }
        }

        public static Task Set_User_Positions_ToAsync(this iGARLATOR_User proxy, byte[] securityId, User_Reported_Position last, List<User_Reported_Position> positions, int distance)
        {
            // Only the key, the last position and the batch reach the operation; distance is
            // accepted but not sent.
            return Task.Factory.FromAsync(proxy.BeginM2_Set_User_Position_Compressed, proxy.EndM2_Set_User_Position_Compressed, securityId, last, positions, null);
        }

        public static Task<List<Msg_Ticker>> Get_User_TickersAsync(this iGARLATOR_User proxy, byte[] securityId, bool all)
        {
            // all is accepted but not sent, since the operation takes only the key.
            return Task.Factory.FromAsync(proxy.BeginGet_All_Tickers, proxy.EndGet_All_Tickers, securityId, null);
        }

        public static Task<List<User.General_Arround_Object>> Get_General_Arround_Items_ByTypeAsync(this iGARLATOR_User proxy, byte[] securityId, byte type, UserPosition position, int radius, bool all)
        {
            // Only the key and the position reach the operation, so type, radius and all leave the
            // request unchanged.
            return Task.Factory.FromAsync(proxy.BeginGet_General_Items, proxy.EndGet_General_Items, securityId, position, null);
        }

        public static Task<List<Public_Transport_Near_By_Route>> Get_Public_Transport_Near_By_RoutesAsync(this iGARLATOR_User proxy, byte[] securityId, UserPosition position, int radius)
        {
            // radius is not sent, so the area covered is whatever the operation itself uses.
            return Task.Factory.FromAsync(proxy.BeginGet_Routes_Around_Compressed, proxy.EndGet_Routes_Around_Compressed, securityId, position, null);
        }

        public static Task<bool> Insert_To_User_FavoriteAsync(this iGARLATOR_User proxy, byte[] securityId, Favorite_Item favorite)
        {
            // The bool is the operation's own answer. A failed call surfaces as a faulted task,
            // not as false, and the same holds for the removal below.
            return Task.Factory.FromAsync(proxy.BeginM_Add_User_Favorites, proxy.EndM_Add_User_Favorites, securityId, favorite, null);
        }

        public static Task<bool> Remove_From_User_FavoriteAsync(this iGARLATOR_User proxy, byte[] securityId, Favorite_Item favorite)
        {
            return Task.Factory.FromAsync(proxy.BeginM_Remove_User_Favorites, proxy.EndM_Remove_User_Favorites, securityId, favorite, null);
        }
    }

    public static class TransportProxyExtensions
    {
        /// <summary>
        /// The Begin method takes date before fullInfo, the reverse of this method's parameter
        /// order.
        /// </summary>
        public static Task<byte[]> GarlaTor_Get_Flatten_RoutesAsync(this iGARLATOR_Public_Transport_Consumer proxy, byte[] securityId, bool fullInfo, DateTime date)
        {
            return Task.Factory.FromAsync(proxy.BeginM_Get_Full_Flat_Routes_List_Compressed, proxy.EndM_Get_Full_Flat_Routes_List_Compressed, securityId, date, fullInfo, null);
        }

        public static Task<byte[]> GarlaTor_Get_Route_FullInfoAsync(this iGARLATOR_Public_Transport_Consumer proxy, byte[] securityId, TransportRoute route, string shapeId)
        {
            return Task.Factory.FromAsync(proxy.BeginM_Get_Public_Transport_Route_Details_Compressed, proxy.EndM_Get_Public_Transport_Route_Details_Compressed, securityId, route, shapeId, null);
        }

        public static Task<byte[]> GarlaTor_Get_Route_ScheduleAsync(this iGARLATOR_Public_Transport_Consumer proxy, byte[] securityId, TransportRoute route, DateTime date)
        {
            return Task.Factory.FromAsync(proxy.BeginM_Get_Public_Transport_Route_Schedule_Compressed, proxy.EndM_Get_Public_Transport_Route_Schedule_Compressed, securityId, route, date, null);
        }

        public static Task<byte[]> GarlaTor_Get_ReportsAsync(this iGARLATOR_Public_Transport_Consumer proxy, byte[] securityId)
        {
            return Task.Factory.FromAsync(proxy.BeginM_Get_Questions_compressed, proxy.EndM_Get_Questions_compressed, securityId, null);
        }

        /// <summary>
        /// The results travel compressed up to here and are handed to the operation as the
        /// responses they hold.
        /// </summary>
        public static Task<bool> GarlaTor_Set_Questionaire_ResultsAsync(this iGARLATOR_Public_Transport_Consumer proxy, byte[] securityId, byte[] results)
        {
            // Decoding runs before any task is created, so bytes that cannot be deserialized throw
            // straight from this call instead of faulting the returned task. The decoded array is
            // turned into a list before it is passed to the operation.
            var reported = RenbevioSerializer.DeSerialize<Questionnaire_Response[]>(results).ToList();
            return Task.Factory.FromAsync(proxy.BeginM_Set_Questions_Answers, proxy.EndM_Set_Questions_Answers, securityId, reported, null);
        }

        /// <summary>
        /// radius is not sent, so only the key, the route and the position reach the operation.
        /// </summary>
        public static Task<byte[]> Get_Bus_Arround_PositionsAsync(this iGARLATOR_Public_Transport_Consumer proxy, byte[] securityId, TransportRoute route, TransportPosition position, int radius)
        {
            return Task.Factory.FromAsync(proxy.BeginM_Get_Map_Items_for_Route_Compressed, proxy.EndM_Get_Map_Items_for_Route_Compressed, securityId, route, position, null);
        }
    }

    /// <summary>
    /// Decoders and encoder of the compressed payloads, over RenbevioSerializer.
    /// </summary>
    public static class PayloadExtensions
    {
        /// <summary>
        /// Each decoder reads one whole array from the bytes, so the caller must pick the decoder
        /// that matches the operation that produced them.
        /// </summary>
        public static Pattern_Flat_Item[] ToFlat_Items(this byte[] data)
        {
            return RenbevioSerializer.DeSerialize<Pattern_Flat_Item[]>(data);
        }

        public static Route_Details[] ToRouteDetails(this byte[] data)
        {
            return RenbevioSerializer.DeSerialize<Route_Details[]>(data);
        }

        public static Route_Pattern_Details[] ToRoutePatternDetails(this byte[] data)
        {
            return RenbevioSerializer.DeSerialize<Route_Pattern_Details[]>(data);
        }

        public static Questionnaire[] ToQuestionnaires(this byte[] data)
        {
            return RenbevioSerializer.DeSerialize<Questionnaire[]>(data);
        }

        /// <summary>
        /// The inverse of the decoding in GarlaTor_Set_Questionaire_ResultsAsync: bytes made here
        /// are the form that method expects.
        /// </summary>
        public static byte[] ToResultsBytes(this Questionnaire_Response[] items)
        {
            return RenbevioSerializer.Serialize(items);
        }
    }
}

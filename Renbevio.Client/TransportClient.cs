/*
 * Wraps the public-transport consumer service proxy, which the constructor builds once from the
 * shared binding and a fixed endpoint. Each public method first runs the security-id check and
 * returns null, or false for SendReport, if it fails. Otherwise it calls the matching async
 * service operation and converts the reply, using an extension conversion or RenbevioSerializer.
 * Only GetFlattenRoutes also consults CheckServerOK, which in this class always sets the shared
 * flag and returns true.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Renbevio.Client.Transport;
using Renbevio.Common;

namespace Renbevio.Client
{
    public partial class TransportClient : BaseClient
    {
        #region Properties
        internal iGARLATOR_Public_Transport_Consumer _proxy { get; private set; }
        #endregion
        #region Constructor

        public TransportClient()
        {
            this.InitializeServiceClient();


        }

        #endregion
        #region fields
        byte[] _routeInfos;

        #endregion

        #region methods
        private void InitializeServiceClient()
        {
            //create the endpointaddress
            BasicHttpBinding binding = CreateBasicHttp();
            // The server segment is part of this literal rather than taken from TargetServer, so
            // changing TARGET_SERVER does not move this endpoint.
            EndpointAddress pointaddress = new System.ServiceModel.EndpointAddress("http://" + BaseClient.TARGET_IP + "/GarlaTor_Services/kotol/Public_Transport/Consumer");
            _proxy = new iGARLATOR_Public_Transport_ConsumerClient(binding, pointaddress);
        }
        #region flatten
        public async Task<Pattern_Flat_Item[]> GetFlattenRoutes(byte[] securityID, bool fullInfo, DateTime date)
        {
            // Only this method also checks server state. CheckServerOK here always reports true,
            // so the security-id check is the one that can stop the call.
            if (!await CheckServerOK()) return null;
            if (!await CheckSecurityId(securityID)) return null;

            var retZip = await _proxy.GarlaTor_Get_Flatten_RoutesAsync(securityID, fullInfo, date);
            return retZip.ToFlat_Items();
        }
        #endregion
        #region full route infos
        public async Task<Route_Details[]> GetRouteFullInfo(byte[] securityID, Public_Transport_Route route, string shapeId, DateTime date)
        {
            if (!await CheckSecurityId(securityID)) return null;

            var retZip = await _proxy.GarlaTor_Get_Route_FullInfoAsync(securityID, route, shapeId);
            return retZip.ToRouteDetails();
        }
        #endregion
        #region schedule
        public async Task<Route_Pattern_Details[]> GetRouteSchedule(byte[] securityID, Public_Transport_Route route, DateTime date)
        {
            if (!await CheckSecurityId(securityID)) return null;

            var retZip = await _proxy.GarlaTor_Get_Route_ScheduleAsync(securityID, route, date);
            return retZip.ToRoutePatternDetails();
        }
        #endregion
        #region reports
        public async Task<Questionnaire[]> GetReports(byte[] securityID)
        {
            if (!await CheckSecurityId(securityID)) return null;

            var retZip = await _proxy.GarlaTor_Get_ReportsAsync(securityID);
            return retZip.ToQuestionnaires();
        }
        #endregion
        #region SendReport
        public async Task<bool> SendReport(byte[] securityID, Questionnaire_Response[] items)
        {
            // A failed security check returns false rather than null; otherwise the service's own
            // bool result is passed back.
            if (!await CheckSecurityId(securityID)) return false;

           return await _proxy.GarlaTor_Set_Questionaire_ResultsAsync(securityID, items.ToResultsBytes());
        }
        #endregion
        #region moving buses
        public async Task<General_Arround_Object[]> GetMovingBuses(byte[] securityID, Public_Transport_Route route, General_Position pos)
        {
            if (!await CheckSecurityId(securityID)) return null;

            var retZip = await _proxy.Get_Bus_Arround_PositionsAsync(securityID, route, pos, 100);
            // The reply is read with the default uncompress flag, so it must be gzip-compressed
            // XML of a General_Arround_Object array.
            return RenbevioSerializer.DeSerialize<General_Arround_Object[]>(retZip);
        }
        #endregion
        /// <summary>
        /// Sets the shared flag and returns true on every call without contacting the service;
        /// unlike UserClient's version, it does not look at BaseUrl.
        /// </summary>
        public async Task<bool> CheckServerOK()
        {
            _serverOk = true;

            return _serverOk;
        }
        #endregion
    }


}

/*
 * Thin async wrapper over TransportClient: every call first gets the security id from the injected
 * user service, which may wait until login succeeds, then forwards the request and converts
 * returned arrays to lists. Null arrays from the client pass through as null lists.
 * GetAllQuestionnaires also keeps its result in a field, but GetQuestionnaireItems fetches the
 * questionnaires again on each call instead of reusing that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renbevio.Client;
using Renbevio.Client.Transport;

namespace Renbevio.Business.BP
{
    public class TransportService : ITransportService
    {
        private TransportClient _client;
        private IUserService _userService;

        List<Questionnaire> _surveys;

        public TransportService(IUserService userService)
        {
            _client = new TransportClient();
            _userService = userService;
        }

        /// <summary>
        /// Always asks for today's date, with the time stripped by DateTime.Now.Date, so results
        /// follow the device's local day.
        /// </summary>
        public async Task<Pattern_Flat_Item[]> GetFlattenRoutes(bool fullInfo)
        {
            var securityId = await _userService.GetSecurityId();
            return await _client.GetFlattenRoutes(securityId, fullInfo, DateTime.Now.Date);
        }

        public async Task<Route_Details[]> GetRouteFullInfo(Public_Transport_Route route, string shapeId)
        {
            var securityId = await _userService.GetSecurityId();
            return await _client.GetRouteFullInfo(securityId, route, shapeId, DateTime.Now.Date);
        }

        public async Task<List<Route_Pattern_Details>> GetPatterns(Public_Transport_Route route, DateTime date)
        {
            var securityId = await _userService.GetSecurityId();
            var patterns = await _client.GetRouteSchedule(securityId, route, date);
            return patterns?.ToList();
        }

        public async Task<List<Questionnaire>> GetAllQuestionnaires()
        {
            var securityId = await _userService.GetSecurityId();
            Questionnaire[] surveysArray = await _client.GetReports(securityId);

            _surveys = surveysArray != null ? surveysArray.ToList() : null;
            return _surveys;
        }

        /// <summary>
        /// Returns null when the server sends no questionnaires or none has the given id; with id 7
        /// and questionnaires 3 and 7, it returns the items of questionnaire 7.
        /// </summary>
        public async Task<List<User_Feedback_Item>> GetQuestionnaireItems(int id)
        {
            var surv = await GetAllQuestionnaires();
            var s = surv?.FirstOrDefault(q => q.Questionnaire_ID == id);
            return s?.Questionnaire_Items.ToList();
        }

        public async Task<bool> SendSurveys(Questionnaire_Response[] items)
        {
            var securityId = await _userService.GetSecurityId();
            return await _client.SendReport(securityId, items);
        }

        public async Task<List<General_Arround_Object>> GetMovingBuses(Public_Transport_Route route, General_Position pos)
        {
            var securityId = await _userService.GetSecurityId();
            var buses = await _client.GetMovingBuses(securityId, route, pos);
            return buses?.ToList();
        }
    }
}

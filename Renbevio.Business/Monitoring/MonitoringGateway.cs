/*
 * Runs health checks against the user and transport servers and keeps one MonitoringResult per
 * checked method, so repeated calls update the same object and its fail counters. TestLogin must
 * run before the route and report tests, because they send the id it stores. Each test sets
 * Success, which updates the result's counters, and then returns the shared result object.
 */
using System;
using System.Threading.Tasks;
using Renbevio.Client;
using Renbevio.Client.User;

namespace Renbevio.Business.Monitoring
{
    public class MonitoringGateway
    {
        private UserClient _userClient;
        private TransportClient _transportClient;

        private byte[] _login;

        private MonitoringResult _resServOk;
        private MonitoringResult _resLogin;
        private MonitoringResult _resRoutes;
        private MonitoringResult _resReports;

        /// <summary>
        /// The target server and DB come from the user client alone.
        /// </summary>
        public string Target => "Target : Server " + _userClient.TargetServer + " / DB " + _userClient.TargetDB;

        public bool TestingStarted { get; set; }

        public MonitoringGateway()
        {
            _userClient = new UserClient();
            _transportClient = new TransportClient();

            _resServOk = CreateResult("Server_OK");
            _resLogin = CreateResult("M_User_Login");
            _resRoutes = CreateResult("M_Get_Full_Flat_Routes_List_Compressed");
            _resReports = CreateResult("M_Get_Questionnaireies_Compressed");
        }

        /// <summary>
        /// Applies the same threshold to all four results; it only affects failures counted after
        /// the call.
        /// </summary>
        public void SetMaxTries(int maxTries)
        {
            _resServOk.TestMaxFails = maxTries;
            _resLogin.TestMaxFails = maxTries;
            _resRoutes.TestMaxFails = maxTries;
            _resReports.TestMaxFails = maxTries;
        }

        public async Task<MonitoringResult> TestServerOK()
        {
            bool usrServOk = await _userClient.CheckServerOK();
            bool trsServOk = await _transportClient.CheckServerOK();
            // Both servers must answer OK for success, and the transport check still runs when the
            // user check fails.
            _resServOk.Success = usrServOk && trsServOk;

            return _resServOk;
        }

        public async Task<MonitoringResult> TestLogin(string imei, string version)
        {
            byte[] login = await _userClient.Login(imei, version);

            // Stores the id until one is held; once it is set, later logins never replace it,
            // though each one still updates the login result.
            if (_login == null)
            {
                _login = login;
            }

            _resLogin.Success = login != null;

            return _resLogin;
        }

        public async Task<MonitoringResult> TestGetFlattenRoutes()
        {
            try
            {
                // Unlike TransportService, this passes DateTime.Now with the time of day included.
                var flatten = await _transportClient.GetFlattenRoutes(_login, false, DateTime.Now);
                // An empty array also counts as a failure and gets its own message, while an
                // exception reports its message instead.
                _resRoutes.Success = flatten != null && flatten.Length > 0;
                if (!_resRoutes.Success)
                {
                    _resRoutes.ErrorMsg = "no routes returned";
                }
            }
            catch (Exception ex)
            {
                _resRoutes.Success = false;
                _resRoutes.ErrorMsg = ex.Message;
            }

            return _resRoutes;
        }

        public async Task<MonitoringResult> TestReports()
        {
            try
            {
                var reports = await _transportClient.GetReports(_login);
                _resReports.Success = reports != null && reports.Length > 0;
                if (!_resReports.Success)
                {
                    _resReports.ErrorMsg = "No Questionnaire found";
                }
            }
            catch (Exception ex)
            {
                _resReports.Success = false;
                _resReports.ErrorMsg = ex.Message;
            }

            return _resReports;
        }

        /// <summary>
        /// Copies the user client's targets into each result when it is created.
        /// </summary>
        private MonitoringResult CreateResult(string method)
        {
            return new MonitoringResult()
            {
                TargetDB = _userClient.TargetDB,
                TargetServer = _userClient.TargetServer,
                Method = method
            };
        }
    }
}

using System.Threading.Tasks;

namespace Renbevio.Client
{
    public partial class UserClient
    {
        /// <summary>
        /// Logs the device in and keeps what the login gives: the file server's URL and the
        /// position timings. Returns the security key, or null when the server cannot be reached
        /// (the callers retry on null).
        /// </summary>
        private async Task<byte[]> System_Login_ResponseAsync(string imei, string version)
        {
            var login = await _proxy.M_User_LoginAsync(imei, version);
            if (login == null || !login.Logged_In)
                return null;
            BaseUrl = login.Reference_URL;
            CollectTimings = login.Collect_User_Position_In_Seconds;
            SetTimings = login.Set_User_Position_In_Seconds;
            return login.SecurityID_KEY;
        }

        private Task<bool> CheckSecurityId(byte[] securityId)
        {
            return Task.FromResult(securityId != null && securityId.Length > 0);
        }
    }
}

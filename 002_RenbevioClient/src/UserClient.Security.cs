using System.Threading.Tasks;

namespace Renbevio.Client
{
    public partial class UserClient
    {
        /// <summary>
        /// A key is valid once the login gave one. The first check after the login also keeps
        /// what the login answered: the file server's URL and the position timings.
        /// </summary>
        private Task<bool> CheckSecurityId(byte[] securityId)
        {
            var login = _proxy.LastLogin();
            if (BaseUrl == null && login != null && login.Logged_In)
            {
                BaseUrl = login.Reference_URL;
                CollectTimings = login.Collect_User_Position_In_Seconds;
                SetTimings = login.Set_User_Position_In_Seconds;
            }
            return Task.FromResult(securityId != null && securityId.Length > 0);
        }
    }
}

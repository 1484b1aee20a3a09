/*
 * Treats a security key as valid when it is non-null and non-empty, answering at once with an
 * already completed task.
 */
using System.Threading.Tasks;

namespace Renbevio.Client
{
    public partial class TransportClient
    {
        private Task<bool> CheckSecurityId(byte[] securityId)
        {
            return Task.FromResult(securityId != null && securityId.Length > 0);
        }
    }
}

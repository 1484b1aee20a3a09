/*
 * Loads the agency list once, synchronously, while the service is constructed, and afterwards
 * hands out that same cached list on every call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Renbevio.Client.Configuration;
using Renbevio.Client.User;

namespace Renbevio.Business.BP
{
    public class ProviderService : IProviderService
    {
        private List<Agency> _agenciesAround;

        public ProviderService()
        {
            var config = new ProviderConfiguration();
            Task.Run(async () => _agenciesAround = await config.GetAgencies()).Wait();
        }

        public List<Agency> GetAgenciesAround()
        {
            return _agenciesAround;
        }
    }
}

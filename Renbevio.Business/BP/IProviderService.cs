/*
 * Declares a provider lookup that returns the agencies around.
 */
using System.Collections.Generic;
using System.Reactive.Linq;
using Renbevio.Client.User;

namespace Renbevio.Business.BP
{
	public interface IProviderService
	{
		List<Agency> GetAgenciesAround();
	}
}

/*
 * Asynchronous keyed cache contract whose Get takes an optional fallback that defaults to
 * default(T), and whose Set has an overload with an expiry time.
 */
using System;
using System.Threading.Tasks;

namespace Renbevio.Common.Infrastructure
{
    public interface ICacheService
    {
        Task<T> Get<T>(string key, T fallback = default(T));

	    Task Set<T>(string key, T obj);

        Task Set<T>(string key, T obj, DateTime expiresAt);

		Task Remove(string key);

	    Task ClearAll();
    }
}

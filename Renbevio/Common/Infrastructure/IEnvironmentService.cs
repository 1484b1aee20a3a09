/*
 * Exposes a device identifier, version text and a network-availability check, all as synchronous
 * calls.
 */
namespace Renbevio.Common.Infrastructure
{
    public interface  IEnvironmentService
    {
        string GetIMEI();

        string GetVersion();

        bool HasNetwork();
    }
}

using System;
using System.Net;
using System.Net.Http;
using Renbevio.Stubs.Server;

namespace Renbevio.Tests
{
    /// <summary>
    /// One stand-in backend for the whole run, on free loopback ports, reached the way the app
    /// reaches it: through the proxy setting.
    /// </summary>
    public static class TestServer
    {
        private static readonly Lazy<StubHost> Host = new Lazy<StubHost>(() =>
        {
            var host = StubServer.Start(0, 0);
            Environment.SetEnvironmentVariable("http_proxy", host.ProxyUrl);
            HttpClient.DefaultProxy = new WebProxy(host.ProxyUrl);
            return host;
        });

        public static StubHost Start() => Host.Value;
    }
}

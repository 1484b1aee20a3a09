/*
 * Makes the backend unreachable by sending HttpClient requests through a proxy on a closed local
 * port, then runs MonitoringViewModel with one allowed try. It checks that alert mails for
 * Server_OK and M_User_Login reach the test server's SMTP inbox and that both results read Fail.
 * It then checks that toggling testing twice sends no extra mail.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Platform.IoC;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using Renbevio.Droid.Infrastructure;
using Renbevio.Droid.Services;
using Renbevio.Presentation.ViewModels;
using Xunit;

namespace Renbevio.Tests
{
    public class MonitoringTests
    {
        private class Environment : IEnvironmentService
        {
            public string GetIMEI() => "monitor";
            public string GetVersion() => "1.0";
            public bool HasNetwork() => true;
        }

        [Fact]
        public async Task BackendOutOfReachMailsAnAlertOnceTheTriesArePassed()
        {
            var server = TestServer.Start();
            MvxSimpleIoCContainer.Initialize();
            Mvx.RegisterSingleton<IEnvironmentService>(new Environment());
            Mvx.RegisterSingleton<IMapService>(new MapService(new MvxAndroidCurrentTopActivity()));
            Mvx.RegisterSingleton<IMailSender>(new MailSender(new MailSenderSettings
                { Host = "localhost", Port = server.SmtpPort, From = "monitor@example.org", To = "ops@example.org" }));

            // Binding port 0 yields a free port. Listening then stops, so connections to it are
            // refused and every proxied request fails.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            var closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            var reachable = HttpClient.DefaultProxy;
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + closedPort);
            MonitoringViewModel monitoring = null;
            try
            {
                // Mails the shared test server already holds are skipped by counting from here.
                var before = server.State.Mails.Count;
                monitoring = Mvx.IocConstruct<MonitoringViewModel>();
                monitoring.MaxTries = 1;
                monitoring.UpdateTries.Execute(null);

                // Polls at most 100 × 100 ms, ten seconds, for two new alerts.
                for (int i = 0; i < 100 && server.State.Mails.Skip(before).Count() < 2; i++)
                    await Task.Delay(100);

                var mails = server.State.Mails.Skip(before).Select(m => m.Data).ToList();
                Assert.Contains(mails, m => m.Contains("Subject: ALERT : Renbevio server error [Server_OK]") && m.Contains("Retry count : 1"));
                Assert.Contains(mails, m => m.Contains("Subject: ALERT : Renbevio server error [M_User_Login]"));
                Assert.Equal("M_User_Login Result : Fail", monitoring.Login);
                Assert.Equal("Server_OK Result : Fail", monitoring.ServerOK);

                // Off and on again while the loop waits for its next round: no second loop starts.
                for (int i = 0; i < 100 && monitoring.Reports == null; i++)
                    await Task.Delay(100);
                // Once the reports appear, the mail count must not grow in the two seconds after
                // the double toggle.
                var sent = server.State.Mails.Count;
                monitoring.ToggleTesting.Execute(null);
                monitoring.ToggleTesting.Execute(null);
                await Task.Delay(2000);
                Assert.Equal(sent, server.State.Mails.Count);
            }
            finally
            {
                // The proxy is process-wide, so it is restored for later tests. The toggle runs
                // once more because the two inside the try cancelled each other out.
                HttpClient.DefaultProxy = reachable;
                monitoring?.ToggleTesting.Execute(null);
            }
        }
    }
}

// Stands in for the app's backend: starts the stand-in server. Usage: dotnet run --project stubs/Server [httpPort] [smtpPort]
using System;
using Renbevio.Stubs.Server;

var host = StubServer.Start(args.Length > 0 ? int.Parse(args[0]) : StubServer.DefaultHttpPort, args.Length > 1 ? int.Parse(args[1]) : StubServer.DefaultSmtpPort);
Console.WriteLine($"Stand-in server on http://127.0.0.1:{host.HttpPort} (set http_proxy={host.ProxyUrl}), SMTP on 127.0.0.1:{host.SmtpPort}, mails in {host.MailFile}");
host.WaitForShutdownAsync().GetAwaiter().GetResult();

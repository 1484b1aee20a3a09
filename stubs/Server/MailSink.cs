// Stands in for the mail server that the monitoring edition's IMailSender sends to: a minimal SMTP sink on loopback that keeps what it receives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Renbevio.Stubs.Server
{
    public sealed class MailSink : IDisposable
    {
        readonly TcpListener _listener;
        readonly StubState _state;
        readonly string _file;
        public int Port { get; }

        public MailSink(StubState state, int port, string file)
        {
            _state = state;
            _file = file;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Task.Run(Accept);
        }

        async Task Accept()
        {
            while (true)
            {
                TcpClient c;
                try { c = await _listener.AcceptTcpClientAsync(); } catch { return; }
                _ = Task.Run(() => Serve(c));
            }
        }

        static string Addr(string line)
        {
            int i = line.IndexOf(':');
            return (i < 0 ? "" : line.Substring(i + 1)).Trim().Split(' ')[0].Trim('<', '>');
        }

        async Task Serve(TcpClient c)
        {
            using (c)
            using (var ns = c.GetStream())
            using (var r = new StreamReader(ns, Encoding.UTF8))
            using (var w = new StreamWriter(ns, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                try
                {
                    await w.WriteLineAsync("220 localhost stub SMTP ready");
                    string from = null, line;
                    var to = new List<string>();
                    while ((line = await r.ReadLineAsync()) != null)
                    {
                        var cmd = (line.Length > 4 ? line.Substring(0, 4) : line).ToUpperInvariant();
                        switch (cmd)
                        {
                            case "HELO": case "EHLO": await w.WriteLineAsync("250 localhost"); break;
                            case "MAIL": from = Addr(line); to.Clear(); await w.WriteLineAsync("250 OK"); break;
                            // A RCPT is accepted even when no MAIL came first, and any address is
                            // taken without checks; an SMTP server per RFC 5321 answers such an
                            // out-of-order RCPT with 503.
                            case "RCPT": to.Add(Addr(line)); await w.WriteLineAsync("250 OK"); break;
                            case "RSET": from = null; to.Clear(); await w.WriteLineAsync("250 OK"); break;
                            case "NOOP": await w.WriteLineAsync("250 OK"); break;
                            case "QUIT": await w.WriteLineAsync("221 Bye"); return;
                            case "DATA":
                                if (from == null || to.Count == 0) { await w.WriteLineAsync("503 Need MAIL and RCPT first"); break; }
                                await w.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                                var data = new StringBuilder();
                                while ((line = await r.ReadLineAsync()) != null && line != ".")
                                    data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                                var m = new StoredMail { Received = DateTime.Now, From = from, To = new List<string>(to), Data = data.ToString() };
                                _state.AddMail(m);
                                if (_file != null)
                                    lock (_state) File.AppendAllText(_file, $"From {m.From} {m.Received:O}\r\nTo: {string.Join(", ", m.To)}\r\n{m.Data}\r\n");
                                from = null; to.Clear();
                                await w.WriteLineAsync("250 OK queued");
                                break;
                            default: await w.WriteLineAsync("502 Command not implemented"); break;
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        public void Dispose() => _listener.Stop();
    }
}

// Stands in for the app's backend as a whole: starts the SOAP services, the trip planner, the places API, the file server (Kestrel on 127.0.0.1, reached through http_proxy) and the mail sink.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SoapCore;

namespace Renbevio.Stubs.Server
{
    /// <summary>A running stand-in server; Dispose stops it.</summary>
    public sealed class StubHost : IDisposable
    {
        internal WebApplication App;
        internal MailSink Mail;
        public int HttpPort { get; internal set; }
        public int SmtpPort => Mail.Port;
        public string MailFile { get; internal set; }
        /// <summary>Stored positions, favourites, questionnaire answers and mails.</summary>
        public StubState State { get; internal set; }
        /// <summary>The value for http_proxy that routes the app's requests here.</summary>
        public string ProxyUrl => "http://127.0.0.1:" + HttpPort;
        public Task WaitForShutdownAsync() => App.WaitForShutdownAsync();

        public void Dispose()
        {
            Mail.Dispose();
            App.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)App).Dispose();
        }
    }

    public static class StubServer
    {
        public const int DefaultHttpPort = 5080, DefaultSmtpPort = 2525;

        /// <summary>Starts the server on 127.0.0.1 (port 0 picks a free port; see StubHost.HttpPort/SmtpPort).</summary>
        public static StubHost Start(int httpPort = DefaultHttpPort, int smtpPort = DefaultSmtpPort, string mailFile = null)
        {
            var state = new StubState();
            var b = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            b.Logging.SetMinimumLevel(LogLevel.Warning);
            b.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, httpPort));
            b.Services.AddSoapCore();
            b.Services.AddSingleton(state);
            b.Services.AddSingleton<UserService>();
            b.Services.AddSingleton<TransportService>();
            var app = b.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<UserService>(o => Soap(o, "/GarlaTor_Services/kotol/User"));
            ((IApplicationBuilder)app).UseSoapEndpoint<TransportService>(o => Soap(o, "/GarlaTor_Services/kotol/Public_Transport/Consumer"));

            var feed = state.Feed;
            app.MapPost("/otp/plan", async ctx =>
            {
                JObject q;
                try { q = JObject.Parse(await new StreamReader(ctx.Request.Body).ReadToEndAsync()); }
                catch (JsonException) { ctx.Response.StatusCode = 400; return; }
                await Json(ctx, Planner.Plan(feed, q));
            });
            app.MapGet("/otp/plan", ctx => Json(ctx, Planner.Plan(feed, new JObject(ctx.Request.Query.Select(kv => new JProperty(kv.Key, kv.Value.ToString()))))));
            app.MapGet("/maps/api/place/autocomplete/json", ctx => Json(ctx, Places.Autocomplete(feed, ctx.Request.Query["input"], ctx.Request.Query["location"])));
            app.MapGet("/maps/api/place/details/json", ctx => Json(ctx, Places.Details(feed, ctx.Request.Query["placeid"].FirstOrDefault() ?? ctx.Request.Query["place_id"])));
            app.MapGet("/maps/api/geocode/json", ctx => Json(ctx, Places.Geocode(feed, ctx.Request.Query["address"], ctx.Request.Query["latlng"])));
            app.MapGet("/projet/MyRide/{**file}", async ctx =>
            {
                var file = (string)ctx.Request.RouteValues["file"];
                if (file == "GTFS_TO_SQLITE.db") { ctx.Response.ContentType = "application/octet-stream"; await ctx.Response.Body.WriteAsync(EmptySqlite()); }
                else if (file.EndsWith(".png"))
                {
                    var name = file.Substring(0, file.Length - 4);
                    var color = int.TryParse(name, out var id) && feed.agencies.Any(a => a.id == id)
                        ? feed.routes.Where(r => r.agency == id).Select(r => r.color).DefaultIfEmpty("9E9E9E").First()
                        : (name.GetHashCode() & 0xFFFFFF).ToString("X6");
                    ctx.Response.ContentType = "image/png";
                    await ctx.Response.Body.WriteAsync(Png(32, 32, Convert.ToUInt32(color, 16)));
                }
                else ctx.Response.StatusCode = 404;
            });
            app.MapGet("/mails", ctx => Json(ctx, state.Mails));

            app.StartAsync().GetAwaiter().GetResult();
            var addr = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            mailFile ??= Path.Combine(Path.GetTempPath(), "renbevio-stub-mails.txt");
            return new StubHost { App = app, State = state, HttpPort = new Uri(addr).Port, Mail = new MailSink(state, smtpPort, mailFile), MailFile = mailFile };
        }

        static void Soap(SoapCoreOptions o, string path)
        {
            o.Path = path;
            o.EncoderOptions = new[] { new SoapEncoderOptions() };
            o.SoapSerializer = SoapSerializer.DataContractSerializer;
        }

        static Task Json(HttpContext ctx, object o)
        {
            ctx.Response.ContentType = "application/json; charset=utf-8";
            return ctx.Response.WriteAsync(JsonConvert.SerializeObject(o));
        }

        /// <summary>A valid empty SQLite 3 database of one 4096-byte page.</summary>
        static byte[] EmptySqlite()
        {
            var b = new byte[4096];
            Encoding.ASCII.GetBytes("SQLite format 3\0").CopyTo(b, 0);
            b[16] = 0x10; b[18] = 1; b[19] = 1; b[21] = 64; b[22] = 32; b[23] = 32;
            b[27] = 1; b[31] = 1; b[47] = 4; b[59] = 1; b[95] = 1; // change counter, page count, schema format, UTF-8, version-valid-for
            b[96] = 0x00; b[97] = 0x2E; b[98] = 0x7F; b[99] = 0xD8; // 3045080
            b[100] = 0x0D; b[105] = 0x10; // empty table leaf page, content area at 4096
            return b;
        }

        /// <summary>A blank placeholder PNG of one colour.</summary>
        static byte[] Png(int w, int h, uint rgb)
        {
            var raw = new MemoryStream();
            for (int y = 0; y < h; y++)
            {
                raw.WriteByte(0);
                for (int x = 0; x < w; x++) { raw.WriteByte((byte)(rgb >> 16)); raw.WriteByte((byte)(rgb >> 8)); raw.WriteByte((byte)rgb); }
            }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var ihdr = new byte[13];
            ihdr[0] = (byte)(w >> 24); ihdr[1] = (byte)(w >> 16); ihdr[2] = (byte)(w >> 8); ihdr[3] = (byte)w;
            ihdr[4] = (byte)(h >> 24); ihdr[5] = (byte)(h >> 16); ihdr[6] = (byte)(h >> 8); ihdr[7] = (byte)h;
            ihdr[8] = 8; ihdr[9] = 2;
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var td = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint crc = 0xFFFFFFFF;
            foreach (var x in td) { crc ^= x; for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1)); }
            crc = ~crc;
            void U32(uint v) { s.WriteByte((byte)(v >> 24)); s.WriteByte((byte)(v >> 16)); s.WriteByte((byte)(v >> 8)); s.WriteByte((byte)v); }
            U32((uint)data.Length);
            s.Write(td);
            U32(crc);
        }
    }
}

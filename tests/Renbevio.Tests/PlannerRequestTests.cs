/*
 * Checks the JSON that PlannerService posts for a trip by routing HttpClient through a proxy on a
 * local listener. ReceiveOne is started before GetItinerary, so the connection is already being
 * accepted. It returns the request line and body and answers with a one-itinerary plan, whose
 * duration the test reads back from the reply.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Renbevio.Business.Services;
using Renbevio.Business.Services.LocationService;
using Xunit;

namespace Renbevio.Tests
{
    public class PlannerRequestTests
    {
        [Fact]
        public async Task PostsTheTripAsJsonToThePlanner()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var previous = HttpClient.DefaultProxy;
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            try
            {
                var request = ReceiveOne(listener);
                var reply = await new PlannerService().GetItinerary(
                    new Position { Latitude = 40.7128, Longitude = -74.006 },
                    new Position { Latitude = 40.73, Longitude = -73.99 },
                    new DateTime(2026, 12, 14, 17, 5, 0), 1200);

                // The request line holds the absolute planner URI, as requests to a proxy do. The
                // body gives both places as latitude,longitude, the date month first with dashes,
                // the time as 17:05, the walk limit and arriveBy false.
                var (line, body) = await request;
                Assert.StartsWith("POST http://planner.transit-api.example/otp/plan", line);
                var json = JObject.Parse(body);
                Assert.Equal("40.7128,-74.006", (string)json["fromPlace"]);
                Assert.Equal("40.73,-73.99", (string)json["toPlace"]);
                Assert.Equal("12-14-2026", (string)json["date"]);
                Assert.Equal("17:05", (string)json["time"]);
                Assert.Equal(1200, (int)json["maxWalkDistance"]);
                Assert.False((bool)json["arriveBy"]);
                Assert.Equal(90, reply.plan.itineraries[0].duration);
            }
            finally
            {
                HttpClient.DefaultProxy = previous;
                listener.Stop();
            }
        }

        /// <summary>
        /// Takes one proxied request and answers it with a one-itinerary plan.
        /// </summary>
        private static async Task<(string, string)> ReceiveOne(TcpListener listener)
        {
            // Reads the request line, then headers up to the blank line, keeping Content-Length.
            // For "Content-Length: 234", Substring(15) leaves " 234" and Trim gives 234.
            using var client = await listener.AcceptTcpClientAsync();
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.UTF8);
            var line = await reader.ReadLineAsync();
            int length = 0;
            string header;
            while (!string.IsNullOrEmpty(header = await reader.ReadLineAsync()))
                if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                    length = int.Parse(header.Substring(15).Trim());
            var body = new char[length];
            // ReadAsync may return fewer characters than asked, so the body is read in a loop
            // until length is reached.
            for (int read = 0; read < length;)
                read += await reader.ReadAsync(body, read, length - read);
            // The reply names its members with a Field suffix, and the test reads duration 90 back
            // through plan.itineraries, so the service's parsing must accept that form.
            var answer = Encoding.UTF8.GetBytes("{\"planField\":{\"itinerariesField\":[{\"durationField\":90}]}}");
            var head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nConnection: close\r\nContent-Length: " + answer.Length + "\r\n\r\n");
            await stream.WriteAsync(head);
            await stream.WriteAsync(answer);
            return (line, new string(body));
        }
    }
}

/*
 * Checks that a trip plan reply whose JSON keys all end in Field deserializes into
 * TripPlannerResponse, whose members are mostly read without that suffix.
 */
using System;
using Newtonsoft.Json;
using TripPlanner;
using Xunit;

namespace Renbevio.Tests
{
    public class TripPlannerResponseTests
    {
        [Fact]
        public void ReadsTheFieldShapedReply()
        {
            // The reply holds one itinerary with two legs: a walking leg with geometry and one
            // step, then a bus leg with only route details. It has no error key.
            const string json = @"{
              ""planField"": {
                ""dateField"": ""2026-12-14T08:00:00"",
                ""fromField"": { ""nameField"": ""Origin"" },
                ""toField"": { ""nameField"": ""Destination"" },
                ""itinerariesField"": [ {
                  ""durationField"": 1260, ""waitingTimeField"": 180, ""walkDistanceField"": 512.5, ""transfersField"": 0,
                  ""startTimeField"": ""2026-12-14T08:02:00"", ""endTimeField"": ""2026-12-14T08:23:00"",
                  ""fareField"": { ""fare1Field"": [ { ""keyField"": 0, ""valueField"": { ""centsField"": 225 } } ] },
                  ""legsField"": [
                    { ""modeField"": ""WALK"", ""distanceField"": 300.0,
                      ""legGeometryField"": { ""pointsField"": ""_p~iF~ps|U"", ""lengthField"": 1 },
                      ""stepsField"": [ { ""streetNameField"": ""Main Street"", ""relativeDirectionField"": 3, ""distanceField"": 300.0, ""latField"": 38.5, ""lonField"": -120.2 } ] },
                    { ""modeField"": ""BUS"", ""routeShortNameField"": ""12"", ""headsignField"": ""Harbour"", ""durationField"": 900 }
                  ] } ]
              }
            }";

            var response = JsonConvert.DeserializeObject<TripPlannerResponse>(json);

            // Assert.Single fails unless there is exactly one itinerary, and it returns that
            // itinerary for the checks below.
            var itinerary = Assert.Single(response.plan.itineraries);
            Assert.Equal("Origin", response.plan.from.name);
            // 1260 matches the 21 minutes between the start and end times if counted in seconds.
            Assert.Equal(1260, itinerary.duration);
            Assert.Equal(180, itinerary.waitingTime);
            Assert.Equal(512.5, itinerary.walkDistance);
            // DateTime equality compares ticks only, so whatever Kind the offset-free string
            // yields, this still matches 08:23.
            Assert.Equal(new DateTime(2026, 12, 14, 8, 23, 0), itinerary.endTime);
            // The fare is a list of key/value pairs, and the first value holds 225 cents.
            Assert.Equal(225, itinerary.fare.fare1[0].value.cents);
            Assert.Equal("WALK", itinerary.legs[0].mode);
            // The geometry string is compared as it stands, not decoded.
            Assert.Equal("_p~iF~ps|U", itinerary.legs[0].legGeometry.points);
            Assert.Equal("Main Street", itinerary.legs[0].steps[0].streetName);
            // The step latitude is read through latField, which keeps its suffix unlike
            // streetName.
            Assert.Equal(38.5, itinerary.legs[0].steps[0].latField);
            Assert.Equal("12", itinerary.legs[1].routeShortName);
            // The JSON has no error key, so error stays null.
            Assert.Null(response.error);
        }
    }
}

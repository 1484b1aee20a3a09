/*
 * Round-trips client payloads. Data encoded with RenbevioSerializer must decode through the
 * client's extension methods, and answers encoded with ToResultsBytes must decode with the
 * serializer, keeping their nested members.
 */
using System;
using System.Collections.Generic;
using Renbevio.Client;
using Renbevio.Client.Transport;
using Xunit;

namespace Renbevio.Tests
{
    public class ClientPayloadTests
    {
        [Fact]
        public void CompressedPayloadsDecodeIntoTheirItems()
        {
            // ToFlat_Items reads Serialize's output directly, so both must agree on the format,
            // down to the nested Route_Info line.
            var flat = RenbevioSerializer.Serialize(new[] { new Pattern_Flat_Item { Shape_ID = "S1", Route_Info = new Public_Transport_Route { Line = "12" }, Sign = "Harbour" } });
            var item = Assert.Single(flat.ToFlat_Items());
            Assert.Equal("S1", item.Shape_ID);
            Assert.Equal("Harbour", item.Sign);
            Assert.Equal("12", item.Route_Info.Line);

            var questions = RenbevioSerializer.Serialize(new List<Questionnaire> { new Questionnaire { Questionnaire_ID = 7, Questionnaire_Name = "Ride" } });
            Assert.Equal("Ride", Assert.Single(questions.ToQuestionnaires()).Questionnaire_Name);

            var sent = new[] { new Questionnaire_Response { Line_Number = "12", Occour_Time = new DateTime(2026, 12, 14, 14, 30, 0),
                Items = new List<User_Feedback_Item> { new User_Feedback_Item { Item_ID = 3, Text_Value = "late" } } } };
            // Answers go the other way: ToResultsBytes must produce what DeSerialize reads back as
            // an array.
            var read = RenbevioSerializer.DeSerialize<Questionnaire_Response[]>(sent.ToResultsBytes());
            Assert.Equal("12", read[0].Line_Number);
            Assert.Equal("late", read[0].Items[0].Text_Value);
        }
    }
}

// Stands in for the app's backend: the SOAP Public Transport Consumer service (iGARLATOR_Public_Transport_Consumer at /GarlaTor_Services/kotol/Public_Transport/Consumer), the operations the app calls; compressed answers are RenbevioSerializer payloads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Renbevio.Client;
using Renbevio.Client.Transport;

namespace Renbevio.Stubs.Server
{
    [ServiceContract(Namespace = "http://transit-services.example/GarlaTor_Services", Name = "iGARLATOR_Public_Transport_Consumer")]
    public interface ITransportService
    {
        const string A = "http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/";

        [OperationContract(Action = A + "M_Get_Full_Flat_Routes_List_Compressed", ReplyAction = A + "M_Get_Full_Flat_Routes_List_CompressedResponse")]
        byte[] M_Get_Full_Flat_Routes_List_Compressed(byte[] SecurityID, DateTime For_Date, bool Full_Info);

        [OperationContract(Action = A + "M_Get_Public_Transport_Route_Details_Compressed", ReplyAction = A + "M_Get_Public_Transport_Route_Details_CompressedResponse")]
        byte[] M_Get_Public_Transport_Route_Details_Compressed(byte[] SecurityID, Public_Transport_Route Route, string Shape_ID);

        [OperationContract(Action = A + "M_Get_Public_Transport_Route_Schedule_Compressed", ReplyAction = A + "M_Get_Public_Transport_Route_Schedule_CompressedResponse")]
        byte[] M_Get_Public_Transport_Route_Schedule_Compressed(byte[] SecurityID, Public_Transport_Route Route, DateTime After_Date);

        [OperationContract(Action = A + "M_Get_Questions_compressed", ReplyAction = A + "M_Get_Questions_compressedResponse")]
        byte[] M_Get_Questions_compressed(byte[] SecurityID);

        [OperationContract(Action = A + "M_Set_Questions_Answers", ReplyAction = A + "M_Set_Questions_AnswersResponse")]
        bool M_Set_Questions_Answers(byte[] SecurityID, List<Questionnaire_Response> Reported);

        [OperationContract(Action = A + "M_Get_Map_Items_for_Route_Compressed", ReplyAction = A + "M_Get_Map_Items_for_Route_CompressedResponse")]
        byte[] M_Get_Map_Items_for_Route_Compressed(byte[] SecurityID, Public_Transport_Route Route, General_Position Position);
    }

    public class TransportService : ITransportService
    {
        readonly StubState S;
        public TransportService(StubState s) { S = s; }

        IEnumerable<Pattern> PatternsOf(Public_Transport_Route r) =>
            S.Feed.Patterns.Where(p => r != null && (p.Route.id == r.Internal_Route_ID || r.Internal_Route_ID == 0 && p.Route.line == (r.Line ?? r.Agency_Route_ID)));

        List<Route_Stop> Stops(Pattern p, string dev) =>
            p.Stops.Select((s, k) => Build.Stop<Route_Stop>(S, p, k, S.IsFavorite(dev, p.Route.id, s.id))).ToList();

        public byte[] M_Get_Full_Flat_Routes_List_Compressed(byte[] SecurityID, DateTime For_Date, bool Full_Info)
        {
            var dev = S.Device(SecurityID);
            return RenbevioSerializer.Serialize(S.Feed.Patterns.Select(p => new Pattern_Flat_Item
            {
                Route_Info = Build.Route<Public_Transport_Route>(S, p, For_Date),
                Sign = p.Sign,
                Shape_ID = p.ShapeId,
                Is_Base = p.Dir == 0,
                Have_Favorites = S.IsFavorite(dev, p.Route.id, -1),
                Path = Full_Info ? Build.Path<Route_Path_Point>(p) : null,
                Stops = Full_Info ? p.Stops.Select((s, k) => Build.Stop<Route_Pattern_Details.Route_Pattern_Stop>(S, p, k, S.IsFavorite(dev, p.Route.id, s.id))).ToList() : null
            }).ToArray());
        }

        public byte[] M_Get_Public_Transport_Route_Details_Compressed(byte[] SecurityID, Public_Transport_Route Route, string Shape_ID)
        {
            var dev = S.Device(SecurityID);
            return RenbevioSerializer.Serialize(PatternsOf(Route).Where(p => string.IsNullOrEmpty(Shape_ID) || p.ShapeId == Shape_ID)
                .Select(p => new Route_Details { Is_Main = p.Dir == 0, Shape_ID = p.ShapeId, Sign = p.Sign, Path = Build.Path<Route_Path_Point>(p), Stops = Stops(p, dev) })
                .ToArray());
        }

        public byte[] M_Get_Public_Transport_Route_Schedule_Compressed(byte[] SecurityID, Public_Transport_Route Route, DateTime After_Date)
        {
            var dev = S.Device(SecurityID);
            return RenbevioSerializer.Serialize(PatternsOf(Route).Where(p => p.StartsOn(After_Date).Any()).Select(p =>
            {
                var starts = p.StartsOn(After_Date).ToList();
                return new Route_Pattern_Details
                {
                    Is_Base = p.Dir == 0,
                    Shape_ID = p.ShapeId,
                    Sign = p.Sign,
                    Path = Build.Path<Route_Path_Point>(p),
                    Stops = p.Stops.Select((s, k) =>
                    {
                        var st = Build.Stop<Route_Pattern_Details.Route_Pattern_Stop>(S, p, k, S.IsFavorite(dev, p.Route.id, s.id));
                        st.Schedule_Time = starts.Select(t => t.AddMinutes(p.Mins[k])).ToList();
                        return st;
                    }).ToList()
                };
            }).ToArray());
        }

        public byte[] M_Get_Questions_compressed(byte[] SecurityID) =>
            RenbevioSerializer.Serialize(S.Feed.questionnaires.OrderBy(q => q.order).Select(q => new Questionnaire
            {
                Questionnaire_ID = q.id,
                Order_ID = q.order,
                Questionnaire_Name = q.name,
                Questionnaire_Description = q.desc,
                Questionnaire_Type = Enum.Parse<Questionnaire.Questionnaire_Types>(q.type),
                Icon_URL = StubState.BaseUrl + "icons/" + q.icon + ".png",
                Questionnaire_Items = q.items.Select(i => new User_Feedback_Item
                {
                    Item_ID = i.id,
                    Parent_Item_ID = i.parent,
                    Feedback_Item_Type = Enum.Parse<User_Feedback_Item.Feedback_Type>(i.type),
                    Item_Description = i.text,
                    Is_Mandatory = i.mandatory,
                    Max_Selections = i.options == null ? 0 : Math.Max(1, i.max),
                    Int_Values = new List<int>(),
                    Text_Value = "",
                    Selection_Options = i.options?.Select((o, n) => new User_Feedback_Item.Selection_Item { Order_ID = n + 1, Text_Data = o }).ToList()
                }).ToList()
            }).ToArray());

        public bool M_Set_Questions_Answers(byte[] SecurityID, List<Questionnaire_Response> Reported)
        {
            if (Reported == null || Reported.Count == 0) return false;
            S.AddAnswers(S.Device(SecurityID), Reported);
            return true;
        }

        public byte[] M_Get_Map_Items_for_Route_Compressed(byte[] SecurityID, Public_Transport_Route Route, General_Position Position)
        {
            var now = DateTime.Now;
            var pats = Route != null && (Route.Internal_Route_ID != 0 || Route.Line != null) ? PatternsOf(Route)
                : S.Feed.Patterns.Where(p => Position == null || p.Stops.Any(s => Geo.Dist(Position.Lat, Position.Lon, s.lat, s.lon) <= 2 * StubState.Radius));
            var items = new List<General_Arround_Object>();
            foreach (var p in pats)
                foreach (var start in p.Starts(now.AddMinutes(-p.Total), now))
                {
                    var at = p.VehicleAt(start, now);
                    if (at == null) continue;
                    items.Add(new General_Arround_Object
                    {
                        Item_ID = p.TripId(start).GetHashCode() & 0x7fffffff,
                        Item_Type = General_Arround_Object.Item_Types.Bus,
                        Name = p.TripId(start),
                        Description = p.Sign,
                        Info = p.ShapeId,
                        Internal_Agency_ID = p.Route.agency,
                        Position = Build.Pos<General_Position>(at[0], at[1]),
                        Distance_From_Me = Position == null ? 0 : (int)Math.Round(Geo.Dist(Position.Lat, Position.Lon, at[0], at[1])),
                        Route = Build.Route<Public_Transport_Route>(S, p, now)
                    });
                }
            return RenbevioSerializer.Serialize(items.ToArray());
        }
    }
}

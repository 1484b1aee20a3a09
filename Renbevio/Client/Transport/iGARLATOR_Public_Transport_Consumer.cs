namespace Renbevio.Client.Transport {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="iGARLATOR_Public_Transport_Consumer.Public_Transport_Objects", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.Web_Services.Services")]
    public enum iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Routes = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stations = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="iGARLATOR_Public_Transport_Consumer.Public_Transport_Survey_Types", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.Web_Services.Services")]
    public enum iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Embeded = 1,
    }
}
namespace Renbevio.Client.Transport {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://transit-services.example/GarlaTor_Services", ConfigurationName="Renbevio.Client.Transport.iGARLATOR_Public_Transport_Consumer")]
    public interface iGARLATOR_Public_Transport_Consumer {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Server_OK" +
            "", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Server_OKResponse")]
        System.IAsyncResult BeginServer_OK(System.AsyncCallback callback, object asyncState);
        
        bool EndServer_OK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_All" +
            "_Routes", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_All_RoutesRespons" +
            "e")]
        System.IAsyncResult BeginGet_All_Routes(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<Public_Transport_Route> EndGet_All_Routes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_All" +
            "_Routes_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_All_Rout" +
            "es_CompressedResponse")]
        System.IAsyncResult BeginGet_All_Routes_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGet_All_Routes_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Full" +
            "_Flat_Routes_List", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Full_Fla" +
            "t_Routes_ListResponse")]
        System.IAsyncResult BeginGet_Full_Flat_Routes_List(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<Pattern_Flat_Item> EndGet_Full_Flat_Routes_List(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Full" +
            "_Flat_Routes_List_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get" +
            "_Full_Flat_Routes_List_CompressedResponse")]
        System.IAsyncResult BeginGet_Full_Flat_Routes_List_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGet_Full_Flat_Routes_List_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Get_Fu" +
            "ll_Flat_Routes_List_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_" +
            "Get_Full_Flat_Routes_List_CompressedResponse")]
        System.IAsyncResult BeginM_Get_Full_Flat_Routes_List_Compressed(byte[] SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState);
        
        byte[] EndM_Get_Full_Flat_Routes_List_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Map" +
            "_Items_for_Route", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Map_Items" +
            "_for_RouteResponse")]
        System.IAsyncResult BeginGet_Map_Items_for_Route(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<General_Arround_Object> EndGet_Map_Items_for_Route(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Map" +
            "_Items_for_Route_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Ge" +
            "t_Map_Items_for_Route_CompressedResponse")]
        System.IAsyncResult BeginGet_Map_Items_for_Route_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGet_Map_Items_for_Route_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Get_Ma" +
            "p_Items_for_Route_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M" +
            "_Get_Map_Items_for_Route_CompressedResponse")]
        System.IAsyncResult BeginM_Get_Map_Items_for_Route_Compressed(byte[] SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState);
        
        byte[] EndM_Get_Map_Items_for_Route_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Objects", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publi" +
            "c_Transport_ObjectsResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Objects(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<Renbevio.Client.Transport.iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects, byte[]> EndGet_Public_Transport_Objects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Route_Details", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get" +
            "_Public_Transport_Route_DetailsResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Route_Details(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, System.AsyncCallback callback, object asyncState);
        
        Public_Transport_Route_Extended_Info EndGet_Public_Transport_Route_Details(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Pattern_Details", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/G" +
            "et_Public_Transport_Pattern_DetailsResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Pattern_Details(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Route_Pattern_Request> Patterns, System.DateTime For_Date, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<Route_Pattern_Details> EndGet_Public_Transport_Pattern_Details(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Route_Details_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_C" +
            "onsumer/Get_Public_Transport_Route_Details_CompressedResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Route_Details_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGet_Public_Transport_Route_Details_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Get" +
            "_Public_Transport_Route_Details_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transpo" +
            "rt_Consumer/M_Get_Public_Transport_Route_Details_CompressedResponse")]
        System.IAsyncResult BeginM_Get_Public_Transport_Route_Details_Compressed(byte[] SecurityID, Public_Transport_Route Route, string Shape_ID, System.AsyncCallback callback, object asyncState);
        
        byte[] EndM_Get_Public_Transport_Route_Details_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Route_Schedule", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Ge" +
            "t_Public_Transport_Route_ScheduleResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Route_Schedule(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<Route_Pattern_Details> EndGet_Public_Transport_Route_Schedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Route_Schedule_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_" +
            "Consumer/Get_Public_Transport_Route_Schedule_CompressedResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Route_Schedule_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGet_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Get" +
            "_Public_Transport_Route_Schedule_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Trans" +
            "port_Consumer/M_Get_Public_Transport_Route_Schedule_CompressedRespons" +
            "e")]
        System.IAsyncResult BeginM_Get_Public_Transport_Route_Schedule_Compressed(byte[] SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState);
        
        byte[] EndM_Get_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Route_Daily_Schedule_At_Stop", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transpor" +
            "t_Consumer/Get_Public_Transport_Route_Daily_Schedule_At_StopResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<Route_Pattern_Details> EndGet_Public_Transport_Route_Daily_Schedule_At_Stop(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Route_Daily_Schedule_At_Stop_Compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Publ" +
            "ic_Transport_Consumer/Get_Public_Transport_Route_Daily_Schedule_At_Stop_Comp" +
            "ressedResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Publ" +
            "ic_Transport_Survey_Items", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_" +
            "Public_Transport_Survey_ItemsResponse")]
        System.IAsyncResult BeginGet_Public_Transport_Survey_Items(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types Survey_Type, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<Public_Transport_Survey> EndGet_Public_Transport_Survey_Items(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Question" +
            "s", ReplyAction = "http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Question" +
            "sResponse")]
        System.IAsyncResult BeginGet_Questions(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<Questionnaire> EndGet_Questions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Question" +
            "s_compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Get_Questions_com" +
            "pressedResponse")]
        System.IAsyncResult BeginGet_Questions_compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGet_Questions_compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Get_Q" +
            "uestions_compressed", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Get_Quest" +
            "ions_compressedResponse")]
        System.IAsyncResult BeginM_Get_Questions_compressed(byte[] SecurityID, System.AsyncCallback callback, object asyncState);
        
        byte[] EndM_Get_Questions_compressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Set_Quest" +
            "ions_Answers", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Set_Questions_Ans" +
            "wersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Questionnaire>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Route_Stop))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Route_Pattern_Details.Route_Pattern_Stop))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Route_Pattern_Details.Route_Pattern_Stop>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Questionnaire_Response>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<Renbevio.Client.Transport.iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects, byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Route_Path_Point))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Route_Path_Point>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Route_Pattern_Details))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<General_Arround_Object>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Public_Transport_Route))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Public_Transport_Route.Ravaliable_Route_Types))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Physical_Stop))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Public_Transport_Route>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Renbevio.Client.Transport.iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(General_Arround_Object))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(General_Arround_Object.Item_Types))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Renbevio.Client.Transport.iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pattern_Flat_Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Public_Transport_Route_Extended_Info))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Route_Stop>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Route_Details))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Route_Pattern_Details>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Public_Transport_Route_Pattern_Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(General_Position))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<User_Feedback_Item>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Public_Transport_Survey>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Public_Transport_Survey))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(User_Feedback_Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(User_Feedback_Item.Feedback_Type))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Questionnaire_Response))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Public_Transport_Survey_Report_Item>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Public_Transport_Survey_Report_Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<System.DateTime>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<User_Feedback_Item.Selection_Item>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(User_Feedback_Item.Selection_Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Questionnaire.Questionnaire_Types))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Public_Transport_Route_Pattern_Request>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Questionnaire))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Route_Details>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<Pattern_Flat_Item>))]
        System.IAsyncResult BeginSet_Questions_Answers(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, System.AsyncCallback callback, object asyncState);
        
        object EndSet_Questions_Answers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Set_Q" +
            "uestions_Answers", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/M_Set_Questio" +
            "ns_AnswersResponse")]
        System.IAsyncResult BeginM_Set_Questions_Answers(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, System.AsyncCallback callback, object asyncState);
        
        bool EndM_Set_Questions_Answers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Report" +
            "_Survey_Items", ReplyAction="http://transit-services.example/GarlaTor_Services/iGARLATOR_Public_Transport_Consumer/Report_Survey_I" +
            "temsResponse")]
        System.IAsyncResult BeginReport_Survey_Items(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Survey_Report_Item> Survey_Items, System.AsyncCallback callback, object asyncState);
        
        void EndReport_Survey_Items(System.IAsyncResult result);
    }
}

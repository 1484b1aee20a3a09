namespace Renbevio.Client.User {
    using System.Runtime.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="System_Login_Request", Namespace="http://transit-services.example/GarlaTor_Services")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class System_Login_Request {
        
        private string Application_IDField;
        
        private string Application_KeyField;
        
        private string Application_TypeField;
        
        private string Application_VersionField;
        
        private Renbevio.Client.User.System_Login_RequestAuthentication_Method_Type Authentication_MetodField;
        
        private string IMEIField;
        
        private string IPField;
        
        private string Machine_NameField;
        
        private string PasswordField;
        
        private string Profile_IDField;
        
        private System.DateTime User_Login_TimeField;
        
        private string User_nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Application_ID {
            get {
                return this.Application_IDField;
            }
            set {
                this.Application_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Application_Key {
            get {
                return this.Application_KeyField;
            }
            set {
                this.Application_KeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Application_Type {
            get {
                return this.Application_TypeField;
            }
            set {
                this.Application_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Application_Version {
            get {
                return this.Application_VersionField;
            }
            set {
                this.Application_VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.System_Login_RequestAuthentication_Method_Type Authentication_Metod {
            get {
                return this.Authentication_MetodField;
            }
            set {
                this.Authentication_MetodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMEI {
            get {
                return this.IMEIField;
            }
            set {
                this.IMEIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                this.IPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Machine_Name {
            get {
                return this.Machine_NameField;
            }
            set {
                this.Machine_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Profile_ID {
            get {
                return this.Profile_IDField;
            }
            set {
                this.Profile_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime User_Login_Time {
            get {
                return this.User_Login_TimeField;
            }
            set {
                this.User_Login_TimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_name {
            get {
                return this.User_nameField;
            }
            set {
                this.User_nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="System_Login_Response", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Authentication")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class System_Login_Response {
        
        private short Collect_User_Position_In_SecondsField;
        
        private int Default_Agency_IDField;
        
        private int Default_Search_Radius_in_MetersField;
        
        private string Error_DataField;
        
        private bool Logged_InField;
        
        private string Reference_URLField;
        
        private System.Collections.Generic.Dictionary<int, byte[]> SecurityIDField;
        
        private byte[] SecurityID_KEYField;
        
        private short Set_User_Position_In_SecondsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Collect_User_Position_In_Seconds {
            get {
                return this.Collect_User_Position_In_SecondsField;
            }
            set {
                this.Collect_User_Position_In_SecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Default_Agency_ID {
            get {
                return this.Default_Agency_IDField;
            }
            set {
                this.Default_Agency_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Default_Search_Radius_in_Meters {
            get {
                return this.Default_Search_Radius_in_MetersField;
            }
            set {
                this.Default_Search_Radius_in_MetersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error_Data {
            get {
                return this.Error_DataField;
            }
            set {
                this.Error_DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Logged_In {
            get {
                return this.Logged_InField;
            }
            set {
                this.Logged_InField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference_URL {
            get {
                return this.Reference_URLField;
            }
            set {
                this.Reference_URLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, byte[]> SecurityID {
            get {
                return this.SecurityIDField;
            }
            set {
                this.SecurityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] SecurityID_KEY {
            get {
                return this.SecurityID_KEYField;
            }
            set {
                this.SecurityID_KEYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Set_User_Position_In_Seconds {
            get {
                return this.Set_User_Position_In_SecondsField;
            }
            set {
                this.Set_User_Position_In_SecondsField = value;
            }
        }
    }



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.User.User_Reported_Position))]
    [System.Runtime.Serialization.DataContractAttribute(Name="General_Position", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class General_Position {
        
        private double LatField;
        
        private double LonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Lat {
            get {
                return this.LatField;
            }
            set {
                this.LatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Lon {
            get {
                return this.LonField;
            }
            set {
                this.LonField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User_Reported_Position", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class User_Reported_Position : Renbevio.Client.User.General_Position {
        
        private double AltitudeField;
        
        private System.Collections.Generic.List<Renbevio.Client.User.User_Reported_Position.Beacons> Beacons_ArroundField;
        
        private short BearingField;
        
        private System.DateTime GPS_TimeField;
        
        private System.DateTime Reported_onField;
        
        private double SpeedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Altitude {
            get {
                return this.AltitudeField;
            }
            set {
                this.AltitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Renbevio.Client.User.User_Reported_Position.Beacons> Beacons_Arround {
            get {
                return this.Beacons_ArroundField;
            }
            set {
                this.Beacons_ArroundField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Bearing {
            get {
                return this.BearingField;
            }
            set {
                this.BearingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime GPS_Time {
            get {
                return this.GPS_TimeField;
            }
            set {
                this.GPS_TimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Reported_on {
            get {
                return this.Reported_onField;
            }
            set {
                this.Reported_onField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Speed {
            get {
                return this.SpeedField;
            }
            set {
                this.SpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="User_Reported_Position.Beacons", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class Beacons {
            
            private int BearingField;
            
            private string DistanceField;
            
            private string IDField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int Bearing {
                get {
                    return this.BearingField;
                }
                set {
                    this.BearingField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string Distance {
                get {
                    return this.DistanceField;
                }
                set {
                    this.DistanceField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string ID {
                get {
                    return this.IDField;
                }
                set {
                    this.IDField = value;
                }
            }
        }
    }



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Favorite_Item", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.User")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Favorite_Item {
        
        private Renbevio.Client.User.Favorite_Item.Favorites_Type Item_TypeField;
        
        private Renbevio.Client.User.Route_Stop_Pair Route_StopField;
        
        private Renbevio.Client.User.Planned_Trip TripField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.Favorite_Item.Favorites_Type Item_Type {
            get {
                return this.Item_TypeField;
            }
            set {
                this.Item_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.Route_Stop_Pair Route_Stop {
            get {
                return this.Route_StopField;
            }
            set {
                this.Route_StopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.Planned_Trip Trip {
            get {
                return this.TripField;
            }
            set {
                this.TripField = value;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Favorite_Item.Favorites_Type", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.User")]
        public enum Favorites_Type {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Route_Stop_Pair = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Trip_Point = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Deal = 3,
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Route_Stop_Pair", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.User")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Route_Stop_Pair {
        
        private int Agency_IDField;
        
        private int Internal_Route_IDField;
        
        private int Internal_Stop_IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Agency_ID {
            get {
                return this.Agency_IDField;
            }
            set {
                this.Agency_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Internal_Route_ID {
            get {
                return this.Internal_Route_IDField;
            }
            set {
                this.Internal_Route_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Internal_Stop_ID {
            get {
                return this.Internal_Stop_IDField;
            }
            set {
                this.Internal_Stop_IDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Planned_Trip", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.User")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Planned_Trip {
        
        private Renbevio.Client.User.Trip_Point DestinationField;
        
        private Renbevio.Client.User.Trip_Point OriginField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.Trip_Point Destination {
            get {
                return this.DestinationField;
            }
            set {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.Trip_Point Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Trip_Point", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.User")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Trip_Point {
        
        private string NameField;
        
        private Renbevio.Client.User.General_Position PositionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.General_Position Position {
            get {
                return this.PositionField;
            }
            set {
                this.PositionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Msg_Ticker", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Geographical_" +
        "Based")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Msg_Ticker {
        
        private string Ticker_ColorField;
        
        private int Ticker_IDField;
        
        private string Ticker_TextField;
        
        private int Ticker_TypeField;
        
        private string Ticker_UrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ticker_Color {
            get {
                return this.Ticker_ColorField;
            }
            set {
                this.Ticker_ColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ticker_ID {
            get {
                return this.Ticker_IDField;
            }
            set {
                this.Ticker_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ticker_Text {
            get {
                return this.Ticker_TextField;
            }
            set {
                this.Ticker_TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ticker_Type {
            get {
                return this.Ticker_TypeField;
            }
            set {
                this.Ticker_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ticker_Url {
            get {
                return this.Ticker_UrlField;
            }
            set {
                this.Ticker_UrlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="General_Arround_Object", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class General_Arround_Object {
        
        private string DescriptionField;
        
        private int Distance_From_MeField;
        
        private string InfoField;
        
        private int Internal_Agency_IDField;
        
        private int Item_IDField;
        
        private Renbevio.Client.User.General_Arround_Object.Item_Types Item_TypeField;
        
        private string NameField;
        
        private Renbevio.Client.User.General_Position PositionField;
        
        private Renbevio.Client.User.Public_Transport_Route RouteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Distance_From_Me {
            get {
                return this.Distance_From_MeField;
            }
            set {
                this.Distance_From_MeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Info {
            get {
                return this.InfoField;
            }
            set {
                this.InfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Internal_Agency_ID {
            get {
                return this.Internal_Agency_IDField;
            }
            set {
                this.Internal_Agency_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Item_ID {
            get {
                return this.Item_IDField;
            }
            set {
                this.Item_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.General_Arround_Object.Item_Types Item_Type {
            get {
                return this.Item_TypeField;
            }
            set {
                this.Item_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.General_Position Position {
            get {
                return this.PositionField;
            }
            set {
                this.PositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.Public_Transport_Route Route {
            get {
                return this.RouteField;
            }
            set {
                this.RouteField = value;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="General_Arround_Object.Item_Types", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
        public enum Item_Types : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Bike = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Car = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Boat = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Train = 4,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Tram = 5,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Bus = 6,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Deal = 7,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Transport = 8,
        }
    }



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.User.Public_Transport_Near_By_Route))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Route", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport" +
        "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Public_Transport_Route {
        
        private int Agency_IDField;
        
        private string Agency_Route_IDField;
        
        private string AlternateField;
        
        private string DescriptitionField;
        
        private string DirectionField;
        
        private System.DateTime First_ExitField;
        
        private int Internal_Route_IDField;
        
        private System.DateTime Last_ExitField;
        
        private string LineField;
        
        private string Route_ColorField;
        
        private string Route_Text_ColorField;
        
        private Renbevio.Client.User.Public_Transport_Route.Ravaliable_Route_Types Route_TypeField;
        
        private string Route_URLField;
        
        private string SignField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Agency_ID {
            get {
                return this.Agency_IDField;
            }
            set {
                this.Agency_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agency_Route_ID {
            get {
                return this.Agency_Route_IDField;
            }
            set {
                this.Agency_Route_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alternate {
            get {
                return this.AlternateField;
            }
            set {
                this.AlternateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descriptition {
            get {
                return this.DescriptitionField;
            }
            set {
                this.DescriptitionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Direction {
            get {
                return this.DirectionField;
            }
            set {
                this.DirectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime First_Exit {
            get {
                return this.First_ExitField;
            }
            set {
                this.First_ExitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Internal_Route_ID {
            get {
                return this.Internal_Route_IDField;
            }
            set {
                this.Internal_Route_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Last_Exit {
            get {
                return this.Last_ExitField;
            }
            set {
                this.Last_ExitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Line {
            get {
                return this.LineField;
            }
            set {
                this.LineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Route_Color {
            get {
                return this.Route_ColorField;
            }
            set {
                this.Route_ColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Route_Text_Color {
            get {
                return this.Route_Text_ColorField;
            }
            set {
                this.Route_Text_ColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.Public_Transport_Route.Ravaliable_Route_Types Route_Type {
            get {
                return this.Route_TypeField;
            }
            set {
                this.Route_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Route_URL {
            get {
                return this.Route_URLField;
            }
            set {
                this.Route_URLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sign {
            get {
                return this.SignField;
            }
            set {
                this.SignField = value;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Route.Ravaliable_Route_Types", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Tra" +
            "nsport")]
        public enum Ravaliable_Route_Types : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Tram_Streetcar_Light_rail = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Subway_Metro = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Rail = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Bus = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Ferry = 4,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Cable_car = 5,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Gondola = 6,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Funicular = 7,
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Near_By_Route", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Tran" +
        "sport")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Public_Transport_Near_By_Route : Renbevio.Client.User.Public_Transport_Route {
        
        private System.Collections.Generic.List<Renbevio.Client.User.Near_By_Route_Stop> Stops_ArroundField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Renbevio.Client.User.Near_By_Route_Stop> Stops_Arround {
            get {
                return this.Stops_ArroundField;
            }
            set {
                this.Stops_ArroundField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Near_By_Route_Stop", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_" +
        "Transport")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Near_By_Route_Stop : Renbevio.Client.User.Route_Stop {
        
        private System.Collections.Generic.List<string> AnnoucmentsField;
        
        private double Distance_From_MeField;
        
        private string Shape_IDField;
        
        private System.Collections.Generic.List<Renbevio.Client.User.Stop_Timing_Data> Stop_TimigField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> Annoucments {
            get {
                return this.AnnoucmentsField;
            }
            set {
                this.AnnoucmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Distance_From_Me {
            get {
                return this.Distance_From_MeField;
            }
            set {
                this.Distance_From_MeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shape_ID {
            get {
                return this.Shape_IDField;
            }
            set {
                this.Shape_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Renbevio.Client.User.Stop_Timing_Data> Stop_Timig {
            get {
                return this.Stop_TimigField;
            }
            set {
                this.Stop_TimigField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.User.Near_By_Route_Stop))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.User.Route_Stop))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Physical_Stop", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_" +
        "Transport")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Physical_Stop {
        
        private string DescriptitionField;
        
        private bool IS_FavoriteField;
        
        private int Internal_Stop_IDField;
        
        private string Location_TypeField;
        
        private string NameField;
        
        private Renbevio.Client.User.General_Position On_Route_PositionField;
        
        private Renbevio.Client.User.General_Position PositionField;
        
        private string Stop_CodeField;
        
        private string Stop_IDField;
        
        private string URLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descriptition {
            get {
                return this.DescriptitionField;
            }
            set {
                this.DescriptitionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IS_Favorite {
            get {
                return this.IS_FavoriteField;
            }
            set {
                this.IS_FavoriteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Internal_Stop_ID {
            get {
                return this.Internal_Stop_IDField;
            }
            set {
                this.Internal_Stop_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location_Type {
            get {
                return this.Location_TypeField;
            }
            set {
                this.Location_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.General_Position On_Route_Position {
            get {
                return this.On_Route_PositionField;
            }
            set {
                this.On_Route_PositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.User.General_Position Position {
            get {
                return this.PositionField;
            }
            set {
                this.PositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stop_Code {
            get {
                return this.Stop_CodeField;
            }
            set {
                this.Stop_CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stop_ID {
            get {
                return this.Stop_IDField;
            }
            set {
                this.Stop_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URL {
            get {
                return this.URLField;
            }
            set {
                this.URLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.User.Near_By_Route_Stop))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Route_Stop", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.P" +
        "ublic_Transport")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Route_Stop : Renbevio.Client.User.Physical_Stop {
        
        private double Distance_From_StartField;
        
        private int Stop_SequenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Distance_From_Start {
            get {
                return this.Distance_From_StartField;
            }
            set {
                this.Distance_From_StartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Stop_Sequence {
            get {
                return this.Stop_SequenceField;
            }
            set {
                this.Stop_SequenceField = value;
            }
        }
    }
}

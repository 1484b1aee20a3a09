namespace Renbevio.Client.Transport {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Route", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.Transport.Public_Transport_Route_Extended_Info))]
    public partial class Public_Transport_Route : object {
        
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
        
        private Public_Transport_Route.Ravaliable_Route_Types Route_TypeField;
        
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
        public Public_Transport_Route.Ravaliable_Route_Types Route_Type {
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Route.Ravaliable_Route_Types", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
        public enum Ravaliable_Route_Types {
            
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Route_Extended_Info", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
    public partial class Public_Transport_Route_Extended_Info : Renbevio.Client.Transport.Public_Transport_Route {
        
        private System.Collections.Generic.List<Route_Details> Route_InfoField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Route_Details> Route_Info {
            get {
                return this.Route_InfoField;
            }
            set {
                this.Route_InfoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Route_Details", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
    public partial class Route_Details : object {
        
        private bool Is_MainField;
        
        private System.Collections.Generic.List<Route_Path_Point> PathField;
        
        private string Shape_IDField;
        
        private string SignField;
        
        private System.Collections.Generic.List<Route_Stop> StopsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Main {
            get {
                return this.Is_MainField;
            }
            set {
                this.Is_MainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Route_Path_Point> Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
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
        public string Sign {
            get {
                return this.SignField;
            }
            set {
                this.SignField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Route_Stop> Stops {
            get {
                return this.StopsField;
            }
            set {
                this.StopsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Route_Path_Point", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
    public partial class Route_Path_Point : Renbevio.Client.Transport.General_Position {
        
        private int Point_SequenceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Point_Sequence {
            get {
                return this.Point_SequenceField;
            }
            set {
                this.Point_SequenceField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Route_Stop", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.Transport.Route_Pattern_Details.Route_Pattern_Stop))]
    public partial class Route_Stop : Renbevio.Client.Transport.Physical_Stop {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="General_Position", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.Transport.Route_Path_Point))]
    public partial class General_Position : object {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Physical_Stop", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport" +
        "")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.Transport.Route_Stop))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.Transport.Route_Pattern_Details.Route_Pattern_Stop))]
    public partial class Physical_Stop : object {
        
        private string DescriptitionField;
        
        private bool IS_FavoriteField;
        
        private int Internal_Stop_IDField;
        
        private string Location_TypeField;
        
        private string NameField;
        
        private Renbevio.Client.Transport.General_Position On_Route_PositionField;
        
        private Renbevio.Client.Transport.General_Position PositionField;
        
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
        public Renbevio.Client.Transport.General_Position On_Route_Position {
            get {
                return this.On_Route_PositionField;
            }
            set {
                this.On_Route_PositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.Transport.General_Position Position {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Route_Pattern_Details", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renbevio.Client.Transport.Pattern_Flat_Item))]
    public partial class Route_Pattern_Details : object {
        
        private bool Is_BaseField;
        
        private System.Collections.Generic.List<Route_Path_Point> PathField;
        
        private string Shape_IDField;
        
        private string SignField;
        
        private System.Collections.Generic.List<Renbevio.Client.Transport.Route_Pattern_Details.Route_Pattern_Stop> StopsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Base {
            get {
                return this.Is_BaseField;
            }
            set {
                this.Is_BaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Route_Path_Point> Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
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
        public string Sign {
            get {
                return this.SignField;
            }
            set {
                this.SignField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Route_Pattern_Details.Route_Pattern_Stop> Stops {
            get {
                return this.StopsField;
            }
            set {
                this.StopsField = value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Route_Pattern_Details.Route_Pattern_Stop", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport")]
        public partial class Route_Pattern_Stop : Renbevio.Client.Transport.Route_Stop {
            
            private System.Collections.Generic.List<System.DateTime> Schedule_TimeField;

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Collections.Generic.List<System.DateTime> Schedule_Time {
                get {
                    return this.Schedule_TimeField;
                }
                set {
                    this.Schedule_TimeField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Pattern_Flat_Item", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport" +
        "")]
    public partial class Pattern_Flat_Item : Renbevio.Client.Transport.Route_Pattern_Details {
        
        private bool Have_FavoritesField;
        
        private Renbevio.Client.Transport.Public_Transport_Route Route_InfoField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Have_Favorites {
            get {
                return this.Have_FavoritesField;
            }
            set {
                this.Have_FavoritesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.Transport.Public_Transport_Route Route_Info {
            get {
                return this.Route_InfoField;
            }
            set {
                this.Route_InfoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="General_Arround_Object", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
    public partial class General_Arround_Object : object {
        
        private string DescriptionField;
        
        private int Distance_From_MeField;
        
        private string InfoField;
        
        private int Internal_Agency_IDField;
        
        private int Item_IDField;
        
        private Renbevio.Client.Transport.General_Arround_Object.Item_Types Item_TypeField;
        
        private string NameField;
        
        private Renbevio.Client.Transport.General_Position PositionField;
        
        private Renbevio.Client.Transport.Public_Transport_Route RouteField;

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
        public Renbevio.Client.Transport.General_Arround_Object.Item_Types Item_Type {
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
        public Renbevio.Client.Transport.General_Position Position {
            get {
                return this.PositionField;
            }
            set {
                this.PositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renbevio.Client.Transport.Public_Transport_Route Route {
            get {
                return this.RouteField;
            }
            set {
                this.RouteField = value;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="General_Arround_Object.Item_Types", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.General")]
        public enum Item_Types {
            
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
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Route_Pattern_Request", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_Transport" +
        "")]
    public partial class Public_Transport_Route_Pattern_Request : object {
        
        private int Agency_IDField;
        
        private int Internal_Route_IDField;
        
        private string Shape_IDField;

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
        public string Shape_ID {
            get {
                return this.Shape_IDField;
            }
            set {
                this.Shape_IDField = value;
            }
        }
    }
}

namespace Renbevio.Client.Transport {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Public_Transport_Survey", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Public_T" +
        "ransport")]
    public partial class Public_Transport_Survey : object {
        
        private string DescriptionField;
        
        private string HeaderField;
        
        private bool IS_SurveyField;
        
        private byte[] IconField;
        
        private int Item_IDField;
        
        private int Miles_RewardField;
        
        private int Parent_Item_IDField;
        
        private bool Rating_Is_NeededField;
        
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
        public string Header {
            get {
                return this.HeaderField;
            }
            set {
                this.HeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IS_Survey {
            get {
                return this.IS_SurveyField;
            }
            set {
                this.IS_SurveyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Icon {
            get {
                return this.IconField;
            }
            set {
                this.IconField = value;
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
        public int Miles_Reward {
            get {
                return this.Miles_RewardField;
            }
            set {
                this.Miles_RewardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Parent_Item_ID {
            get {
                return this.Parent_Item_IDField;
            }
            set {
                this.Parent_Item_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Rating_Is_Needed {
            get {
                return this.Rating_Is_NeededField;
            }
            set {
                this.Rating_Is_NeededField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Questionnaire", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Feedbacks")]
    public partial class Questionnaire : object {
        
        private string Icon_URLField;
        
        private int Order_IDField;
        
        private string Questionnaire_DescriptionField;
        
        private int Questionnaire_IDField;
        
        private System.Collections.Generic.List<User_Feedback_Item> Questionnaire_ItemsField;
        
        private string Questionnaire_NameField;
        
        private Questionnaire.Questionnaire_Types Questionnaire_TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon_URL {
            get {
                return this.Icon_URLField;
            }
            set {
                this.Icon_URLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Order_ID {
            get {
                return this.Order_IDField;
            }
            set {
                this.Order_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Questionnaire_Description {
            get {
                return this.Questionnaire_DescriptionField;
            }
            set {
                this.Questionnaire_DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Questionnaire_ID {
            get {
                return this.Questionnaire_IDField;
            }
            set {
                this.Questionnaire_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<User_Feedback_Item> Questionnaire_Items {
            get {
                return this.Questionnaire_ItemsField;
            }
            set {
                this.Questionnaire_ItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Questionnaire_Name {
            get {
                return this.Questionnaire_NameField;
            }
            set {
                this.Questionnaire_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Questionnaire.Questionnaire_Types Questionnaire_Type {
            get {
                return this.Questionnaire_TypeField;
            }
            set {
                this.Questionnaire_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="Questionnaire.Questionnaire_Types", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Feedbacks")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public enum Questionnaire_Types : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Survey = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Agency_Feedback = 1,
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User_Feedback_Item", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Feedbacks")]
    public partial class User_Feedback_Item : object {
        
        private User_Feedback_Item.Feedback_Type Feedback_Item_TypeField;
        
        private string Icon_URLField;
        
        private System.Collections.Generic.List<int> Int_ValuesField;
        
        private bool Is_MandatoryField;
        
        private string Item_DescriptionField;
        
        private int Item_IDField;
        
        private int Max_SelectionsField;
        
        private int Parent_Item_IDField;
        
        private System.Collections.Generic.List<User_Feedback_Item.Selection_Item> Selection_OptionsField;
        
        private string Text_ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User_Feedback_Item.Feedback_Type Feedback_Item_Type {
            get {
                return this.Feedback_Item_TypeField;
            }
            set {
                this.Feedback_Item_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon_URL {
            get {
                return this.Icon_URLField;
            }
            set {
                this.Icon_URLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> Int_Values {
            get {
                return this.Int_ValuesField;
            }
            set {
                this.Int_ValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Mandatory {
            get {
                return this.Is_MandatoryField;
            }
            set {
                this.Is_MandatoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Item_Description {
            get {
                return this.Item_DescriptionField;
            }
            set {
                this.Item_DescriptionField = value;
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
        public int Max_Selections {
            get {
                return this.Max_SelectionsField;
            }
            set {
                this.Max_SelectionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Parent_Item_ID {
            get {
                return this.Parent_Item_IDField;
            }
            set {
                this.Parent_Item_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<User_Feedback_Item.Selection_Item> Selection_Options {
            get {
                return this.Selection_OptionsField;
            }
            set {
                this.Selection_OptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text_Value {
            get {
                return this.Text_ValueField;
            }
            set {
                this.Text_ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="User_Feedback_Item.Selection_Item", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Feedbacks" +
            "")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class Selection_Item : object {
            
            private int Order_IDField;
            
            private string Text_DataField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int Order_ID {
                get {
                    return this.Order_IDField;
                }
                set {
                    this.Order_IDField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string Text_Data {
                get {
                    return this.Text_DataField;
                }
                set {
                    this.Text_DataField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="User_Feedback_Item.Feedback_Type", Namespace="http://schemas.datacontract.org/2004/07/GARLATOR.SDK.Objects.Web_Objects.Feedbacks")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public enum Feedback_Type : int {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Header_Only = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Rating_Stars = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Yes_No_Check_Box = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Free_Text_Field = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Radio_Box_Selections = 4,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Button_Sellection = 5,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Check_Boxes_Selection = 6,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CmnHelp = 7,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Comment = 8,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            EXCLUSIVE_MULTISELECT = 9,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Email = 10,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Email_Receipts = 11,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MULTISELECT_MULTIPLE = 12,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MULTISELECT_SINGLE = 13,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            One_line_question = 14,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Phone = 15,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            ProblemReport = 16,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            ProblemSubmit = 17,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Question = 18,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RATING = 19,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Render_Message = 20,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SetupFirst = 21,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SetupSuccessful = 22,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            TEXT = 23,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Title_With_Literal_Answer = 24,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Title_With_Selection_Answer = 25,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            YESNO = 26,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            multiple_selection = 27,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            single_selection = 28,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            yesno = 29,
        }
    }
}

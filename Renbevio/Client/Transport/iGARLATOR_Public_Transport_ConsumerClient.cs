namespace Renbevio.Client.Transport {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class iGARLATOR_Public_Transport_ConsumerClient : System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>, iGARLATOR_Public_Transport_Consumer {
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginServer_OKDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndServer_OKDelegate;
        
        private System.Threading.SendOrPostCallback onServer_OKCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_All_RoutesDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_All_RoutesDelegate;
        
        private System.Threading.SendOrPostCallback onGet_All_RoutesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_All_Routes_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_All_Routes_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onGet_All_Routes_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Full_Flat_Routes_ListDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Full_Flat_Routes_ListDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Full_Flat_Routes_ListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Full_Flat_Routes_List_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Full_Flat_Routes_List_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Full_Flat_Routes_List_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginM_Get_Full_Flat_Routes_List_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndM_Get_Full_Flat_Routes_List_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onM_Get_Full_Flat_Routes_List_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Map_Items_for_RouteDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Map_Items_for_RouteDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Map_Items_for_RouteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Map_Items_for_Route_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Map_Items_for_Route_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Map_Items_for_Route_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginM_Get_Map_Items_for_Route_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndM_Get_Map_Items_for_Route_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onM_Get_Map_Items_for_Route_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_ObjectsDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_ObjectsDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_ObjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Route_DetailsDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Route_DetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Route_DetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Pattern_DetailsDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Pattern_DetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Pattern_DetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Route_Details_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Route_Details_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Route_Details_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginM_Get_Public_Transport_Route_Details_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndM_Get_Public_Transport_Route_Details_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onM_Get_Public_Transport_Route_Details_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Route_ScheduleDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Route_ScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Route_ScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Route_Schedule_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Route_Schedule_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Route_Schedule_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginM_Get_Public_Transport_Route_Schedule_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndM_Get_Public_Transport_Route_Schedule_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onM_Get_Public_Transport_Route_Schedule_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Route_Daily_Schedule_At_StopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Public_Transport_Survey_ItemsDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Public_Transport_Survey_ItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Public_Transport_Survey_ItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_QuestionsDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_QuestionsDelegate;
        
        private System.Threading.SendOrPostCallback onGet_QuestionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginGet_Questions_compressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndGet_Questions_compressedDelegate;
        
        private System.Threading.SendOrPostCallback onGet_Questions_compressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginM_Get_Questions_compressedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndM_Get_Questions_compressedDelegate;
        
        private System.Threading.SendOrPostCallback onM_Get_Questions_compressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginSet_Questions_AnswersDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndSet_Questions_AnswersDelegate;
        
        private System.Threading.SendOrPostCallback onSet_Questions_AnswersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginM_Set_Questions_AnswersDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndM_Set_Questions_AnswersDelegate;
        
        private System.Threading.SendOrPostCallback onM_Set_Questions_AnswersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginReport_Survey_ItemsDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndReport_Survey_ItemsDelegate;
        
        private System.Threading.SendOrPostCallback onReport_Survey_ItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public iGARLATOR_Public_Transport_ConsumerClient() {
        }
        
        public iGARLATOR_Public_Transport_ConsumerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public iGARLATOR_Public_Transport_ConsumerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iGARLATOR_Public_Transport_ConsumerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iGARLATOR_Public_Transport_ConsumerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<Server_OKCompletedEventArgs> Server_OKCompleted;
        
        public event System.EventHandler<Get_All_RoutesCompletedEventArgs> Get_All_RoutesCompleted;
        
        public event System.EventHandler<Get_All_Routes_CompressedCompletedEventArgs> Get_All_Routes_CompressedCompleted;
        
        public event System.EventHandler<Get_Full_Flat_Routes_ListCompletedEventArgs> Get_Full_Flat_Routes_ListCompleted;
        
        public event System.EventHandler<Get_Full_Flat_Routes_List_CompressedCompletedEventArgs> Get_Full_Flat_Routes_List_CompressedCompleted;
        
        public event System.EventHandler<M_Get_Full_Flat_Routes_List_CompressedCompletedEventArgs> M_Get_Full_Flat_Routes_List_CompressedCompleted;
        
        public event System.EventHandler<Get_Map_Items_for_RouteCompletedEventArgs> Get_Map_Items_for_RouteCompleted;
        
        public event System.EventHandler<Get_Map_Items_for_Route_CompressedCompletedEventArgs> Get_Map_Items_for_Route_CompressedCompleted;
        
        public event System.EventHandler<M_Get_Map_Items_for_Route_CompressedCompletedEventArgs> M_Get_Map_Items_for_Route_CompressedCompleted;
        
        public event System.EventHandler<Get_Public_Transport_ObjectsCompletedEventArgs> Get_Public_Transport_ObjectsCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Route_DetailsCompletedEventArgs> Get_Public_Transport_Route_DetailsCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Pattern_DetailsCompletedEventArgs> Get_Public_Transport_Pattern_DetailsCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Route_Details_CompressedCompletedEventArgs> Get_Public_Transport_Route_Details_CompressedCompleted;
        
        public event System.EventHandler<M_Get_Public_Transport_Route_Details_CompressedCompletedEventArgs> M_Get_Public_Transport_Route_Details_CompressedCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Route_ScheduleCompletedEventArgs> Get_Public_Transport_Route_ScheduleCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Route_Schedule_CompressedCompletedEventArgs> Get_Public_Transport_Route_Schedule_CompressedCompleted;
        
        public event System.EventHandler<M_Get_Public_Transport_Route_Schedule_CompressedCompletedEventArgs> M_Get_Public_Transport_Route_Schedule_CompressedCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Route_Daily_Schedule_At_StopCompletedEventArgs> Get_Public_Transport_Route_Daily_Schedule_At_StopCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompletedEventArgs> Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompleted;
        
        public event System.EventHandler<Get_Public_Transport_Survey_ItemsCompletedEventArgs> Get_Public_Transport_Survey_ItemsCompleted;
        
        public event System.EventHandler<Get_QuestionsCompletedEventArgs> Get_QuestionsCompleted;
        
        public event System.EventHandler<Get_Questions_compressedCompletedEventArgs> Get_Questions_compressedCompleted;
        
        public event System.EventHandler<M_Get_Questions_compressedCompletedEventArgs> M_Get_Questions_compressedCompleted;
        
        public event System.EventHandler<Set_Questions_AnswersCompletedEventArgs> Set_Questions_AnswersCompleted;
        
        public event System.EventHandler<M_Set_Questions_AnswersCompletedEventArgs> M_Set_Questions_AnswersCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> Report_Survey_ItemsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginServer_OK(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginServer_OK(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool iGARLATOR_Public_Transport_Consumer.EndServer_OK(System.IAsyncResult result) {
            return base.Channel.EndServer_OK(result);
        }
        
        private System.IAsyncResult OnBeginServer_OK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginServer_OK(callback, asyncState);
        }
        
        private object[] OnEndServer_OK(System.IAsyncResult result) {
            bool retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndServer_OK(result);
            return new object[] {
                    retVal};
        }
        
        private void OnServer_OKCompleted(object state) {
            if ((this.Server_OKCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Server_OKCompleted(this, new Server_OKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Server_OKAsync() {
            this.Server_OKAsync(null);
        }
        
        public void Server_OKAsync(object userState) {
            if ((this.onBeginServer_OKDelegate == null)) {
                this.onBeginServer_OKDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginServer_OK);
            }
            if ((this.onEndServer_OKDelegate == null)) {
                this.onEndServer_OKDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndServer_OK);
            }
            if ((this.onServer_OKCompletedDelegate == null)) {
                this.onServer_OKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnServer_OKCompleted);
            }
            base.InvokeAsync(this.onBeginServer_OKDelegate, null, this.onEndServer_OKDelegate, this.onServer_OKCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_All_Routes(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_All_Routes(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Public_Transport_Route> iGARLATOR_Public_Transport_Consumer.EndGet_All_Routes(System.IAsyncResult result) {
            return base.Channel.EndGet_All_Routes(result);
        }
        
        private System.IAsyncResult OnBeginGet_All_Routes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            System.DateTime For_Date = ((System.DateTime)(inValues[1]));
            bool Full_Info = ((bool)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_All_Routes(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        private object[] OnEndGet_All_Routes(System.IAsyncResult result) {
            System.Collections.Generic.List<Public_Transport_Route> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_All_Routes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_All_RoutesCompleted(object state) {
            if ((this.Get_All_RoutesCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_All_RoutesCompleted(this, new Get_All_RoutesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_All_RoutesAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info) {
            this.Get_All_RoutesAsync(SecurityID, For_Date, Full_Info, null);
        }
        
        public void Get_All_RoutesAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, object userState) {
            if ((this.onBeginGet_All_RoutesDelegate == null)) {
                this.onBeginGet_All_RoutesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_All_Routes);
            }
            if ((this.onEndGet_All_RoutesDelegate == null)) {
                this.onEndGet_All_RoutesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_All_Routes);
            }
            if ((this.onGet_All_RoutesCompletedDelegate == null)) {
                this.onGet_All_RoutesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_All_RoutesCompleted);
            }
            base.InvokeAsync(this.onBeginGet_All_RoutesDelegate, new object[] {
                        SecurityID,
                        For_Date,
                        Full_Info}, this.onEndGet_All_RoutesDelegate, this.onGet_All_RoutesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_All_Routes_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_All_Routes_Compressed(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndGet_All_Routes_Compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_All_Routes_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_All_Routes_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            System.DateTime For_Date = ((System.DateTime)(inValues[1]));
            bool Full_Info = ((bool)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_All_Routes_Compressed(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        private object[] OnEndGet_All_Routes_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_All_Routes_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_All_Routes_CompressedCompleted(object state) {
            if ((this.Get_All_Routes_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_All_Routes_CompressedCompleted(this, new Get_All_Routes_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_All_Routes_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info) {
            this.Get_All_Routes_CompressedAsync(SecurityID, For_Date, Full_Info, null);
        }
        
        public void Get_All_Routes_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, object userState) {
            if ((this.onBeginGet_All_Routes_CompressedDelegate == null)) {
                this.onBeginGet_All_Routes_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_All_Routes_Compressed);
            }
            if ((this.onEndGet_All_Routes_CompressedDelegate == null)) {
                this.onEndGet_All_Routes_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_All_Routes_Compressed);
            }
            if ((this.onGet_All_Routes_CompressedCompletedDelegate == null)) {
                this.onGet_All_Routes_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_All_Routes_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_All_Routes_CompressedDelegate, new object[] {
                        SecurityID,
                        For_Date,
                        Full_Info}, this.onEndGet_All_Routes_CompressedDelegate, this.onGet_All_Routes_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Full_Flat_Routes_List(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Full_Flat_Routes_List(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Pattern_Flat_Item> iGARLATOR_Public_Transport_Consumer.EndGet_Full_Flat_Routes_List(System.IAsyncResult result) {
            return base.Channel.EndGet_Full_Flat_Routes_List(result);
        }
        
        private System.IAsyncResult OnBeginGet_Full_Flat_Routes_List(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            System.DateTime For_Date = ((System.DateTime)(inValues[1]));
            bool Full_Info = ((bool)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Full_Flat_Routes_List(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        private object[] OnEndGet_Full_Flat_Routes_List(System.IAsyncResult result) {
            System.Collections.Generic.List<Pattern_Flat_Item> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Full_Flat_Routes_List(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Full_Flat_Routes_ListCompleted(object state) {
            if ((this.Get_Full_Flat_Routes_ListCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Full_Flat_Routes_ListCompleted(this, new Get_Full_Flat_Routes_ListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Full_Flat_Routes_ListAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info) {
            this.Get_Full_Flat_Routes_ListAsync(SecurityID, For_Date, Full_Info, null);
        }
        
        public void Get_Full_Flat_Routes_ListAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, object userState) {
            if ((this.onBeginGet_Full_Flat_Routes_ListDelegate == null)) {
                this.onBeginGet_Full_Flat_Routes_ListDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Full_Flat_Routes_List);
            }
            if ((this.onEndGet_Full_Flat_Routes_ListDelegate == null)) {
                this.onEndGet_Full_Flat_Routes_ListDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Full_Flat_Routes_List);
            }
            if ((this.onGet_Full_Flat_Routes_ListCompletedDelegate == null)) {
                this.onGet_Full_Flat_Routes_ListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Full_Flat_Routes_ListCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Full_Flat_Routes_ListDelegate, new object[] {
                        SecurityID,
                        For_Date,
                        Full_Info}, this.onEndGet_Full_Flat_Routes_ListDelegate, this.onGet_Full_Flat_Routes_ListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Full_Flat_Routes_List_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Full_Flat_Routes_List_Compressed(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndGet_Full_Flat_Routes_List_Compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_Full_Flat_Routes_List_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_Full_Flat_Routes_List_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            System.DateTime For_Date = ((System.DateTime)(inValues[1]));
            bool Full_Info = ((bool)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Full_Flat_Routes_List_Compressed(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        private object[] OnEndGet_Full_Flat_Routes_List_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Full_Flat_Routes_List_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Full_Flat_Routes_List_CompressedCompleted(object state) {
            if ((this.Get_Full_Flat_Routes_List_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Full_Flat_Routes_List_CompressedCompleted(this, new Get_Full_Flat_Routes_List_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Full_Flat_Routes_List_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info) {
            this.Get_Full_Flat_Routes_List_CompressedAsync(SecurityID, For_Date, Full_Info, null);
        }
        
        public void Get_Full_Flat_Routes_List_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, object userState) {
            if ((this.onBeginGet_Full_Flat_Routes_List_CompressedDelegate == null)) {
                this.onBeginGet_Full_Flat_Routes_List_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Full_Flat_Routes_List_Compressed);
            }
            if ((this.onEndGet_Full_Flat_Routes_List_CompressedDelegate == null)) {
                this.onEndGet_Full_Flat_Routes_List_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Full_Flat_Routes_List_Compressed);
            }
            if ((this.onGet_Full_Flat_Routes_List_CompressedCompletedDelegate == null)) {
                this.onGet_Full_Flat_Routes_List_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Full_Flat_Routes_List_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Full_Flat_Routes_List_CompressedDelegate, new object[] {
                        SecurityID,
                        For_Date,
                        Full_Info}, this.onEndGet_Full_Flat_Routes_List_CompressedDelegate, this.onGet_Full_Flat_Routes_List_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginM_Get_Full_Flat_Routes_List_Compressed(byte[] SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Get_Full_Flat_Routes_List_Compressed(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndM_Get_Full_Flat_Routes_List_Compressed(System.IAsyncResult result) {
            return base.Channel.EndM_Get_Full_Flat_Routes_List_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginM_Get_Full_Flat_Routes_List_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            System.DateTime For_Date = ((System.DateTime)(inValues[1]));
            bool Full_Info = ((bool)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginM_Get_Full_Flat_Routes_List_Compressed(SecurityID, For_Date, Full_Info, callback, asyncState);
        }
        
        private object[] OnEndM_Get_Full_Flat_Routes_List_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndM_Get_Full_Flat_Routes_List_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Get_Full_Flat_Routes_List_CompressedCompleted(object state) {
            if ((this.M_Get_Full_Flat_Routes_List_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Get_Full_Flat_Routes_List_CompressedCompleted(this, new M_Get_Full_Flat_Routes_List_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Get_Full_Flat_Routes_List_CompressedAsync(byte[] SecurityID, System.DateTime For_Date, bool Full_Info) {
            this.M_Get_Full_Flat_Routes_List_CompressedAsync(SecurityID, For_Date, Full_Info, null);
        }
        
        public void M_Get_Full_Flat_Routes_List_CompressedAsync(byte[] SecurityID, System.DateTime For_Date, bool Full_Info, object userState) {
            if ((this.onBeginM_Get_Full_Flat_Routes_List_CompressedDelegate == null)) {
                this.onBeginM_Get_Full_Flat_Routes_List_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginM_Get_Full_Flat_Routes_List_Compressed);
            }
            if ((this.onEndM_Get_Full_Flat_Routes_List_CompressedDelegate == null)) {
                this.onEndM_Get_Full_Flat_Routes_List_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndM_Get_Full_Flat_Routes_List_Compressed);
            }
            if ((this.onM_Get_Full_Flat_Routes_List_CompressedCompletedDelegate == null)) {
                this.onM_Get_Full_Flat_Routes_List_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Get_Full_Flat_Routes_List_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginM_Get_Full_Flat_Routes_List_CompressedDelegate, new object[] {
                        SecurityID,
                        For_Date,
                        Full_Info}, this.onEndM_Get_Full_Flat_Routes_List_CompressedDelegate, this.onM_Get_Full_Flat_Routes_List_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Map_Items_for_Route(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Map_Items_for_Route(SecurityID, Route, Position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<General_Arround_Object> iGARLATOR_Public_Transport_Consumer.EndGet_Map_Items_for_Route(System.IAsyncResult result) {
            return base.Channel.EndGet_Map_Items_for_Route(result);
        }
        
        private System.IAsyncResult OnBeginGet_Map_Items_for_Route(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            General_Position Position = ((General_Position)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Map_Items_for_Route(SecurityID, Route, Position, callback, asyncState);
        }
        
        private object[] OnEndGet_Map_Items_for_Route(System.IAsyncResult result) {
            System.Collections.Generic.List<General_Arround_Object> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Map_Items_for_Route(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Map_Items_for_RouteCompleted(object state) {
            if ((this.Get_Map_Items_for_RouteCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Map_Items_for_RouteCompleted(this, new Get_Map_Items_for_RouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Map_Items_for_RouteAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position) {
            this.Get_Map_Items_for_RouteAsync(SecurityID, Route, Position, null);
        }
        
        public void Get_Map_Items_for_RouteAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, object userState) {
            if ((this.onBeginGet_Map_Items_for_RouteDelegate == null)) {
                this.onBeginGet_Map_Items_for_RouteDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Map_Items_for_Route);
            }
            if ((this.onEndGet_Map_Items_for_RouteDelegate == null)) {
                this.onEndGet_Map_Items_for_RouteDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Map_Items_for_Route);
            }
            if ((this.onGet_Map_Items_for_RouteCompletedDelegate == null)) {
                this.onGet_Map_Items_for_RouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Map_Items_for_RouteCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Map_Items_for_RouteDelegate, new object[] {
                        SecurityID,
                        Route,
                        Position}, this.onEndGet_Map_Items_for_RouteDelegate, this.onGet_Map_Items_for_RouteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Map_Items_for_Route_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Map_Items_for_Route_Compressed(SecurityID, Route, Position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndGet_Map_Items_for_Route_Compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_Map_Items_for_Route_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_Map_Items_for_Route_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            General_Position Position = ((General_Position)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Map_Items_for_Route_Compressed(SecurityID, Route, Position, callback, asyncState);
        }
        
        private object[] OnEndGet_Map_Items_for_Route_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Map_Items_for_Route_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Map_Items_for_Route_CompressedCompleted(object state) {
            if ((this.Get_Map_Items_for_Route_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Map_Items_for_Route_CompressedCompleted(this, new Get_Map_Items_for_Route_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Map_Items_for_Route_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position) {
            this.Get_Map_Items_for_Route_CompressedAsync(SecurityID, Route, Position, null);
        }
        
        public void Get_Map_Items_for_Route_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, object userState) {
            if ((this.onBeginGet_Map_Items_for_Route_CompressedDelegate == null)) {
                this.onBeginGet_Map_Items_for_Route_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Map_Items_for_Route_Compressed);
            }
            if ((this.onEndGet_Map_Items_for_Route_CompressedDelegate == null)) {
                this.onEndGet_Map_Items_for_Route_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Map_Items_for_Route_Compressed);
            }
            if ((this.onGet_Map_Items_for_Route_CompressedCompletedDelegate == null)) {
                this.onGet_Map_Items_for_Route_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Map_Items_for_Route_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Map_Items_for_Route_CompressedDelegate, new object[] {
                        SecurityID,
                        Route,
                        Position}, this.onEndGet_Map_Items_for_Route_CompressedDelegate, this.onGet_Map_Items_for_Route_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginM_Get_Map_Items_for_Route_Compressed(byte[] SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Get_Map_Items_for_Route_Compressed(SecurityID, Route, Position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndM_Get_Map_Items_for_Route_Compressed(System.IAsyncResult result) {
            return base.Channel.EndM_Get_Map_Items_for_Route_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginM_Get_Map_Items_for_Route_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            General_Position Position = ((General_Position)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginM_Get_Map_Items_for_Route_Compressed(SecurityID, Route, Position, callback, asyncState);
        }
        
        private object[] OnEndM_Get_Map_Items_for_Route_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndM_Get_Map_Items_for_Route_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Get_Map_Items_for_Route_CompressedCompleted(object state) {
            if ((this.M_Get_Map_Items_for_Route_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Get_Map_Items_for_Route_CompressedCompleted(this, new M_Get_Map_Items_for_Route_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Get_Map_Items_for_Route_CompressedAsync(byte[] SecurityID, Public_Transport_Route Route, General_Position Position) {
            this.M_Get_Map_Items_for_Route_CompressedAsync(SecurityID, Route, Position, null);
        }
        
        public void M_Get_Map_Items_for_Route_CompressedAsync(byte[] SecurityID, Public_Transport_Route Route, General_Position Position, object userState) {
            if ((this.onBeginM_Get_Map_Items_for_Route_CompressedDelegate == null)) {
                this.onBeginM_Get_Map_Items_for_Route_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginM_Get_Map_Items_for_Route_Compressed);
            }
            if ((this.onEndM_Get_Map_Items_for_Route_CompressedDelegate == null)) {
                this.onEndM_Get_Map_Items_for_Route_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndM_Get_Map_Items_for_Route_Compressed);
            }
            if ((this.onM_Get_Map_Items_for_Route_CompressedCompletedDelegate == null)) {
                this.onM_Get_Map_Items_for_Route_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Get_Map_Items_for_Route_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginM_Get_Map_Items_for_Route_CompressedDelegate, new object[] {
                        SecurityID,
                        Route,
                        Position}, this.onEndM_Get_Map_Items_for_Route_CompressedDelegate, this.onM_Get_Map_Items_for_Route_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Objects(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Objects(SecurityID, For_Date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects, byte[]> iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Objects(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Objects(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Objects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            System.DateTime For_Date = ((System.DateTime)(inValues[1]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Objects(SecurityID, For_Date, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Objects(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects, byte[]> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Objects(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_ObjectsCompleted(object state) {
            if ((this.Get_Public_Transport_ObjectsCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_ObjectsCompleted(this, new Get_Public_Transport_ObjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_ObjectsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date) {
            this.Get_Public_Transport_ObjectsAsync(SecurityID, For_Date, null);
        }
        
        public void Get_Public_Transport_ObjectsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, object userState) {
            if ((this.onBeginGet_Public_Transport_ObjectsDelegate == null)) {
                this.onBeginGet_Public_Transport_ObjectsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Objects);
            }
            if ((this.onEndGet_Public_Transport_ObjectsDelegate == null)) {
                this.onEndGet_Public_Transport_ObjectsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Objects);
            }
            if ((this.onGet_Public_Transport_ObjectsCompletedDelegate == null)) {
                this.onGet_Public_Transport_ObjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_ObjectsCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_ObjectsDelegate, new object[] {
                        SecurityID,
                        For_Date}, this.onEndGet_Public_Transport_ObjectsDelegate, this.onGet_Public_Transport_ObjectsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Route_Details(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Route_Details(SecurityID, Route, For_Date, Shape_ID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Public_Transport_Route_Extended_Info iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Route_Details(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Route_Details(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Route_Details(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            System.DateTime For_Date = ((System.DateTime)(inValues[2]));
            string Shape_ID = ((string)(inValues[3]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Route_Details(SecurityID, Route, For_Date, Shape_ID, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Route_Details(System.IAsyncResult result) {
            Public_Transport_Route_Extended_Info retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Route_Details(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Route_DetailsCompleted(object state) {
            if ((this.Get_Public_Transport_Route_DetailsCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Route_DetailsCompleted(this, new Get_Public_Transport_Route_DetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Route_DetailsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID) {
            this.Get_Public_Transport_Route_DetailsAsync(SecurityID, Route, For_Date, Shape_ID, null);
        }
        
        public void Get_Public_Transport_Route_DetailsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, object userState) {
            if ((this.onBeginGet_Public_Transport_Route_DetailsDelegate == null)) {
                this.onBeginGet_Public_Transport_Route_DetailsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Route_Details);
            }
            if ((this.onEndGet_Public_Transport_Route_DetailsDelegate == null)) {
                this.onEndGet_Public_Transport_Route_DetailsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Route_Details);
            }
            if ((this.onGet_Public_Transport_Route_DetailsCompletedDelegate == null)) {
                this.onGet_Public_Transport_Route_DetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Route_DetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Route_DetailsDelegate, new object[] {
                        SecurityID,
                        Route,
                        For_Date,
                        Shape_ID}, this.onEndGet_Public_Transport_Route_DetailsDelegate, this.onGet_Public_Transport_Route_DetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Pattern_Details(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Route_Pattern_Request> Patterns, System.DateTime For_Date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Pattern_Details(SecurityID, Patterns, For_Date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Route_Pattern_Details> iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Pattern_Details(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Pattern_Details(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Pattern_Details(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            System.Collections.Generic.List<Public_Transport_Route_Pattern_Request> Patterns = ((System.Collections.Generic.List<Public_Transport_Route_Pattern_Request>)(inValues[1]));
            System.DateTime For_Date = ((System.DateTime)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Pattern_Details(SecurityID, Patterns, For_Date, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Pattern_Details(System.IAsyncResult result) {
            System.Collections.Generic.List<Route_Pattern_Details> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Pattern_Details(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Pattern_DetailsCompleted(object state) {
            if ((this.Get_Public_Transport_Pattern_DetailsCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Pattern_DetailsCompleted(this, new Get_Public_Transport_Pattern_DetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Pattern_DetailsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Route_Pattern_Request> Patterns, System.DateTime For_Date) {
            this.Get_Public_Transport_Pattern_DetailsAsync(SecurityID, Patterns, For_Date, null);
        }
        
        public void Get_Public_Transport_Pattern_DetailsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Route_Pattern_Request> Patterns, System.DateTime For_Date, object userState) {
            if ((this.onBeginGet_Public_Transport_Pattern_DetailsDelegate == null)) {
                this.onBeginGet_Public_Transport_Pattern_DetailsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Pattern_Details);
            }
            if ((this.onEndGet_Public_Transport_Pattern_DetailsDelegate == null)) {
                this.onEndGet_Public_Transport_Pattern_DetailsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Pattern_Details);
            }
            if ((this.onGet_Public_Transport_Pattern_DetailsCompletedDelegate == null)) {
                this.onGet_Public_Transport_Pattern_DetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Pattern_DetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Pattern_DetailsDelegate, new object[] {
                        SecurityID,
                        Patterns,
                        For_Date}, this.onEndGet_Public_Transport_Pattern_DetailsDelegate, this.onGet_Public_Transport_Pattern_DetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Route_Details_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Route_Details_Compressed(SecurityID, Route, For_Date, Shape_ID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Route_Details_Compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Route_Details_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Route_Details_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            System.DateTime For_Date = ((System.DateTime)(inValues[2]));
            string Shape_ID = ((string)(inValues[3]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Route_Details_Compressed(SecurityID, Route, For_Date, Shape_ID, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Route_Details_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Route_Details_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Route_Details_CompressedCompleted(object state) {
            if ((this.Get_Public_Transport_Route_Details_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Route_Details_CompressedCompleted(this, new Get_Public_Transport_Route_Details_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Route_Details_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID) {
            this.Get_Public_Transport_Route_Details_CompressedAsync(SecurityID, Route, For_Date, Shape_ID, null);
        }
        
        public void Get_Public_Transport_Route_Details_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, object userState) {
            if ((this.onBeginGet_Public_Transport_Route_Details_CompressedDelegate == null)) {
                this.onBeginGet_Public_Transport_Route_Details_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Route_Details_Compressed);
            }
            if ((this.onEndGet_Public_Transport_Route_Details_CompressedDelegate == null)) {
                this.onEndGet_Public_Transport_Route_Details_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Route_Details_Compressed);
            }
            if ((this.onGet_Public_Transport_Route_Details_CompressedCompletedDelegate == null)) {
                this.onGet_Public_Transport_Route_Details_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Route_Details_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Route_Details_CompressedDelegate, new object[] {
                        SecurityID,
                        Route,
                        For_Date,
                        Shape_ID}, this.onEndGet_Public_Transport_Route_Details_CompressedDelegate, this.onGet_Public_Transport_Route_Details_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginM_Get_Public_Transport_Route_Details_Compressed(byte[] SecurityID, Public_Transport_Route Route, string Shape_ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Get_Public_Transport_Route_Details_Compressed(SecurityID, Route, Shape_ID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndM_Get_Public_Transport_Route_Details_Compressed(System.IAsyncResult result) {
            return base.Channel.EndM_Get_Public_Transport_Route_Details_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginM_Get_Public_Transport_Route_Details_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            string Shape_ID = ((string)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginM_Get_Public_Transport_Route_Details_Compressed(SecurityID, Route, Shape_ID, callback, asyncState);
        }
        
        private object[] OnEndM_Get_Public_Transport_Route_Details_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndM_Get_Public_Transport_Route_Details_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Get_Public_Transport_Route_Details_CompressedCompleted(object state) {
            if ((this.M_Get_Public_Transport_Route_Details_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Get_Public_Transport_Route_Details_CompressedCompleted(this, new M_Get_Public_Transport_Route_Details_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Get_Public_Transport_Route_Details_CompressedAsync(byte[] SecurityID, Public_Transport_Route Route, string Shape_ID) {
            this.M_Get_Public_Transport_Route_Details_CompressedAsync(SecurityID, Route, Shape_ID, null);
        }
        
        public void M_Get_Public_Transport_Route_Details_CompressedAsync(byte[] SecurityID, Public_Transport_Route Route, string Shape_ID, object userState) {
            if ((this.onBeginM_Get_Public_Transport_Route_Details_CompressedDelegate == null)) {
                this.onBeginM_Get_Public_Transport_Route_Details_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginM_Get_Public_Transport_Route_Details_Compressed);
            }
            if ((this.onEndM_Get_Public_Transport_Route_Details_CompressedDelegate == null)) {
                this.onEndM_Get_Public_Transport_Route_Details_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndM_Get_Public_Transport_Route_Details_Compressed);
            }
            if ((this.onM_Get_Public_Transport_Route_Details_CompressedCompletedDelegate == null)) {
                this.onM_Get_Public_Transport_Route_Details_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Get_Public_Transport_Route_Details_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginM_Get_Public_Transport_Route_Details_CompressedDelegate, new object[] {
                        SecurityID,
                        Route,
                        Shape_ID}, this.onEndM_Get_Public_Transport_Route_Details_CompressedDelegate, this.onM_Get_Public_Transport_Route_Details_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Route_Schedule(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Route_Schedule(SecurityID, Route, After_Date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Route_Pattern_Details> iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Route_Schedule(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Route_Schedule(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Route_Schedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            System.DateTime After_Date = ((System.DateTime)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Route_Schedule(SecurityID, Route, After_Date, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Route_Schedule(System.IAsyncResult result) {
            System.Collections.Generic.List<Route_Pattern_Details> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Route_Schedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Route_ScheduleCompleted(object state) {
            if ((this.Get_Public_Transport_Route_ScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Route_ScheduleCompleted(this, new Get_Public_Transport_Route_ScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Route_ScheduleAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date) {
            this.Get_Public_Transport_Route_ScheduleAsync(SecurityID, Route, After_Date, null);
        }
        
        public void Get_Public_Transport_Route_ScheduleAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, object userState) {
            if ((this.onBeginGet_Public_Transport_Route_ScheduleDelegate == null)) {
                this.onBeginGet_Public_Transport_Route_ScheduleDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Route_Schedule);
            }
            if ((this.onEndGet_Public_Transport_Route_ScheduleDelegate == null)) {
                this.onEndGet_Public_Transport_Route_ScheduleDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Route_Schedule);
            }
            if ((this.onGet_Public_Transport_Route_ScheduleCompletedDelegate == null)) {
                this.onGet_Public_Transport_Route_ScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Route_ScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Route_ScheduleDelegate, new object[] {
                        SecurityID,
                        Route,
                        After_Date}, this.onEndGet_Public_Transport_Route_ScheduleDelegate, this.onGet_Public_Transport_Route_ScheduleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Route_Schedule_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Route_Schedule_Compressed(SecurityID, Route, After_Date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Route_Schedule_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Route_Schedule_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            System.DateTime After_Date = ((System.DateTime)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Route_Schedule_Compressed(SecurityID, Route, After_Date, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Route_Schedule_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Route_Schedule_CompressedCompleted(object state) {
            if ((this.Get_Public_Transport_Route_Schedule_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Route_Schedule_CompressedCompleted(this, new Get_Public_Transport_Route_Schedule_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Route_Schedule_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date) {
            this.Get_Public_Transport_Route_Schedule_CompressedAsync(SecurityID, Route, After_Date, null);
        }
        
        public void Get_Public_Transport_Route_Schedule_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, object userState) {
            if ((this.onBeginGet_Public_Transport_Route_Schedule_CompressedDelegate == null)) {
                this.onBeginGet_Public_Transport_Route_Schedule_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Route_Schedule_Compressed);
            }
            if ((this.onEndGet_Public_Transport_Route_Schedule_CompressedDelegate == null)) {
                this.onEndGet_Public_Transport_Route_Schedule_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Route_Schedule_Compressed);
            }
            if ((this.onGet_Public_Transport_Route_Schedule_CompressedCompletedDelegate == null)) {
                this.onGet_Public_Transport_Route_Schedule_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Route_Schedule_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Route_Schedule_CompressedDelegate, new object[] {
                        SecurityID,
                        Route,
                        After_Date}, this.onEndGet_Public_Transport_Route_Schedule_CompressedDelegate, this.onGet_Public_Transport_Route_Schedule_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginM_Get_Public_Transport_Route_Schedule_Compressed(byte[] SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Get_Public_Transport_Route_Schedule_Compressed(SecurityID, Route, After_Date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndM_Get_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result) {
            return base.Channel.EndM_Get_Public_Transport_Route_Schedule_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginM_Get_Public_Transport_Route_Schedule_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            System.DateTime After_Date = ((System.DateTime)(inValues[2]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginM_Get_Public_Transport_Route_Schedule_Compressed(SecurityID, Route, After_Date, callback, asyncState);
        }
        
        private object[] OnEndM_Get_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndM_Get_Public_Transport_Route_Schedule_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Get_Public_Transport_Route_Schedule_CompressedCompleted(object state) {
            if ((this.M_Get_Public_Transport_Route_Schedule_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Get_Public_Transport_Route_Schedule_CompressedCompleted(this, new M_Get_Public_Transport_Route_Schedule_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Get_Public_Transport_Route_Schedule_CompressedAsync(byte[] SecurityID, Public_Transport_Route Route, System.DateTime After_Date) {
            this.M_Get_Public_Transport_Route_Schedule_CompressedAsync(SecurityID, Route, After_Date, null);
        }
        
        public void M_Get_Public_Transport_Route_Schedule_CompressedAsync(byte[] SecurityID, Public_Transport_Route Route, System.DateTime After_Date, object userState) {
            if ((this.onBeginM_Get_Public_Transport_Route_Schedule_CompressedDelegate == null)) {
                this.onBeginM_Get_Public_Transport_Route_Schedule_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginM_Get_Public_Transport_Route_Schedule_Compressed);
            }
            if ((this.onEndM_Get_Public_Transport_Route_Schedule_CompressedDelegate == null)) {
                this.onEndM_Get_Public_Transport_Route_Schedule_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndM_Get_Public_Transport_Route_Schedule_Compressed);
            }
            if ((this.onM_Get_Public_Transport_Route_Schedule_CompressedCompletedDelegate == null)) {
                this.onM_Get_Public_Transport_Route_Schedule_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Get_Public_Transport_Route_Schedule_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginM_Get_Public_Transport_Route_Schedule_CompressedDelegate, new object[] {
                        SecurityID,
                        Route,
                        After_Date}, this.onEndM_Get_Public_Transport_Route_Schedule_CompressedDelegate, this.onM_Get_Public_Transport_Route_Schedule_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop(SecurityID, Route, Route_Stop, After_Date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Route_Pattern_Details> iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Route_Daily_Schedule_At_Stop(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Route_Daily_Schedule_At_Stop(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            Route_Stop Route_Stop = ((Route_Stop)(inValues[2]));
            System.DateTime After_Date = ((System.DateTime)(inValues[3]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop(SecurityID, Route, Route_Stop, After_Date, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Route_Daily_Schedule_At_Stop(System.IAsyncResult result) {
            System.Collections.Generic.List<Route_Pattern_Details> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Route_Daily_Schedule_At_Stop(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Route_Daily_Schedule_At_StopCompleted(object state) {
            if ((this.Get_Public_Transport_Route_Daily_Schedule_At_StopCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Route_Daily_Schedule_At_StopCompleted(this, new Get_Public_Transport_Route_Daily_Schedule_At_StopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Route_Daily_Schedule_At_StopAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date) {
            this.Get_Public_Transport_Route_Daily_Schedule_At_StopAsync(SecurityID, Route, Route_Stop, After_Date, null);
        }
        
        public void Get_Public_Transport_Route_Daily_Schedule_At_StopAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, object userState) {
            if ((this.onBeginGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate == null)) {
                this.onBeginGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop);
            }
            if ((this.onEndGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate == null)) {
                this.onEndGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Route_Daily_Schedule_At_Stop);
            }
            if ((this.onGet_Public_Transport_Route_Daily_Schedule_At_StopCompletedDelegate == null)) {
                this.onGet_Public_Transport_Route_Daily_Schedule_At_StopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Route_Daily_Schedule_At_StopCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate, new object[] {
                        SecurityID,
                        Route,
                        Route_Stop,
                        After_Date}, this.onEndGet_Public_Transport_Route_Daily_Schedule_At_StopDelegate, this.onGet_Public_Transport_Route_Daily_Schedule_At_StopCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(SecurityID, Route, Route_Stop, After_Date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Public_Transport_Route Route = ((Public_Transport_Route)(inValues[1]));
            Route_Stop Route_Stop = ((Route_Stop)(inValues[2]));
            System.DateTime After_Date = ((System.DateTime)(inValues[3]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(SecurityID, Route, Route_Stop, After_Date, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompleted(object state) {
            if ((this.Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompleted(this, new Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date) {
            this.Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedAsync(SecurityID, Route, Route_Stop, After_Date, null);
        }
        
        public void Get_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, object userState) {
            if ((this.onBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate == null)) {
                this.onBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed);
            }
            if ((this.onEndGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate == null)) {
                this.onEndGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed);
            }
            if ((this.onGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompletedDelegate == null)) {
                this.onGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate, new object[] {
                        SecurityID,
                        Route,
                        Route_Stop,
                        After_Date}, this.onEndGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedDelegate, this.onGet_Public_Transport_Route_Daily_Schedule_At_Stop_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Public_Transport_Survey_Items(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types Survey_Type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Public_Transport_Survey_Items(SecurityID, Survey_Type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Public_Transport_Survey> iGARLATOR_Public_Transport_Consumer.EndGet_Public_Transport_Survey_Items(System.IAsyncResult result) {
            return base.Channel.EndGet_Public_Transport_Survey_Items(result);
        }
        
        private System.IAsyncResult OnBeginGet_Public_Transport_Survey_Items(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types Survey_Type = ((iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types)(inValues[1]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Public_Transport_Survey_Items(SecurityID, Survey_Type, callback, asyncState);
        }
        
        private object[] OnEndGet_Public_Transport_Survey_Items(System.IAsyncResult result) {
            System.Collections.Generic.List<Public_Transport_Survey> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Public_Transport_Survey_Items(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Public_Transport_Survey_ItemsCompleted(object state) {
            if ((this.Get_Public_Transport_Survey_ItemsCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Public_Transport_Survey_ItemsCompleted(this, new Get_Public_Transport_Survey_ItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Public_Transport_Survey_ItemsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types Survey_Type) {
            this.Get_Public_Transport_Survey_ItemsAsync(SecurityID, Survey_Type, null);
        }
        
        public void Get_Public_Transport_Survey_ItemsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types Survey_Type, object userState) {
            if ((this.onBeginGet_Public_Transport_Survey_ItemsDelegate == null)) {
                this.onBeginGet_Public_Transport_Survey_ItemsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Public_Transport_Survey_Items);
            }
            if ((this.onEndGet_Public_Transport_Survey_ItemsDelegate == null)) {
                this.onEndGet_Public_Transport_Survey_ItemsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Public_Transport_Survey_Items);
            }
            if ((this.onGet_Public_Transport_Survey_ItemsCompletedDelegate == null)) {
                this.onGet_Public_Transport_Survey_ItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Public_Transport_Survey_ItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Public_Transport_Survey_ItemsDelegate, new object[] {
                        SecurityID,
                        Survey_Type}, this.onEndGet_Public_Transport_Survey_ItemsDelegate, this.onGet_Public_Transport_Survey_ItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Questions(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Questions(SecurityID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Questionnaire> iGARLATOR_Public_Transport_Consumer.EndGet_Questions(System.IAsyncResult result) {
            return base.Channel.EndGet_Questions(result);
        }
        
        private System.IAsyncResult OnBeginGet_Questions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Questions(SecurityID, callback, asyncState);
        }
        
        private object[] OnEndGet_Questions(System.IAsyncResult result) {
            System.Collections.Generic.List<Questionnaire> retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Questions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_QuestionsCompleted(object state) {
            if ((this.Get_QuestionsCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_QuestionsCompleted(this, new Get_QuestionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_QuestionsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID) {
            this.Get_QuestionsAsync(SecurityID, null);
        }
        
        public void Get_QuestionsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, object userState) {
            if ((this.onBeginGet_QuestionsDelegate == null)) {
                this.onBeginGet_QuestionsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Questions);
            }
            if ((this.onEndGet_QuestionsDelegate == null)) {
                this.onEndGet_QuestionsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Questions);
            }
            if ((this.onGet_QuestionsCompletedDelegate == null)) {
                this.onGet_QuestionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_QuestionsCompleted);
            }
            base.InvokeAsync(this.onBeginGet_QuestionsDelegate, new object[] {
                        SecurityID}, this.onEndGet_QuestionsDelegate, this.onGet_QuestionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginGet_Questions_compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Questions_compressed(SecurityID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndGet_Questions_compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_Questions_compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_Questions_compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginGet_Questions_compressed(SecurityID, callback, asyncState);
        }
        
        private object[] OnEndGet_Questions_compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndGet_Questions_compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Questions_compressedCompleted(object state) {
            if ((this.Get_Questions_compressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Questions_compressedCompleted(this, new Get_Questions_compressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Questions_compressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID) {
            this.Get_Questions_compressedAsync(SecurityID, null);
        }
        
        public void Get_Questions_compressedAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, object userState) {
            if ((this.onBeginGet_Questions_compressedDelegate == null)) {
                this.onBeginGet_Questions_compressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginGet_Questions_compressed);
            }
            if ((this.onEndGet_Questions_compressedDelegate == null)) {
                this.onEndGet_Questions_compressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndGet_Questions_compressed);
            }
            if ((this.onGet_Questions_compressedCompletedDelegate == null)) {
                this.onGet_Questions_compressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Questions_compressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Questions_compressedDelegate, new object[] {
                        SecurityID}, this.onEndGet_Questions_compressedDelegate, this.onGet_Questions_compressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginM_Get_Questions_compressed(byte[] SecurityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Get_Questions_compressed(SecurityID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] iGARLATOR_Public_Transport_Consumer.EndM_Get_Questions_compressed(System.IAsyncResult result) {
            return base.Channel.EndM_Get_Questions_compressed(result);
        }
        
        private System.IAsyncResult OnBeginM_Get_Questions_compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginM_Get_Questions_compressed(SecurityID, callback, asyncState);
        }
        
        private object[] OnEndM_Get_Questions_compressed(System.IAsyncResult result) {
            byte[] retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndM_Get_Questions_compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Get_Questions_compressedCompleted(object state) {
            if ((this.M_Get_Questions_compressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Get_Questions_compressedCompleted(this, new M_Get_Questions_compressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Get_Questions_compressedAsync(byte[] SecurityID) {
            this.M_Get_Questions_compressedAsync(SecurityID, null);
        }
        
        public void M_Get_Questions_compressedAsync(byte[] SecurityID, object userState) {
            if ((this.onBeginM_Get_Questions_compressedDelegate == null)) {
                this.onBeginM_Get_Questions_compressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginM_Get_Questions_compressed);
            }
            if ((this.onEndM_Get_Questions_compressedDelegate == null)) {
                this.onEndM_Get_Questions_compressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndM_Get_Questions_compressed);
            }
            if ((this.onM_Get_Questions_compressedCompletedDelegate == null)) {
                this.onM_Get_Questions_compressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Get_Questions_compressedCompleted);
            }
            base.InvokeAsync(this.onBeginM_Get_Questions_compressedDelegate, new object[] {
                        SecurityID}, this.onEndM_Get_Questions_compressedDelegate, this.onM_Get_Questions_compressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginSet_Questions_Answers(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSet_Questions_Answers(SecurityID, Reported, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        object iGARLATOR_Public_Transport_Consumer.EndSet_Questions_Answers(System.IAsyncResult result) {
            return base.Channel.EndSet_Questions_Answers(result);
        }
        
        private System.IAsyncResult OnBeginSet_Questions_Answers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            System.Collections.Generic.List<Questionnaire_Response> Reported = ((System.Collections.Generic.List<Questionnaire_Response>)(inValues[1]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginSet_Questions_Answers(SecurityID, Reported, callback, asyncState);
        }
        
        private object[] OnEndSet_Questions_Answers(System.IAsyncResult result) {
            object retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndSet_Questions_Answers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSet_Questions_AnswersCompleted(object state) {
            if ((this.Set_Questions_AnswersCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Set_Questions_AnswersCompleted(this, new Set_Questions_AnswersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Set_Questions_AnswersAsync(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported) {
            this.Set_Questions_AnswersAsync(SecurityID, Reported, null);
        }
        
        public void Set_Questions_AnswersAsync(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, object userState) {
            if ((this.onBeginSet_Questions_AnswersDelegate == null)) {
                this.onBeginSet_Questions_AnswersDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginSet_Questions_Answers);
            }
            if ((this.onEndSet_Questions_AnswersDelegate == null)) {
                this.onEndSet_Questions_AnswersDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndSet_Questions_Answers);
            }
            if ((this.onSet_Questions_AnswersCompletedDelegate == null)) {
                this.onSet_Questions_AnswersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSet_Questions_AnswersCompleted);
            }
            base.InvokeAsync(this.onBeginSet_Questions_AnswersDelegate, new object[] {
                        SecurityID,
                        Reported}, this.onEndSet_Questions_AnswersDelegate, this.onSet_Questions_AnswersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginM_Set_Questions_Answers(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Set_Questions_Answers(SecurityID, Reported, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool iGARLATOR_Public_Transport_Consumer.EndM_Set_Questions_Answers(System.IAsyncResult result) {
            return base.Channel.EndM_Set_Questions_Answers(result);
        }
        
        private System.IAsyncResult OnBeginM_Set_Questions_Answers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            System.Collections.Generic.List<Questionnaire_Response> Reported = ((System.Collections.Generic.List<Questionnaire_Response>)(inValues[1]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginM_Set_Questions_Answers(SecurityID, Reported, callback, asyncState);
        }
        
        private object[] OnEndM_Set_Questions_Answers(System.IAsyncResult result) {
            bool retVal = ((iGARLATOR_Public_Transport_Consumer)(this)).EndM_Set_Questions_Answers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Set_Questions_AnswersCompleted(object state) {
            if ((this.M_Set_Questions_AnswersCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Set_Questions_AnswersCompleted(this, new M_Set_Questions_AnswersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Set_Questions_AnswersAsync(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported) {
            this.M_Set_Questions_AnswersAsync(SecurityID, Reported, null);
        }
        
        public void M_Set_Questions_AnswersAsync(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, object userState) {
            if ((this.onBeginM_Set_Questions_AnswersDelegate == null)) {
                this.onBeginM_Set_Questions_AnswersDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginM_Set_Questions_Answers);
            }
            if ((this.onEndM_Set_Questions_AnswersDelegate == null)) {
                this.onEndM_Set_Questions_AnswersDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndM_Set_Questions_Answers);
            }
            if ((this.onM_Set_Questions_AnswersCompletedDelegate == null)) {
                this.onM_Set_Questions_AnswersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Set_Questions_AnswersCompleted);
            }
            base.InvokeAsync(this.onBeginM_Set_Questions_AnswersDelegate, new object[] {
                        SecurityID,
                        Reported}, this.onEndM_Set_Questions_AnswersDelegate, this.onM_Set_Questions_AnswersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_Public_Transport_Consumer.BeginReport_Survey_Items(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Survey_Report_Item> Survey_Items, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReport_Survey_Items(SecurityID, Survey_Items, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void iGARLATOR_Public_Transport_Consumer.EndReport_Survey_Items(System.IAsyncResult result) {
            base.Channel.EndReport_Survey_Items(result);
        }
        
        private System.IAsyncResult OnBeginReport_Survey_Items(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            System.Collections.Generic.List<Public_Transport_Survey_Report_Item> Survey_Items = ((System.Collections.Generic.List<Public_Transport_Survey_Report_Item>)(inValues[1]));
            return ((iGARLATOR_Public_Transport_Consumer)(this)).BeginReport_Survey_Items(SecurityID, Survey_Items, callback, asyncState);
        }
        
        private object[] OnEndReport_Survey_Items(System.IAsyncResult result) {
            ((iGARLATOR_Public_Transport_Consumer)(this)).EndReport_Survey_Items(result);
            return null;
        }
        
        private void OnReport_Survey_ItemsCompleted(object state) {
            if ((this.Report_Survey_ItemsCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.Report_Survey_ItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Report_Survey_ItemsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Survey_Report_Item> Survey_Items) {
            this.Report_Survey_ItemsAsync(SecurityID, Survey_Items, null);
        }
        
        public void Report_Survey_ItemsAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Survey_Report_Item> Survey_Items, object userState) {
            if ((this.onBeginReport_Survey_ItemsDelegate == null)) {
                this.onBeginReport_Survey_ItemsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginReport_Survey_Items);
            }
            if ((this.onEndReport_Survey_ItemsDelegate == null)) {
                this.onEndReport_Survey_ItemsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndReport_Survey_Items);
            }
            if ((this.onReport_Survey_ItemsCompletedDelegate == null)) {
                this.onReport_Survey_ItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReport_Survey_ItemsCompleted);
            }
            base.InvokeAsync(this.onBeginReport_Survey_ItemsDelegate, new object[] {
                        SecurityID,
                        Survey_Items}, this.onEndReport_Survey_ItemsDelegate, this.onReport_Survey_ItemsCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override iGARLATOR_Public_Transport_Consumer CreateChannel() {
            return new iGARLATOR_Public_Transport_ConsumerClientChannel(this);
        }
        
        private class iGARLATOR_Public_Transport_ConsumerClientChannel : System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer>.ChannelBase<iGARLATOR_Public_Transport_Consumer>, iGARLATOR_Public_Transport_Consumer {
            
            public iGARLATOR_Public_Transport_ConsumerClientChannel(System.ServiceModel.ClientBase<iGARLATOR_Public_Transport_Consumer> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginServer_OK(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Server_OK", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndServer_OK(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Server_OK", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_All_Routes(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = For_Date;
                _args[2] = Full_Info;
                System.IAsyncResult _result = base.BeginInvoke("Get_All_Routes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Public_Transport_Route> EndGet_All_Routes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Public_Transport_Route> _result = ((System.Collections.Generic.List<Public_Transport_Route>)(base.EndInvoke("Get_All_Routes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_All_Routes_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = For_Date;
                _args[2] = Full_Info;
                System.IAsyncResult _result = base.BeginInvoke("Get_All_Routes_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGet_All_Routes_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("Get_All_Routes_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Full_Flat_Routes_List(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = For_Date;
                _args[2] = Full_Info;
                System.IAsyncResult _result = base.BeginInvoke("Get_Full_Flat_Routes_List", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Pattern_Flat_Item> EndGet_Full_Flat_Routes_List(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Pattern_Flat_Item> _result = ((System.Collections.Generic.List<Pattern_Flat_Item>)(base.EndInvoke("Get_Full_Flat_Routes_List", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Full_Flat_Routes_List_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = For_Date;
                _args[2] = Full_Info;
                System.IAsyncResult _result = base.BeginInvoke("Get_Full_Flat_Routes_List_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGet_Full_Flat_Routes_List_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("Get_Full_Flat_Routes_List_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Get_Full_Flat_Routes_List_Compressed(byte[] SecurityID, System.DateTime For_Date, bool Full_Info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = For_Date;
                _args[2] = Full_Info;
                System.IAsyncResult _result = base.BeginInvoke("M_Get_Full_Flat_Routes_List_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndM_Get_Full_Flat_Routes_List_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("M_Get_Full_Flat_Routes_List_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Map_Items_for_Route(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = Position;
                System.IAsyncResult _result = base.BeginInvoke("Get_Map_Items_for_Route", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<General_Arround_Object> EndGet_Map_Items_for_Route(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<General_Arround_Object> _result = ((System.Collections.Generic.List<General_Arround_Object>)(base.EndInvoke("Get_Map_Items_for_Route", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Map_Items_for_Route_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = Position;
                System.IAsyncResult _result = base.BeginInvoke("Get_Map_Items_for_Route_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGet_Map_Items_for_Route_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("Get_Map_Items_for_Route_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Get_Map_Items_for_Route_Compressed(byte[] SecurityID, Public_Transport_Route Route, General_Position Position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = Position;
                System.IAsyncResult _result = base.BeginInvoke("M_Get_Map_Items_for_Route_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndM_Get_Map_Items_for_Route_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("M_Get_Map_Items_for_Route_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Objects(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.DateTime For_Date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = For_Date;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Objects", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects, byte[]> EndGet_Public_Transport_Objects(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects, byte[]> _result = ((System.Collections.Generic.Dictionary<iGARLATOR_Public_Transport_ConsumerPublic_Transport_Objects, byte[]>)(base.EndInvoke("Get_Public_Transport_Objects", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Route_Details(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = For_Date;
                _args[3] = Shape_ID;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Route_Details", _args, callback, asyncState);
                return _result;
            }
            
            public Public_Transport_Route_Extended_Info EndGet_Public_Transport_Route_Details(System.IAsyncResult result) {
                object[] _args = new object[0];
                Public_Transport_Route_Extended_Info _result = ((Public_Transport_Route_Extended_Info)(base.EndInvoke("Get_Public_Transport_Route_Details", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Pattern_Details(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Route_Pattern_Request> Patterns, System.DateTime For_Date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Patterns;
                _args[2] = For_Date;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Pattern_Details", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Route_Pattern_Details> EndGet_Public_Transport_Pattern_Details(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Route_Pattern_Details> _result = ((System.Collections.Generic.List<Route_Pattern_Details>)(base.EndInvoke("Get_Public_Transport_Pattern_Details", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Route_Details_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime For_Date, string Shape_ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = For_Date;
                _args[3] = Shape_ID;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Route_Details_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGet_Public_Transport_Route_Details_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("Get_Public_Transport_Route_Details_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Get_Public_Transport_Route_Details_Compressed(byte[] SecurityID, Public_Transport_Route Route, string Shape_ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = Shape_ID;
                System.IAsyncResult _result = base.BeginInvoke("M_Get_Public_Transport_Route_Details_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndM_Get_Public_Transport_Route_Details_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("M_Get_Public_Transport_Route_Details_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Route_Schedule(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = After_Date;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Route_Schedule", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Route_Pattern_Details> EndGet_Public_Transport_Route_Schedule(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Route_Pattern_Details> _result = ((System.Collections.Generic.List<Route_Pattern_Details>)(base.EndInvoke("Get_Public_Transport_Route_Schedule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Route_Schedule_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = After_Date;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Route_Schedule_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGet_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("Get_Public_Transport_Route_Schedule_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Get_Public_Transport_Route_Schedule_Compressed(byte[] SecurityID, Public_Transport_Route Route, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = After_Date;
                System.IAsyncResult _result = base.BeginInvoke("M_Get_Public_Transport_Route_Schedule_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndM_Get_Public_Transport_Route_Schedule_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("M_Get_Public_Transport_Route_Schedule_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = Route_Stop;
                _args[3] = After_Date;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Route_Daily_Schedule_At_Stop", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Route_Pattern_Details> EndGet_Public_Transport_Route_Daily_Schedule_At_Stop(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Route_Pattern_Details> _result = ((System.Collections.Generic.List<Route_Pattern_Details>)(base.EndInvoke("Get_Public_Transport_Route_Daily_Schedule_At_Stop", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Public_Transport_Route Route, Route_Stop Route_Stop, System.DateTime After_Date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SecurityID;
                _args[1] = Route;
                _args[2] = Route_Stop;
                _args[3] = After_Date;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGet_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("Get_Public_Transport_Route_Daily_Schedule_At_Stop_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Public_Transport_Survey_Items(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, iGARLATOR_Public_Transport_ConsumerPublic_Transport_Survey_Types Survey_Type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Survey_Type;
                System.IAsyncResult _result = base.BeginInvoke("Get_Public_Transport_Survey_Items", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Public_Transport_Survey> EndGet_Public_Transport_Survey_Items(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Public_Transport_Survey> _result = ((System.Collections.Generic.List<Public_Transport_Survey>)(base.EndInvoke("Get_Public_Transport_Survey_Items", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Questions(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SecurityID;
                System.IAsyncResult _result = base.BeginInvoke("Get_Questions", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Questionnaire> EndGet_Questions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Questionnaire> _result = ((System.Collections.Generic.List<Questionnaire>)(base.EndInvoke("Get_Questions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Questions_compressed(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SecurityID;
                System.IAsyncResult _result = base.BeginInvoke("Get_Questions_compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGet_Questions_compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("Get_Questions_compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Get_Questions_compressed(byte[] SecurityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SecurityID;
                System.IAsyncResult _result = base.BeginInvoke("M_Get_Questions_compressed", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndM_Get_Questions_compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("M_Get_Questions_compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSet_Questions_Answers(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Reported;
                System.IAsyncResult _result = base.BeginInvoke("Set_Questions_Answers", _args, callback, asyncState);
                return _result;
            }
            
            public object EndSet_Questions_Answers(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = ((object)(base.EndInvoke("Set_Questions_Answers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Set_Questions_Answers(byte[] SecurityID, System.Collections.Generic.List<Questionnaire_Response> Reported, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Reported;
                System.IAsyncResult _result = base.BeginInvoke("M_Set_Questions_Answers", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndM_Set_Questions_Answers(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("M_Set_Questions_Answers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReport_Survey_Items(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, System.Collections.Generic.List<Public_Transport_Survey_Report_Item> Survey_Items, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Survey_Items;
                System.IAsyncResult _result = base.BeginInvoke("Report_Survey_Items", _args, callback, asyncState);
                return _result;
            }
            
            public void EndReport_Survey_Items(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Report_Survey_Items", _args, result);
            }
        }
    }
}

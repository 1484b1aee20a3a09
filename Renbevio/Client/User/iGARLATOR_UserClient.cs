#pragma warning disable 1591

namespace Renbevio.Client.User {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class iGARLATOR_UserClient: System.ServiceModel.ClientBase<iGARLATOR_User>, iGARLATOR_User {
        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginServer_OKDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndServer_OKDelegate;

        private System.Threading.SendOrPostCallback onServer_OKCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginM_User_LoginDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndM_User_LoginDelegate;

        private System.Threading.SendOrPostCallback onM_User_LoginCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginM2_Set_User_Position_CompressedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndM2_Set_User_Position_CompressedDelegate;

        private System.Threading.SendOrPostCallback onM2_Set_User_Position_CompressedCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginAdd_User_FavoritesDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndAdd_User_FavoritesDelegate;

        private System.Threading.SendOrPostCallback onAdd_User_FavoritesCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginM_Add_User_FavoritesDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndM_Add_User_FavoritesDelegate;

        private System.Threading.SendOrPostCallback onM_Add_User_FavoritesCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginRemove_User_FavoritesDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndRemove_User_FavoritesDelegate;

        private System.Threading.SendOrPostCallback onRemove_User_FavoritesCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginM_Remove_User_FavoritesDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndM_Remove_User_FavoritesDelegate;

        private System.Threading.SendOrPostCallback onM_Remove_User_FavoritesCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginGet_All_TickersDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndGet_All_TickersDelegate;

        private System.Threading.SendOrPostCallback onGet_All_TickersCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginGet_General_ItemsDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndGet_General_ItemsDelegate;

        private System.Threading.SendOrPostCallback onGet_General_ItemsCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginGet_Routes_Around_CompressedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndGet_Routes_Around_CompressedDelegate;

        private System.Threading.SendOrPostCallback onGet_Routes_Around_CompressedCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginGet_routes_AroundDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndGet_routes_AroundDelegate;

        private System.Threading.SendOrPostCallback onGet_routes_AroundCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginGet_AgenciesDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndGet_AgenciesDelegate;

        private System.Threading.SendOrPostCallback onGet_AgenciesCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginGet_Routes_Around_Compressed_No_SiriDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndGet_Routes_Around_Compressed_No_SiriDelegate;

        private System.Threading.SendOrPostCallback onGet_Routes_Around_Compressed_No_SiriCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public iGARLATOR_UserClient() {
        }
        
        public iGARLATOR_UserClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public iGARLATOR_UserClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iGARLATOR_UserClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iGARLATOR_UserClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<Server_OKCompletedEventArgs> Server_OKCompleted;
        
        public event System.EventHandler<M_User_LoginCompletedEventArgs> M_User_LoginCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> M2_Set_User_Position_CompressedCompleted;
        
        public event System.EventHandler<Add_User_FavoritesCompletedEventArgs> Add_User_FavoritesCompleted;
        
        public event System.EventHandler<M_Add_User_FavoritesCompletedEventArgs> M_Add_User_FavoritesCompleted;
        
        public event System.EventHandler<Remove_User_FavoritesCompletedEventArgs> Remove_User_FavoritesCompleted;
        
        public event System.EventHandler<M_Remove_User_FavoritesCompletedEventArgs> M_Remove_User_FavoritesCompleted;
        
        public event System.EventHandler<Get_All_TickersCompletedEventArgs> Get_All_TickersCompleted;
        
        public event System.EventHandler<Get_General_ItemsCompletedEventArgs> Get_General_ItemsCompleted;
        
        public event System.EventHandler<Get_Routes_Around_CompressedCompletedEventArgs> Get_Routes_Around_CompressedCompleted;
        
        public event System.EventHandler<Get_routes_AroundCompletedEventArgs> Get_routes_AroundCompleted;
        
        public event System.EventHandler<Get_AgenciesCompletedEventArgs> Get_AgenciesCompleted;
        
        public event System.EventHandler<Get_Routes_Around_Compressed_No_SiriCompletedEventArgs> Get_Routes_Around_Compressed_No_SiriCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginServer_OK(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginServer_OK(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool iGARLATOR_User.EndServer_OK(System.IAsyncResult result) {
            return base.Channel.EndServer_OK(result);
        }
        
        private System.IAsyncResult OnBeginServer_OK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((iGARLATOR_User)(this)).BeginServer_OK(callback, asyncState);
        }
        
        private object[] OnEndServer_OK(System.IAsyncResult result) {
            bool retVal = ((iGARLATOR_User)(this)).EndServer_OK(result);
            return new object[] {
                    retVal};
        }
        
        private void OnServer_OKCompleted(object state) {
            if ((this.Server_OKCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Server_OKCompleted(this, new Server_OKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Server_OKAsync() {
            this.Server_OKAsync(null);
        }
        
        public void Server_OKAsync(object userState) {
            if ((this.onBeginServer_OKDelegate == null)) {
                this.onBeginServer_OKDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginServer_OK);
            }
            if ((this.onEndServer_OKDelegate == null)) {
                this.onEndServer_OKDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndServer_OK);
            }
            if ((this.onServer_OKCompletedDelegate == null)) {
                this.onServer_OKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnServer_OKCompleted);
            }
            base.InvokeAsync(this.onBeginServer_OKDelegate, null, this.onEndServer_OKDelegate, this.onServer_OKCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginM_User_Login(System_Login_Request Login_Data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_User_Login(Login_Data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System_Login_Response iGARLATOR_User.EndM_User_Login(System.IAsyncResult result) {
            return base.Channel.EndM_User_Login(result);
        }
        
        private System.IAsyncResult OnBeginM_User_Login(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System_Login_Request Login_Data = ((System_Login_Request)(inValues[0]));
            return ((iGARLATOR_User)(this)).BeginM_User_Login(Login_Data, callback, asyncState);
        }
        
        private object[] OnEndM_User_Login(System.IAsyncResult result) {
            System_Login_Response retVal = ((iGARLATOR_User)(this)).EndM_User_Login(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_User_LoginCompleted(object state) {
            if ((this.M_User_LoginCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.M_User_LoginCompleted(this, new M_User_LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_User_LoginAsync(System_Login_Request Login_Data) {
            this.M_User_LoginAsync(Login_Data, null);
        }
        
        public void M_User_LoginAsync(System_Login_Request Login_Data, object userState) {
            if ((this.onBeginM_User_LoginDelegate == null)) {
                this.onBeginM_User_LoginDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginM_User_Login);
            }
            if ((this.onEndM_User_LoginDelegate == null)) {
                this.onEndM_User_LoginDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndM_User_Login);
            }
            if ((this.onM_User_LoginCompletedDelegate == null)) {
                this.onM_User_LoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_User_LoginCompleted);
            }
            base.InvokeAsync(this.onBeginM_User_LoginDelegate, new object[] {
                        Login_Data}, this.onEndM_User_LoginDelegate, this.onM_User_LoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginM2_Set_User_Position_Compressed(byte[] SecurityID, User_Reported_Position Last_position, System.Collections.Generic.List<User_Reported_Position> Positions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM2_Set_User_Position_Compressed(SecurityID, Last_position, Positions, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void iGARLATOR_User.EndM2_Set_User_Position_Compressed(System.IAsyncResult result) {
            base.Channel.EndM2_Set_User_Position_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginM2_Set_User_Position_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            User_Reported_Position Last_position = ((User_Reported_Position)(inValues[1]));
            System.Collections.Generic.List<User_Reported_Position> Positions = ((System.Collections.Generic.List<User_Reported_Position>)(inValues[2]));
            return ((iGARLATOR_User)(this)).BeginM2_Set_User_Position_Compressed(SecurityID, Last_position, Positions, callback, asyncState);
        }
        
        private object[] OnEndM2_Set_User_Position_Compressed(System.IAsyncResult result) {
            ((iGARLATOR_User)(this)).EndM2_Set_User_Position_Compressed(result);
            return null;
        }
        
        private void OnM2_Set_User_Position_CompressedCompleted(object state) {
            if ((this.M2_Set_User_Position_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.M2_Set_User_Position_CompressedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M2_Set_User_Position_CompressedAsync(byte[] SecurityID, User_Reported_Position Last_position, System.Collections.Generic.List<User_Reported_Position> Positions) {
            this.M2_Set_User_Position_CompressedAsync(SecurityID, Last_position, Positions, null);
        }
        
        public void M2_Set_User_Position_CompressedAsync(byte[] SecurityID, User_Reported_Position Last_position, System.Collections.Generic.List<User_Reported_Position> Positions, object userState) {
            if ((this.onBeginM2_Set_User_Position_CompressedDelegate == null)) {
                this.onBeginM2_Set_User_Position_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginM2_Set_User_Position_Compressed);
            }
            if ((this.onEndM2_Set_User_Position_CompressedDelegate == null)) {
                this.onEndM2_Set_User_Position_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndM2_Set_User_Position_Compressed);
            }
            if ((this.onM2_Set_User_Position_CompressedCompletedDelegate == null)) {
                this.onM2_Set_User_Position_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM2_Set_User_Position_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginM2_Set_User_Position_CompressedDelegate, new object[] {
                        SecurityID,
                        Last_position,
                        Positions}, this.onEndM2_Set_User_Position_CompressedDelegate, this.onM2_Set_User_Position_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginAdd_User_Favorites(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAdd_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool iGARLATOR_User.EndAdd_User_Favorites(System.IAsyncResult result) {
            return base.Channel.EndAdd_User_Favorites(result);
        }
        
        private System.IAsyncResult OnBeginAdd_User_Favorites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Favorite_Item Favorite = ((Favorite_Item)(inValues[1]));
            return ((iGARLATOR_User)(this)).BeginAdd_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        private object[] OnEndAdd_User_Favorites(System.IAsyncResult result) {
            bool retVal = ((iGARLATOR_User)(this)).EndAdd_User_Favorites(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAdd_User_FavoritesCompleted(object state) {
            if ((this.Add_User_FavoritesCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Add_User_FavoritesCompleted(this, new Add_User_FavoritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Add_User_FavoritesAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite) {
            this.Add_User_FavoritesAsync(SecurityID, Favorite, null);
        }
        
        public void Add_User_FavoritesAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite, object userState) {
            if ((this.onBeginAdd_User_FavoritesDelegate == null)) {
                this.onBeginAdd_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginAdd_User_Favorites);
            }
            if ((this.onEndAdd_User_FavoritesDelegate == null)) {
                this.onEndAdd_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndAdd_User_Favorites);
            }
            if ((this.onAdd_User_FavoritesCompletedDelegate == null)) {
                this.onAdd_User_FavoritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAdd_User_FavoritesCompleted);
            }
            base.InvokeAsync(this.onBeginAdd_User_FavoritesDelegate, new object[] {
                        SecurityID,
                        Favorite}, this.onEndAdd_User_FavoritesDelegate, this.onAdd_User_FavoritesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginM_Add_User_Favorites(byte[] SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Add_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool iGARLATOR_User.EndM_Add_User_Favorites(System.IAsyncResult result) {
            return base.Channel.EndM_Add_User_Favorites(result);
        }
        
        private System.IAsyncResult OnBeginM_Add_User_Favorites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            Favorite_Item Favorite = ((Favorite_Item)(inValues[1]));
            return ((iGARLATOR_User)(this)).BeginM_Add_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        private object[] OnEndM_Add_User_Favorites(System.IAsyncResult result) {
            bool retVal = ((iGARLATOR_User)(this)).EndM_Add_User_Favorites(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Add_User_FavoritesCompleted(object state) {
            if ((this.M_Add_User_FavoritesCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Add_User_FavoritesCompleted(this, new M_Add_User_FavoritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Add_User_FavoritesAsync(byte[] SecurityID, Favorite_Item Favorite) {
            this.M_Add_User_FavoritesAsync(SecurityID, Favorite, null);
        }
        
        public void M_Add_User_FavoritesAsync(byte[] SecurityID, Favorite_Item Favorite, object userState) {
            if ((this.onBeginM_Add_User_FavoritesDelegate == null)) {
                this.onBeginM_Add_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginM_Add_User_Favorites);
            }
            if ((this.onEndM_Add_User_FavoritesDelegate == null)) {
                this.onEndM_Add_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndM_Add_User_Favorites);
            }
            if ((this.onM_Add_User_FavoritesCompletedDelegate == null)) {
                this.onM_Add_User_FavoritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Add_User_FavoritesCompleted);
            }
            base.InvokeAsync(this.onBeginM_Add_User_FavoritesDelegate, new object[] {
                        SecurityID,
                        Favorite}, this.onEndM_Add_User_FavoritesDelegate, this.onM_Add_User_FavoritesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginRemove_User_Favorites(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemove_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool iGARLATOR_User.EndRemove_User_Favorites(System.IAsyncResult result) {
            return base.Channel.EndRemove_User_Favorites(result);
        }
        
        private System.IAsyncResult OnBeginRemove_User_Favorites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<int, byte[]> SecurityID = ((System.Collections.Generic.Dictionary<int, byte[]>)(inValues[0]));
            Favorite_Item Favorite = ((Favorite_Item)(inValues[1]));
            return ((iGARLATOR_User)(this)).BeginRemove_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        private object[] OnEndRemove_User_Favorites(System.IAsyncResult result) {
            bool retVal = ((iGARLATOR_User)(this)).EndRemove_User_Favorites(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemove_User_FavoritesCompleted(object state) {
            if ((this.Remove_User_FavoritesCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Remove_User_FavoritesCompleted(this, new Remove_User_FavoritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Remove_User_FavoritesAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite) {
            this.Remove_User_FavoritesAsync(SecurityID, Favorite, null);
        }
        
        public void Remove_User_FavoritesAsync(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite, object userState) {
            if ((this.onBeginRemove_User_FavoritesDelegate == null)) {
                this.onBeginRemove_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginRemove_User_Favorites);
            }
            if ((this.onEndRemove_User_FavoritesDelegate == null)) {
                this.onEndRemove_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndRemove_User_Favorites);
            }
            if ((this.onRemove_User_FavoritesCompletedDelegate == null)) {
                this.onRemove_User_FavoritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemove_User_FavoritesCompleted);
            }
            base.InvokeAsync(this.onBeginRemove_User_FavoritesDelegate, new object[] {
                        SecurityID,
                        Favorite}, this.onEndRemove_User_FavoritesDelegate, this.onRemove_User_FavoritesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginM_Remove_User_Favorites(byte[] SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginM_Remove_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool iGARLATOR_User.EndM_Remove_User_Favorites(System.IAsyncResult result) {
            return base.Channel.EndM_Remove_User_Favorites(result);
        }
        
        private System.IAsyncResult OnBeginM_Remove_User_Favorites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            Favorite_Item Favorite = ((Favorite_Item)(inValues[1]));
            return ((iGARLATOR_User)(this)).BeginM_Remove_User_Favorites(SecurityID, Favorite, callback, asyncState);
        }
        
        private object[] OnEndM_Remove_User_Favorites(System.IAsyncResult result) {
            bool retVal = ((iGARLATOR_User)(this)).EndM_Remove_User_Favorites(result);
            return new object[] {
                    retVal};
        }
        
        private void OnM_Remove_User_FavoritesCompleted(object state) {
            if ((this.M_Remove_User_FavoritesCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.M_Remove_User_FavoritesCompleted(this, new M_Remove_User_FavoritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void M_Remove_User_FavoritesAsync(byte[] SecurityID, Favorite_Item Favorite) {
            this.M_Remove_User_FavoritesAsync(SecurityID, Favorite, null);
        }
        
        public void M_Remove_User_FavoritesAsync(byte[] SecurityID, Favorite_Item Favorite, object userState) {
            if ((this.onBeginM_Remove_User_FavoritesDelegate == null)) {
                this.onBeginM_Remove_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginM_Remove_User_Favorites);
            }
            if ((this.onEndM_Remove_User_FavoritesDelegate == null)) {
                this.onEndM_Remove_User_FavoritesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndM_Remove_User_Favorites);
            }
            if ((this.onM_Remove_User_FavoritesCompletedDelegate == null)) {
                this.onM_Remove_User_FavoritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnM_Remove_User_FavoritesCompleted);
            }
            base.InvokeAsync(this.onBeginM_Remove_User_FavoritesDelegate, new object[] {
                        SecurityID,
                        Favorite}, this.onEndM_Remove_User_FavoritesDelegate, this.onM_Remove_User_FavoritesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginGet_All_Tickers(byte[] SecurityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_All_Tickers(SecurityID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Msg_Ticker> iGARLATOR_User.EndGet_All_Tickers(System.IAsyncResult result) {
            return base.Channel.EndGet_All_Tickers(result);
        }
        
        private System.IAsyncResult OnBeginGet_All_Tickers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            return ((iGARLATOR_User)(this)).BeginGet_All_Tickers(SecurityID, callback, asyncState);
        }
        
        private object[] OnEndGet_All_Tickers(System.IAsyncResult result) {
            System.Collections.Generic.List<Msg_Ticker> retVal = ((iGARLATOR_User)(this)).EndGet_All_Tickers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_All_TickersCompleted(object state) {
            if ((this.Get_All_TickersCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_All_TickersCompleted(this, new Get_All_TickersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_All_TickersAsync(byte[] SecurityID) {
            this.Get_All_TickersAsync(SecurityID, null);
        }
        
        public void Get_All_TickersAsync(byte[] SecurityID, object userState) {
            if ((this.onBeginGet_All_TickersDelegate == null)) {
                this.onBeginGet_All_TickersDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginGet_All_Tickers);
            }
            if ((this.onEndGet_All_TickersDelegate == null)) {
                this.onEndGet_All_TickersDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndGet_All_Tickers);
            }
            if ((this.onGet_All_TickersCompletedDelegate == null)) {
                this.onGet_All_TickersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_All_TickersCompleted);
            }
            base.InvokeAsync(this.onBeginGet_All_TickersDelegate, new object[] {
                        SecurityID}, this.onEndGet_All_TickersDelegate, this.onGet_All_TickersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginGet_General_Items(byte[] SecurityID, General_Position Position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_General_Items(SecurityID, Position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<General_Arround_Object> iGARLATOR_User.EndGet_General_Items(System.IAsyncResult result) {
            return base.Channel.EndGet_General_Items(result);
        }
        
        private System.IAsyncResult OnBeginGet_General_Items(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            General_Position Position = ((General_Position)(inValues[1]));
            return ((iGARLATOR_User)(this)).BeginGet_General_Items(SecurityID, Position, callback, asyncState);
        }
        
        private object[] OnEndGet_General_Items(System.IAsyncResult result) {
            System.Collections.Generic.List<General_Arround_Object> retVal = ((iGARLATOR_User)(this)).EndGet_General_Items(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_General_ItemsCompleted(object state) {
            if ((this.Get_General_ItemsCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_General_ItemsCompleted(this, new Get_General_ItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_General_ItemsAsync(byte[] SecurityID, General_Position Position) {
            this.Get_General_ItemsAsync(SecurityID, Position, null);
        }
        
        public void Get_General_ItemsAsync(byte[] SecurityID, General_Position Position, object userState) {
            if ((this.onBeginGet_General_ItemsDelegate == null)) {
                this.onBeginGet_General_ItemsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginGet_General_Items);
            }
            if ((this.onEndGet_General_ItemsDelegate == null)) {
                this.onEndGet_General_ItemsDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndGet_General_Items);
            }
            if ((this.onGet_General_ItemsCompletedDelegate == null)) {
                this.onGet_General_ItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_General_ItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGet_General_ItemsDelegate, new object[] {
                        SecurityID,
                        Position}, this.onEndGet_General_ItemsDelegate, this.onGet_General_ItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginGet_Routes_Around_Compressed(byte[] SecurityID, General_Position Position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Routes_Around_Compressed(SecurityID, Position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Public_Transport_Near_By_Route> iGARLATOR_User.EndGet_Routes_Around_Compressed(System.IAsyncResult result) {
            return base.Channel.EndGet_Routes_Around_Compressed(result);
        }
        
        private System.IAsyncResult OnBeginGet_Routes_Around_Compressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            General_Position Position = ((General_Position)(inValues[1]));
            return ((iGARLATOR_User)(this)).BeginGet_Routes_Around_Compressed(SecurityID, Position, callback, asyncState);
        }
        
        private object[] OnEndGet_Routes_Around_Compressed(System.IAsyncResult result) {
            System.Collections.Generic.List<Public_Transport_Near_By_Route> retVal = ((iGARLATOR_User)(this)).EndGet_Routes_Around_Compressed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Routes_Around_CompressedCompleted(object state) {
            if ((this.Get_Routes_Around_CompressedCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Routes_Around_CompressedCompleted(this, new Get_Routes_Around_CompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Routes_Around_CompressedAsync(byte[] SecurityID, General_Position Position) {
            this.Get_Routes_Around_CompressedAsync(SecurityID, Position, null);
        }
        
        public void Get_Routes_Around_CompressedAsync(byte[] SecurityID, General_Position Position, object userState) {
            if ((this.onBeginGet_Routes_Around_CompressedDelegate == null)) {
                this.onBeginGet_Routes_Around_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginGet_Routes_Around_Compressed);
            }
            if ((this.onEndGet_Routes_Around_CompressedDelegate == null)) {
                this.onEndGet_Routes_Around_CompressedDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndGet_Routes_Around_Compressed);
            }
            if ((this.onGet_Routes_Around_CompressedCompletedDelegate == null)) {
                this.onGet_Routes_Around_CompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Routes_Around_CompressedCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Routes_Around_CompressedDelegate, new object[] {
                        SecurityID,
                        Position}, this.onEndGet_Routes_Around_CompressedDelegate, this.onGet_Routes_Around_CompressedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginGet_routes_Around(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_routes_Around(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Public_Transport_Near_By_Route> iGARLATOR_User.EndGet_routes_Around(System.IAsyncResult result) {
            return base.Channel.EndGet_routes_Around(result);
        }
        
        private System.IAsyncResult OnBeginGet_routes_Around(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((iGARLATOR_User)(this)).BeginGet_routes_Around(callback, asyncState);
        }
        
        private object[] OnEndGet_routes_Around(System.IAsyncResult result) {
            System.Collections.Generic.List<Public_Transport_Near_By_Route> retVal = ((iGARLATOR_User)(this)).EndGet_routes_Around(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_routes_AroundCompleted(object state) {
            if ((this.Get_routes_AroundCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_routes_AroundCompleted(this, new Get_routes_AroundCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_routes_AroundAsync() {
            this.Get_routes_AroundAsync(null);
        }
        
        public void Get_routes_AroundAsync(object userState) {
            if ((this.onBeginGet_routes_AroundDelegate == null)) {
                this.onBeginGet_routes_AroundDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginGet_routes_Around);
            }
            if ((this.onEndGet_routes_AroundDelegate == null)) {
                this.onEndGet_routes_AroundDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndGet_routes_Around);
            }
            if ((this.onGet_routes_AroundCompletedDelegate == null)) {
                this.onGet_routes_AroundCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_routes_AroundCompleted);
            }
            base.InvokeAsync(this.onBeginGet_routes_AroundDelegate, null, this.onEndGet_routes_AroundDelegate, this.onGet_routes_AroundCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginGet_Agencies(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Agencies(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Agency> iGARLATOR_User.EndGet_Agencies(System.IAsyncResult result) {
            return base.Channel.EndGet_Agencies(result);
        }
        
        private System.IAsyncResult OnBeginGet_Agencies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((iGARLATOR_User)(this)).BeginGet_Agencies(callback, asyncState);
        }
        
        private object[] OnEndGet_Agencies(System.IAsyncResult result) {
            System.Collections.Generic.List<Agency> retVal = ((iGARLATOR_User)(this)).EndGet_Agencies(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_AgenciesCompleted(object state) {
            if ((this.Get_AgenciesCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_AgenciesCompleted(this, new Get_AgenciesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_AgenciesAsync() {
            this.Get_AgenciesAsync(null);
        }
        
        public void Get_AgenciesAsync(object userState) {
            if ((this.onBeginGet_AgenciesDelegate == null)) {
                this.onBeginGet_AgenciesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginGet_Agencies);
            }
            if ((this.onEndGet_AgenciesDelegate == null)) {
                this.onEndGet_AgenciesDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndGet_Agencies);
            }
            if ((this.onGet_AgenciesCompletedDelegate == null)) {
                this.onGet_AgenciesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_AgenciesCompleted);
            }
            base.InvokeAsync(this.onBeginGet_AgenciesDelegate, null, this.onEndGet_AgenciesDelegate, this.onGet_AgenciesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult iGARLATOR_User.BeginGet_Routes_Around_Compressed_No_Siri(byte[] SecurityID, General_Position Position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_Routes_Around_Compressed_No_Siri(SecurityID, Position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<Public_Transport_Near_By_Route> iGARLATOR_User.EndGet_Routes_Around_Compressed_No_Siri(System.IAsyncResult result) {
            return base.Channel.EndGet_Routes_Around_Compressed_No_Siri(result);
        }
        
        private System.IAsyncResult OnBeginGet_Routes_Around_Compressed_No_Siri(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] SecurityID = ((byte[])(inValues[0]));
            General_Position Position = ((General_Position)(inValues[1]));
            return ((iGARLATOR_User)(this)).BeginGet_Routes_Around_Compressed_No_Siri(SecurityID, Position, callback, asyncState);
        }
        
        private object[] OnEndGet_Routes_Around_Compressed_No_Siri(System.IAsyncResult result) {
            System.Collections.Generic.List<Public_Transport_Near_By_Route> retVal = ((iGARLATOR_User)(this)).EndGet_Routes_Around_Compressed_No_Siri(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_Routes_Around_Compressed_No_SiriCompleted(object state) {
            if ((this.Get_Routes_Around_Compressed_No_SiriCompleted != null)) {
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.Get_Routes_Around_Compressed_No_SiriCompleted(this, new Get_Routes_Around_Compressed_No_SiriCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_Routes_Around_Compressed_No_SiriAsync(byte[] SecurityID, General_Position Position) {
            this.Get_Routes_Around_Compressed_No_SiriAsync(SecurityID, Position, null);
        }
        
        public void Get_Routes_Around_Compressed_No_SiriAsync(byte[] SecurityID, General_Position Position, object userState) {
            if ((this.onBeginGet_Routes_Around_Compressed_No_SiriDelegate == null)) {
                this.onBeginGet_Routes_Around_Compressed_No_SiriDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginGet_Routes_Around_Compressed_No_Siri);
            }
            if ((this.onEndGet_Routes_Around_Compressed_No_SiriDelegate == null)) {
                this.onEndGet_Routes_Around_Compressed_No_SiriDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndGet_Routes_Around_Compressed_No_Siri);
            }
            if ((this.onGet_Routes_Around_Compressed_No_SiriCompletedDelegate == null)) {
                this.onGet_Routes_Around_Compressed_No_SiriCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_Routes_Around_Compressed_No_SiriCompleted);
            }
            base.InvokeAsync(this.onBeginGet_Routes_Around_Compressed_No_SiriDelegate, new object[] {
                        SecurityID,
                        Position}, this.onEndGet_Routes_Around_Compressed_No_SiriDelegate, this.onGet_Routes_Around_Compressed_No_SiriCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<iGARLATOR_User>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<iGARLATOR_User>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override iGARLATOR_User CreateChannel() {
            return new iGARLATOR_UserClientChannel(this);
        }
        
        private class iGARLATOR_UserClientChannel : System.ServiceModel.ClientBase<iGARLATOR_User>.ChannelBase<iGARLATOR_User>, iGARLATOR_User {
            
            public iGARLATOR_UserClientChannel(System.ServiceModel.ClientBase<iGARLATOR_User> client) : 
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
            
            public System.IAsyncResult BeginM_User_Login(System_Login_Request Login_Data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Login_Data;
                System.IAsyncResult _result = base.BeginInvoke("M_User_Login", _args, callback, asyncState);
                return _result;
            }
            
            public System_Login_Response EndM_User_Login(System.IAsyncResult result) {
                object[] _args = new object[0];
                System_Login_Response _result = ((System_Login_Response)(base.EndInvoke("M_User_Login", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM2_Set_User_Position_Compressed(byte[] SecurityID, User_Reported_Position Last_position, System.Collections.Generic.List<User_Reported_Position> Positions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SecurityID;
                _args[1] = Last_position;
                _args[2] = Positions;
                System.IAsyncResult _result = base.BeginInvoke("M2_Set_User_Position_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public void EndM2_Set_User_Position_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("M2_Set_User_Position_Compressed", _args, result);
            }
            
            public System.IAsyncResult BeginAdd_User_Favorites(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Favorite;
                System.IAsyncResult _result = base.BeginInvoke("Add_User_Favorites", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAdd_User_Favorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Add_User_Favorites", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Add_User_Favorites(byte[] SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Favorite;
                System.IAsyncResult _result = base.BeginInvoke("M_Add_User_Favorites", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndM_Add_User_Favorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("M_Add_User_Favorites", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemove_User_Favorites(System.Collections.Generic.Dictionary<int, byte[]> SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Favorite;
                System.IAsyncResult _result = base.BeginInvoke("Remove_User_Favorites", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRemove_User_Favorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Remove_User_Favorites", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginM_Remove_User_Favorites(byte[] SecurityID, Favorite_Item Favorite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Favorite;
                System.IAsyncResult _result = base.BeginInvoke("M_Remove_User_Favorites", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndM_Remove_User_Favorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("M_Remove_User_Favorites", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_All_Tickers(byte[] SecurityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SecurityID;
                System.IAsyncResult _result = base.BeginInvoke("Get_All_Tickers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Msg_Ticker> EndGet_All_Tickers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Msg_Ticker> _result = ((System.Collections.Generic.List<Msg_Ticker>)(base.EndInvoke("Get_All_Tickers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_General_Items(byte[] SecurityID, General_Position Position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Position;
                System.IAsyncResult _result = base.BeginInvoke("Get_General_Items", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<General_Arround_Object> EndGet_General_Items(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<General_Arround_Object> _result = ((System.Collections.Generic.List<General_Arround_Object>)(base.EndInvoke("Get_General_Items", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Routes_Around_Compressed(byte[] SecurityID, General_Position Position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Position;
                System.IAsyncResult _result = base.BeginInvoke("Get_Routes_Around_Compressed", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Public_Transport_Near_By_Route> EndGet_Routes_Around_Compressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Public_Transport_Near_By_Route> _result = ((System.Collections.Generic.List<Public_Transport_Near_By_Route>)(base.EndInvoke("Get_Routes_Around_Compressed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_routes_Around(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Get_routes_Around", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Public_Transport_Near_By_Route> EndGet_routes_Around(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Public_Transport_Near_By_Route> _result = ((System.Collections.Generic.List<Public_Transport_Near_By_Route>)(base.EndInvoke("Get_routes_Around", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Agencies(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Get_Agencies", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Agency> EndGet_Agencies(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Agency> _result = ((System.Collections.Generic.List<Agency>)(base.EndInvoke("Get_Agencies", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_Routes_Around_Compressed_No_Siri(byte[] SecurityID, General_Position Position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SecurityID;
                _args[1] = Position;
                System.IAsyncResult _result = base.BeginInvoke("Get_Routes_Around_Compressed_No_Siri", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<Public_Transport_Near_By_Route> EndGet_Routes_Around_Compressed_No_Siri(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<Public_Transport_Near_By_Route> _result = ((System.Collections.Generic.List<Public_Transport_Near_By_Route>)(base.EndInvoke("Get_Routes_Around_Compressed_No_Siri", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591

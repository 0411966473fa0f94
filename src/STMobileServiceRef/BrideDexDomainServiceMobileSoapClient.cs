#pragma warning disable 1591

namespace BrideDex.Mobile.STMobileServiceRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BrideDexDomainServiceMobileSoapClient : System.ServiceModel.ClientBase<BrideDex.Mobile.STMobileServiceRef.BrideDexDomainServiceMobileSoap>, BrideDex.Mobile.STMobileServiceRef.BrideDexDomainServiceMobileSoap {
        
        private BeginOperationDelegate onBeginGetMobileMgmtVersionDelegate;
        
        private EndOperationDelegate onEndGetMobileMgmtVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileMgmtVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginValidateDelegate;
        
        private EndOperationDelegate onEndLoginValidateDelegate;
        
        private System.Threading.SendOrPostCallback onLoginValidateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeMainClockingListDelegate;
        
        private EndOperationDelegate onEndGetEmployeeMainClockingListDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeMainClockingListCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitEmployeeClockingsDelegate;
        
        private EndOperationDelegate onEndSubmitEmployeeClockingsDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitEmployeeClockingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeesRosterDelegate;
        
        private EndOperationDelegate onEndGetEmployeesRosterDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeesRosterCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeTeamListDelegate;
        
        private EndOperationDelegate onEndGetEmployeeTeamListDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeTeamListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTeamsDelegate;
        
        private EndOperationDelegate onEndGetTeamsDelegate;
        
        private System.Threading.SendOrPostCallback onGetTeamsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitEmployeeTeamChangeDelegate;
        
        private EndOperationDelegate onEndSubmitEmployeeTeamChangeDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitEmployeeTeamChangeCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public BrideDexDomainServiceMobileSoapClient() : 
                base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
        }

        public BrideDexDomainServiceMobileSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
        }

        public BrideDexDomainServiceMobileSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }

        public BrideDexDomainServiceMobileSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }

        public BrideDexDomainServiceMobileSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetMobileMgmtVersionCompletedEventArgs> GetMobileMgmtVersionCompleted;
        
        public event System.EventHandler<LoginValidateCompletedEventArgs> LoginValidateCompleted;
        
        public event System.EventHandler<GetEmployeeMainClockingListCompletedEventArgs> GetEmployeeMainClockingListCompleted;
        
        public event System.EventHandler<SubmitEmployeeClockingsCompletedEventArgs> SubmitEmployeeClockingsCompleted;
        
        public event System.EventHandler<GetEmployeesRosterCompletedEventArgs> GetEmployeesRosterCompleted;
        
        public event System.EventHandler<GetEmployeeTeamListCompletedEventArgs> GetEmployeeTeamListCompleted;
        
        public event System.EventHandler<GetTeamsCompletedEventArgs> GetTeamsCompleted;
        
        public event System.EventHandler<SubmitEmployeeTeamChangeCompletedEventArgs> SubmitEmployeeTeamChangeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginGetMobileMgmtVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileMgmtVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string BrideDexDomainServiceMobileSoap.EndGetMobileMgmtVersion(System.IAsyncResult result) {
            return base.Channel.EndGetMobileMgmtVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetMobileMgmtVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginGetMobileMgmtVersion(callback, asyncState);
        }
        
        private object[] OnEndGetMobileMgmtVersion(System.IAsyncResult result) {
            string retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndGetMobileMgmtVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMobileMgmtVersionCompleted(object state) {
            if ((this.GetMobileMgmtVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileMgmtVersionCompleted(this, new GetMobileMgmtVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMobileMgmtVersionAsync() {
            this.GetMobileMgmtVersionAsync(null);
        }
        
        public void GetMobileMgmtVersionAsync(object userState) {
            if ((this.onBeginGetMobileMgmtVersionDelegate == null)) {
                this.onBeginGetMobileMgmtVersionDelegate = new BeginOperationDelegate(this.OnBeginGetMobileMgmtVersion);
            }
            if ((this.onEndGetMobileMgmtVersionDelegate == null)) {
                this.onEndGetMobileMgmtVersionDelegate = new EndOperationDelegate(this.OnEndGetMobileMgmtVersion);
            }
            if ((this.onGetMobileMgmtVersionCompletedDelegate == null)) {
                this.onGetMobileMgmtVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileMgmtVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetMobileMgmtVersionDelegate, null, this.onEndGetMobileMgmtVersionDelegate, this.onGetMobileMgmtVersionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginLoginValidate(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginValidate(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int BrideDexDomainServiceMobileSoap.EndLoginValidate(System.IAsyncResult result) {
            return base.Channel.EndLoginValidate(result);
        }
        
        private System.IAsyncResult OnBeginLoginValidate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginLoginValidate(username, password, callback, asyncState);
        }
        
        private object[] OnEndLoginValidate(System.IAsyncResult result) {
            int retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndLoginValidate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginValidateCompleted(object state) {
            if ((this.LoginValidateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginValidateCompleted(this, new LoginValidateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginValidateAsync(string username, string password) {
            this.LoginValidateAsync(username, password, null);
        }
        
        public void LoginValidateAsync(string username, string password, object userState) {
            if ((this.onBeginLoginValidateDelegate == null)) {
                this.onBeginLoginValidateDelegate = new BeginOperationDelegate(this.OnBeginLoginValidate);
            }
            if ((this.onEndLoginValidateDelegate == null)) {
                this.onEndLoginValidateDelegate = new EndOperationDelegate(this.OnEndLoginValidate);
            }
            if ((this.onLoginValidateCompletedDelegate == null)) {
                this.onLoginValidateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginValidateCompleted);
            }
            base.InvokeAsync(this.onBeginLoginValidateDelegate, new object[] {
                        username,
                        password}, this.onEndLoginValidateDelegate, this.onLoginValidateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginGetEmployeeMainClockingList(int UserID, System.DateTime dtShiftDate, bool includephoto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeMainClockingList(UserID, dtShiftDate, includephoto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeShiftDetailsAtDate BrideDexDomainServiceMobileSoap.EndGetEmployeeMainClockingList(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeMainClockingList(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeeMainClockingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int UserID = ((int)(inValues[0]));
            System.DateTime dtShiftDate = ((System.DateTime)(inValues[1]));
            bool includephoto = ((bool)(inValues[2]));
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginGetEmployeeMainClockingList(UserID, dtShiftDate, includephoto, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeMainClockingList(System.IAsyncResult result) {
            BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeShiftDetailsAtDate retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndGetEmployeeMainClockingList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeMainClockingListCompleted(object state) {
            if ((this.GetEmployeeMainClockingListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeMainClockingListCompleted(this, new GetEmployeeMainClockingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeMainClockingListAsync(int UserID, System.DateTime dtShiftDate, bool includephoto) {
            this.GetEmployeeMainClockingListAsync(UserID, dtShiftDate, includephoto, null);
        }
        
        public void GetEmployeeMainClockingListAsync(int UserID, System.DateTime dtShiftDate, bool includephoto, object userState) {
            if ((this.onBeginGetEmployeeMainClockingListDelegate == null)) {
                this.onBeginGetEmployeeMainClockingListDelegate = new BeginOperationDelegate(this.OnBeginGetEmployeeMainClockingList);
            }
            if ((this.onEndGetEmployeeMainClockingListDelegate == null)) {
                this.onEndGetEmployeeMainClockingListDelegate = new EndOperationDelegate(this.OnEndGetEmployeeMainClockingList);
            }
            if ((this.onGetEmployeeMainClockingListCompletedDelegate == null)) {
                this.onGetEmployeeMainClockingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeMainClockingListCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeMainClockingListDelegate, new object[] {
                        UserID,
                        dtShiftDate,
                        includephoto}, this.onEndGetEmployeeMainClockingListDelegate, this.onGetEmployeeMainClockingListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginSubmitEmployeeClockings(string EmployeeIDsCSV, System.DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitEmployeeClockings(EmployeeIDsCSV, dtClockingDate, Latitude, Longitude, Photo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string BrideDexDomainServiceMobileSoap.EndSubmitEmployeeClockings(System.IAsyncResult result) {
            return base.Channel.EndSubmitEmployeeClockings(result);
        }
        
        private System.IAsyncResult OnBeginSubmitEmployeeClockings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string EmployeeIDsCSV = ((string)(inValues[0]));
            System.DateTime dtClockingDate = ((System.DateTime)(inValues[1]));
            double Latitude = ((double)(inValues[2]));
            double Longitude = ((double)(inValues[3]));
            byte[] Photo = ((byte[])(inValues[4]));
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginSubmitEmployeeClockings(EmployeeIDsCSV, dtClockingDate, Latitude, Longitude, Photo, callback, asyncState);
        }
        
        private object[] OnEndSubmitEmployeeClockings(System.IAsyncResult result) {
            string retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndSubmitEmployeeClockings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubmitEmployeeClockingsCompleted(object state) {
            if ((this.SubmitEmployeeClockingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitEmployeeClockingsCompleted(this, new SubmitEmployeeClockingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitEmployeeClockingsAsync(string EmployeeIDsCSV, System.DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo) {
            this.SubmitEmployeeClockingsAsync(EmployeeIDsCSV, dtClockingDate, Latitude, Longitude, Photo, null);
        }
        
        public void SubmitEmployeeClockingsAsync(string EmployeeIDsCSV, System.DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo, object userState) {
            if ((this.onBeginSubmitEmployeeClockingsDelegate == null)) {
                this.onBeginSubmitEmployeeClockingsDelegate = new BeginOperationDelegate(this.OnBeginSubmitEmployeeClockings);
            }
            if ((this.onEndSubmitEmployeeClockingsDelegate == null)) {
                this.onEndSubmitEmployeeClockingsDelegate = new EndOperationDelegate(this.OnEndSubmitEmployeeClockings);
            }
            if ((this.onSubmitEmployeeClockingsCompletedDelegate == null)) {
                this.onSubmitEmployeeClockingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitEmployeeClockingsCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitEmployeeClockingsDelegate, new object[] {
                        EmployeeIDsCSV,
                        dtClockingDate,
                        Latitude,
                        Longitude,
                        Photo}, this.onEndSubmitEmployeeClockingsDelegate, this.onSubmitEmployeeClockingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginGetEmployeesRoster(System.DateTime dtFrom, System.DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeesRoster(dtFrom, dtTo, calc_for_employeeids, UserID, FilterID, Include_Non_Working_Rules, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeRoster BrideDexDomainServiceMobileSoap.EndGetEmployeesRoster(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeesRoster(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeesRoster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime dtFrom = ((System.DateTime)(inValues[0]));
            System.DateTime dtTo = ((System.DateTime)(inValues[1]));
            string calc_for_employeeids = ((string)(inValues[2]));
            int UserID = ((int)(inValues[3]));
            int FilterID = ((int)(inValues[4]));
            bool Include_Non_Working_Rules = ((bool)(inValues[5]));
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginGetEmployeesRoster(dtFrom, dtTo, calc_for_employeeids, UserID, FilterID, Include_Non_Working_Rules, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeesRoster(System.IAsyncResult result) {
            BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeRoster retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndGetEmployeesRoster(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeesRosterCompleted(object state) {
            if ((this.GetEmployeesRosterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeesRosterCompleted(this, new GetEmployeesRosterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeesRosterAsync(System.DateTime dtFrom, System.DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules) {
            this.GetEmployeesRosterAsync(dtFrom, dtTo, calc_for_employeeids, UserID, FilterID, Include_Non_Working_Rules, null);
        }
        
        public void GetEmployeesRosterAsync(System.DateTime dtFrom, System.DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules, object userState) {
            if ((this.onBeginGetEmployeesRosterDelegate == null)) {
                this.onBeginGetEmployeesRosterDelegate = new BeginOperationDelegate(this.OnBeginGetEmployeesRoster);
            }
            if ((this.onEndGetEmployeesRosterDelegate == null)) {
                this.onEndGetEmployeesRosterDelegate = new EndOperationDelegate(this.OnEndGetEmployeesRoster);
            }
            if ((this.onGetEmployeesRosterCompletedDelegate == null)) {
                this.onGetEmployeesRosterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeesRosterCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeesRosterDelegate, new object[] {
                        dtFrom,
                        dtTo,
                        calc_for_employeeids,
                        UserID,
                        FilterID,
                        Include_Non_Working_Rules}, this.onEndGetEmployeesRosterDelegate, this.onGetEmployeesRosterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginGetEmployeeTeamList(string searchstr, bool includephoto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeTeamList(searchstr, includephoto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeTeamDetails BrideDexDomainServiceMobileSoap.EndGetEmployeeTeamList(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeTeamList(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeeTeamList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string searchstr = ((string)(inValues[0]));
            bool includephoto = ((bool)(inValues[1]));
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginGetEmployeeTeamList(searchstr, includephoto, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeTeamList(System.IAsyncResult result) {
            BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeTeamDetails retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndGetEmployeeTeamList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeTeamListCompleted(object state) {
            if ((this.GetEmployeeTeamListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeTeamListCompleted(this, new GetEmployeeTeamListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeTeamListAsync(string searchstr, bool includephoto) {
            this.GetEmployeeTeamListAsync(searchstr, includephoto, null);
        }
        
        public void GetEmployeeTeamListAsync(string searchstr, bool includephoto, object userState) {
            if ((this.onBeginGetEmployeeTeamListDelegate == null)) {
                this.onBeginGetEmployeeTeamListDelegate = new BeginOperationDelegate(this.OnBeginGetEmployeeTeamList);
            }
            if ((this.onEndGetEmployeeTeamListDelegate == null)) {
                this.onEndGetEmployeeTeamListDelegate = new EndOperationDelegate(this.OnEndGetEmployeeTeamList);
            }
            if ((this.onGetEmployeeTeamListCompletedDelegate == null)) {
                this.onGetEmployeeTeamListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeTeamListCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeTeamListDelegate, new object[] {
                        searchstr,
                        includephoto}, this.onEndGetEmployeeTeamListDelegate, this.onGetEmployeeTeamListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginGetTeams(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTeams(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrideDex.Mobile.STMobileServiceRef.QueryResultOfID_Value BrideDexDomainServiceMobileSoap.EndGetTeams(System.IAsyncResult result) {
            return base.Channel.EndGetTeams(result);
        }
        
        private System.IAsyncResult OnBeginGetTeams(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginGetTeams(callback, asyncState);
        }
        
        private object[] OnEndGetTeams(System.IAsyncResult result) {
            BrideDex.Mobile.STMobileServiceRef.QueryResultOfID_Value retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndGetTeams(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTeamsCompleted(object state) {
            if ((this.GetTeamsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTeamsCompleted(this, new GetTeamsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTeamsAsync() {
            this.GetTeamsAsync(null);
        }
        
        public void GetTeamsAsync(object userState) {
            if ((this.onBeginGetTeamsDelegate == null)) {
                this.onBeginGetTeamsDelegate = new BeginOperationDelegate(this.OnBeginGetTeams);
            }
            if ((this.onEndGetTeamsDelegate == null)) {
                this.onEndGetTeamsDelegate = new EndOperationDelegate(this.OnEndGetTeams);
            }
            if ((this.onGetTeamsCompletedDelegate == null)) {
                this.onGetTeamsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTeamsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTeamsDelegate, null, this.onEndGetTeamsDelegate, this.onGetTeamsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDexDomainServiceMobileSoap.BeginSubmitEmployeeTeamChange(string EmployeeIDsCSV, int TeamID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitEmployeeTeamChange(EmployeeIDsCSV, TeamID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string BrideDexDomainServiceMobileSoap.EndSubmitEmployeeTeamChange(System.IAsyncResult result) {
            return base.Channel.EndSubmitEmployeeTeamChange(result);
        }
        
        private System.IAsyncResult OnBeginSubmitEmployeeTeamChange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string EmployeeIDsCSV = ((string)(inValues[0]));
            int TeamID = ((int)(inValues[1]));
            return ((BrideDexDomainServiceMobileSoap)(this)).BeginSubmitEmployeeTeamChange(EmployeeIDsCSV, TeamID, callback, asyncState);
        }
        
        private object[] OnEndSubmitEmployeeTeamChange(System.IAsyncResult result) {
            string retVal = ((BrideDexDomainServiceMobileSoap)(this)).EndSubmitEmployeeTeamChange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubmitEmployeeTeamChangeCompleted(object state) {
            if ((this.SubmitEmployeeTeamChangeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitEmployeeTeamChangeCompleted(this, new SubmitEmployeeTeamChangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitEmployeeTeamChangeAsync(string EmployeeIDsCSV, int TeamID) {
            this.SubmitEmployeeTeamChangeAsync(EmployeeIDsCSV, TeamID, null);
        }
        
        public void SubmitEmployeeTeamChangeAsync(string EmployeeIDsCSV, int TeamID, object userState) {
            if ((this.onBeginSubmitEmployeeTeamChangeDelegate == null)) {
                this.onBeginSubmitEmployeeTeamChangeDelegate = new BeginOperationDelegate(this.OnBeginSubmitEmployeeTeamChange);
            }
            if ((this.onEndSubmitEmployeeTeamChangeDelegate == null)) {
                this.onEndSubmitEmployeeTeamChangeDelegate = new EndOperationDelegate(this.OnEndSubmitEmployeeTeamChange);
            }
            if ((this.onSubmitEmployeeTeamChangeCompletedDelegate == null)) {
                this.onSubmitEmployeeTeamChangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitEmployeeTeamChangeCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitEmployeeTeamChangeDelegate, new object[] {
                        EmployeeIDsCSV,
                        TeamID}, this.onEndSubmitEmployeeTeamChangeDelegate, this.onSubmitEmployeeTeamChangeCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override BrideDex.Mobile.STMobileServiceRef.BrideDexDomainServiceMobileSoap CreateChannel() {
            return new BrideDexDomainServiceMobileSoapClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_BrideDexDomainServiceMobileSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_BrideDexDomainServiceMobileSoap)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:1264/Services/BrideDex-Web-Services-BrideDexDomainServiceMobile.svc/Soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return BrideDexDomainServiceMobileSoapClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_BrideDexDomainServiceMobileSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return BrideDexDomainServiceMobileSoapClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_BrideDexDomainServiceMobileSoap);
        }
        
        private class BrideDexDomainServiceMobileSoapClientChannel : ChannelBase<BrideDex.Mobile.STMobileServiceRef.BrideDexDomainServiceMobileSoap>, BrideDex.Mobile.STMobileServiceRef.BrideDexDomainServiceMobileSoap {
            
            public BrideDexDomainServiceMobileSoapClientChannel(System.ServiceModel.ClientBase<BrideDex.Mobile.STMobileServiceRef.BrideDexDomainServiceMobileSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetMobileMgmtVersion(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMobileMgmtVersion", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMobileMgmtVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMobileMgmtVersion", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoginValidate(string username, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("LoginValidate", _args, callback, asyncState);
                return _result;
            }
            
            public int EndLoginValidate(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("LoginValidate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEmployeeMainClockingList(int UserID, System.DateTime dtShiftDate, bool includephoto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = UserID;
                _args[1] = dtShiftDate;
                _args[2] = includephoto;
                System.IAsyncResult _result = base.BeginInvoke("GetEmployeeMainClockingList", _args, callback, asyncState);
                return _result;
            }
            
            public BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeShiftDetailsAtDate EndGetEmployeeMainClockingList(System.IAsyncResult result) {
                object[] _args = new object[0];
                BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeShiftDetailsAtDate _result = ((BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeShiftDetailsAtDate)(base.EndInvoke("GetEmployeeMainClockingList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubmitEmployeeClockings(string EmployeeIDsCSV, System.DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = EmployeeIDsCSV;
                _args[1] = dtClockingDate;
                _args[2] = Latitude;
                _args[3] = Longitude;
                _args[4] = Photo;
                System.IAsyncResult _result = base.BeginInvoke("SubmitEmployeeClockings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSubmitEmployeeClockings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SubmitEmployeeClockings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEmployeesRoster(System.DateTime dtFrom, System.DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = dtFrom;
                _args[1] = dtTo;
                _args[2] = calc_for_employeeids;
                _args[3] = UserID;
                _args[4] = FilterID;
                _args[5] = Include_Non_Working_Rules;
                System.IAsyncResult _result = base.BeginInvoke("GetEmployeesRoster", _args, callback, asyncState);
                return _result;
            }
            
            public BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeRoster EndGetEmployeesRoster(System.IAsyncResult result) {
                object[] _args = new object[0];
                BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeRoster _result = ((BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeRoster)(base.EndInvoke("GetEmployeesRoster", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEmployeeTeamList(string searchstr, bool includephoto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = searchstr;
                _args[1] = includephoto;
                System.IAsyncResult _result = base.BeginInvoke("GetEmployeeTeamList", _args, callback, asyncState);
                return _result;
            }
            
            public BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeTeamDetails EndGetEmployeeTeamList(System.IAsyncResult result) {
                object[] _args = new object[0];
                BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeTeamDetails _result = ((BrideDex.Mobile.STMobileServiceRef.QueryResultOfEmployeeTeamDetails)(base.EndInvoke("GetEmployeeTeamList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTeams(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetTeams", _args, callback, asyncState);
                return _result;
            }
            
            public BrideDex.Mobile.STMobileServiceRef.QueryResultOfID_Value EndGetTeams(System.IAsyncResult result) {
                object[] _args = new object[0];
                BrideDex.Mobile.STMobileServiceRef.QueryResultOfID_Value _result = ((BrideDex.Mobile.STMobileServiceRef.QueryResultOfID_Value)(base.EndInvoke("GetTeams", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubmitEmployeeTeamChange(string EmployeeIDsCSV, int TeamID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = EmployeeIDsCSV;
                _args[1] = TeamID;
                System.IAsyncResult _result = base.BeginInvoke("SubmitEmployeeTeamChange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSubmitEmployeeTeamChange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SubmitEmployeeTeamChange", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_BrideDexDomainServiceMobileSoap,
        }
    }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace BrideDex.Mobile.STMobileServiceRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfEmployeeShiftDetailsAtDate", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class QueryResultOfEmployeeShiftDetailsAtDate : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BrideDex.Mobile.STMobileServiceRef.EmployeeShiftDetailsAtDate[] valueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BrideDex.Mobile.STMobileServiceRef.EmployeeShiftDetailsAtDate[] RootResults {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfEmployeeRoster", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class QueryResultOfEmployeeRoster : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BrideDex.Mobile.STMobileServiceRef.EmployeeRoster[] valueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BrideDex.Mobile.STMobileServiceRef.EmployeeRoster[] RootResults {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfEmployeeTeamDetails", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class QueryResultOfEmployeeTeamDetails : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BrideDex.Mobile.STMobileServiceRef.EmployeeTeamDetails[] valueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BrideDex.Mobile.STMobileServiceRef.EmployeeTeamDetails[] RootResults {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfID_Value", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class QueryResultOfID_Value : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BrideDex.Mobile.STMobileServiceRef.ID_Value[] valueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BrideDex.Mobile.STMobileServiceRef.ID_Value[] RootResults {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeShiftDetailsAtDate", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class EmployeeShiftDetailsAtDate : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DepartmentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepartmentNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FilterIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LocationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RosterNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PhotographField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCurrentlyOnBreakField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActivelyWorkingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduleShiftStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduleShiftEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ActualShiftStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ActualShiftEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ActualBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ActualBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Actual_Latitude_StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Actual_Longitude_StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Actual_Latitude_EndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Actual_Longitude_EndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Error_StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Error_EndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeShiftIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreferredNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SurnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShiftStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SelectedRowField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DepartmentID {
            get {
                return this.DepartmentIDField;
            }
            set {
                this.DepartmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartmentName {
            get {
                return this.DepartmentNameField;
            }
            set {
                this.DepartmentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                this.EmployeeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                this.EmployeeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilterID {
            get {
                return this.FilterIDField;
            }
            set {
                this.FilterIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationName {
            get {
                return this.LocationNameField;
            }
            set {
                this.LocationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RosterName {
            get {
                return this.RosterNameField;
            }
            set {
                this.RosterNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photograph {
            get {
                return this.PhotographField;
            }
            set {
                this.PhotographField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCurrentlyOnBreak {
            get {
                return this.IsCurrentlyOnBreakField;
            }
            set {
                this.IsCurrentlyOnBreakField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActivelyWorking {
            get {
                return this.IsActivelyWorkingField;
            }
            set {
                this.IsActivelyWorkingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduleShiftStart {
            get {
                return this.ScheduleShiftStartField;
            }
            set {
                this.ScheduleShiftStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduleShiftEnd {
            get {
                return this.ScheduleShiftEndField;
            }
            set {
                this.ScheduleShiftEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActualShiftStart {
            get {
                return this.ActualShiftStartField;
            }
            set {
                this.ActualShiftStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActualShiftEnd {
            get {
                return this.ActualShiftEndField;
            }
            set {
                this.ActualShiftEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActualBreakStart {
            get {
                return this.ActualBreakStartField;
            }
            set {
                this.ActualBreakStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActualBreakEnd {
            get {
                return this.ActualBreakEndField;
            }
            set {
                this.ActualBreakEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Actual_Latitude_Start {
            get {
                return this.Actual_Latitude_StartField;
            }
            set {
                this.Actual_Latitude_StartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Actual_Longitude_Start {
            get {
                return this.Actual_Longitude_StartField;
            }
            set {
                this.Actual_Longitude_StartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Actual_Latitude_End {
            get {
                return this.Actual_Latitude_EndField;
            }
            set {
                this.Actual_Latitude_EndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Actual_Longitude_End {
            get {
                return this.Actual_Longitude_EndField;
            }
            set {
                this.Actual_Longitude_EndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error_Start {
            get {
                return this.Error_StartField;
            }
            set {
                this.Error_StartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error_End {
            get {
                return this.Error_EndField;
            }
            set {
                this.Error_EndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeShiftID {
            get {
                return this.EmployeeShiftIDField;
            }
            set {
                this.EmployeeShiftIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeNum {
            get {
                return this.EmployeeNumField;
            }
            set {
                this.EmployeeNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreferredName {
            get {
                return this.PreferredNameField;
            }
            set {
                this.PreferredNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Surname {
            get {
                return this.SurnameField;
            }
            set {
                this.SurnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShiftStatus {
            get {
                return this.ShiftStatusField;
            }
            set {
                this.ShiftStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SelectedRow {
            get {
                return this.SelectedRowField;
            }
            set {
                this.SelectedRowField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeRoster", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class EmployeeRoster : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime RosterDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DepartmentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LocationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WorkingRuleIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                this.EmployeeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RosterDate {
            get {
                return this.RosterDateField;
            }
            set {
                this.RosterDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                this.EmployeeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DepartmentID {
            get {
                return this.DepartmentIDField;
            }
            set {
                this.DepartmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkingRuleID {
            get {
                return this.WorkingRuleIDField;
            }
            set {
                this.WorkingRuleIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeTeamDetails", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class EmployeeTeamDetails : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TeamIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeamNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreferredNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SurnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SelectedRowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PhotographField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                this.EmployeeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                this.EmployeeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TeamID {
            get {
                return this.TeamIDField;
            }
            set {
                this.TeamIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TeamName {
            get {
                return this.TeamNameField;
            }
            set {
                this.TeamNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeNum {
            get {
                return this.EmployeeNumField;
            }
            set {
                this.EmployeeNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreferredName {
            get {
                return this.PreferredNameField;
            }
            set {
                this.PreferredNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Surname {
            get {
                return this.SurnameField;
            }
            set {
                this.SurnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SelectedRow {
            get {
                return this.SelectedRowField;
            }
            set {
                this.SelectedRowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photograph {
            get {
                return this.PhotographField;
            }
            set {
                this.PhotographField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ID_Value", Namespace="http://tempuri.org/BrideDexDomain/")]
    public partial class ID_Value : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BrideDex.Mobile.STMobileServiceRef.BrideDexDomainServiceMobileSoap", Namespace="http://BrideDex.ws/")]
    public interface BrideDexDomainServiceMobileSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/GetMobileMgmtVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMobileMgmtVersion(System.AsyncCallback callback, object asyncState);
        
        string EndGetMobileMgmtVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/LoginValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginLoginValidate(string username, string password, System.AsyncCallback callback, object asyncState);
        
        int EndLoginValidate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/GetEmployeeMainClockingList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetEmployeeMainClockingList(int UserID, System.DateTime dtShiftDate, bool includephoto, System.AsyncCallback callback, object asyncState);
        
        QueryResultOfEmployeeShiftDetailsAtDate EndGetEmployeeMainClockingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/SubmitEmployeeClockings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitEmployeeClockings(string EmployeeIDsCSV, System.DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo, System.AsyncCallback callback, object asyncState);
        
        string EndSubmitEmployeeClockings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/GetEmployeesRoster", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetEmployeesRoster(System.DateTime dtFrom, System.DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules, System.AsyncCallback callback, object asyncState);
        
        QueryResultOfEmployeeRoster EndGetEmployeesRoster(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/GetEmployeeTeamList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetEmployeeTeamList(string searchstr, bool includephoto, System.AsyncCallback callback, object asyncState);
        
        QueryResultOfEmployeeTeamDetails EndGetEmployeeTeamList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/GetTeams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetTeams(System.AsyncCallback callback, object asyncState);
        
        QueryResultOfID_Value EndGetTeams(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BrideDex.ws/SubmitEmployeeTeamChange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitEmployeeTeamChange(string EmployeeIDsCSV, int TeamID, System.AsyncCallback callback, object asyncState);
        
        string EndSubmitEmployeeTeamChange(System.IAsyncResult result);
    }
}

#pragma warning restore 1591

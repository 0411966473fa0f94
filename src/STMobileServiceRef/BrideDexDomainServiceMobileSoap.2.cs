using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace BrideDex.Mobile.STMobileServiceRef
{
    [ServiceContractAttribute(ConfigurationName = "STMobileServiceRef.BrideDexDomainServiceMobileSoap")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface BrideDexDomainServiceMobileSoap
    {
        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetMobileMgmtVersion", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetMobileMgmtVersionResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetMobileMgmtVersionDomainS" +
            "erviceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginGetMobileMgmtVersion(System.AsyncCallback callback, object asyncState);

        string EndGetMobileMgmtVersion(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/LoginValidate", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/LoginValidateResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/LoginValidateDomainServiceF" +
            "ault", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginLoginValidate(string username, string password, System.AsyncCallback callback, object asyncState);

        int EndLoginValidate(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeeMainClockingList", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeeMainClockingListResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeeMainClockingListD" +
            "omainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginGetEmployeeMainClockingList(int UserID, System.DateTime dtShiftDate, bool includephoto, System.AsyncCallback callback, object asyncState);

        QueryResultOfEmployeeShiftDetailsAtDate EndGetEmployeeMainClockingList(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/SubmitEmployeeClockings", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/SubmitEmployeeClockingsResp" +
            "onse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/SubmitEmployeeClockingsDomai" +
            "nServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginSubmitEmployeeClockings(string EmployeeIDsCSV, System.DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo, System.AsyncCallback callback, object asyncState);

        string EndSubmitEmployeeClockings(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeesRoster", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeesRosterResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeesRosterDomainSe" +
            "rviceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginGetEmployeesRoster(System.DateTime dtFrom, System.DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules, System.AsyncCallback callback, object asyncState);

        QueryResultOfEmployeeRoster EndGetEmployeesRoster(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeeTeamList", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeeTeamListResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetEmployeeTeamListDomainSe" +
            "rviceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginGetEmployeeTeamList(string searchstr, bool includephoto, System.AsyncCallback callback, object asyncState);

        QueryResultOfEmployeeTeamDetails EndGetEmployeeTeamList(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetTeams", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetTeamsResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/GetTeamsDomainServiceFault" +
            "", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginGetTeams(System.AsyncCallback callback, object asyncState);

        QueryResultOfID_Value EndGetTeams(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/SubmitEmployeeTeamChange", ReplyAction = "http://tempuri.org/BrideDexDomainServiceMobileSoap/SubmitEmployeeTeamChangeRespo" +
            "nse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/BrideDexDomainServiceMobileSoap/SubmitEmployeeTeamChangeDom" +
            "ainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
        System.IAsyncResult BeginSubmitEmployeeTeamChange(string EmployeeIDsCSV, int TeamID, System.AsyncCallback callback, object asyncState);

        string EndSubmitEmployeeTeamChange(System.IAsyncResult result);
    }


}

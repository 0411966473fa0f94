// Stand-in for the BrideDex servers: the contracts the app's generated clients speak
// (src/STMgmtServiceRef/ISTWCFService.cs and src/STMobileServiceRef/BrideDexDomainServiceMobileSoap.cs),
// written as the server side sees them, with the same Action names, namespaces and serializers.
using System;
using System.ServiceModel;
using BrideDex.Mobile.STMobileServiceRef;

namespace BrideDex.Server
{
    [ServiceContract(Name = "ISTWCFService", Namespace = "http://tempuri.org/")]
    public interface IManagementService
    {
        [OperationContract(Action = "http://tempuri.org/ISTWCFService/Get_BrideDexWCF_Version", ReplyAction = "http://tempuri.org/ISTWCFService/Get_BrideDexWCF_VersionResponse")]
        string Get_BrideDexWCF_Version();

        [OperationContract(Action = "http://tempuri.org/ISTWCFService/GetUser_ServiceRef", ReplyAction = "http://tempuri.org/ISTWCFService/GetUser_ServiceRefResponse")]
        string GetUser_ServiceRef(string Username, string Password);
    }

    [ServiceContract(Name = "BrideDexDomainServiceMobileSoap", Namespace = "http://BrideDex.ws/")]
    [XmlSerializerFormat]
    public interface IMobileService
    {
        [OperationContract(Action = "http://BrideDex.ws/GetMobileMgmtVersion")]
        string GetMobileMgmtVersion();

        [OperationContract(Action = "http://BrideDex.ws/LoginValidate")]
        int LoginValidate(string username, string password);

        [OperationContract(Action = "http://BrideDex.ws/GetEmployeeMainClockingList")]
        QueryResultOfEmployeeShiftDetailsAtDate GetEmployeeMainClockingList(int UserID, DateTime dtShiftDate, bool includephoto);

        [OperationContract(Action = "http://BrideDex.ws/SubmitEmployeeClockings")]
        string SubmitEmployeeClockings(string EmployeeIDsCSV, DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo);

        [OperationContract(Action = "http://BrideDex.ws/GetEmployeesRoster")]
        QueryResultOfEmployeeRoster GetEmployeesRoster(DateTime dtFrom, DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules);

        [OperationContract(Action = "http://BrideDex.ws/GetEmployeeTeamList")]
        QueryResultOfEmployeeTeamDetails GetEmployeeTeamList(string searchstr, bool includephoto);

        [OperationContract(Action = "http://BrideDex.ws/GetTeams")]
        QueryResultOfID_Value GetTeams();

        [OperationContract(Action = "http://BrideDex.ws/SubmitEmployeeTeamChange")]
        string SubmitEmployeeTeamChange(string EmployeeIDsCSV, int TeamID);
    }
}

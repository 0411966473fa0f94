using System.CodeDom.Compiler;
using System.ServiceModel;

namespace BrideDex.Mobile.STMgmtServiceRef
{
    [ServiceContractAttribute(ConfigurationName = "STMgmtServiceRef.ISTWCFService")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface ISTWCFService
    {
        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ISTWCFService/Get_BrideDexWCF_Version", ReplyAction = "http://tempuri.org/ISTWCFService/Get_BrideDexWCF_VersionResponse")]
        System.IAsyncResult BeginGet_BrideDexWCF_Version(System.AsyncCallback callback, object asyncState);

        string EndGet_BrideDexWCF_Version(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ISTWCFService/GetUser_ServiceRef", ReplyAction = "http://tempuri.org/ISTWCFService/GetUser_ServiceRefResponse")]
        System.IAsyncResult BeginGetUser_ServiceRef(string Username, string Password, System.AsyncCallback callback, object asyncState);

        string EndGetUser_ServiceRef(System.IAsyncResult result);
    }


}

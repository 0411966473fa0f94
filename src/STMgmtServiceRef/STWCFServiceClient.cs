#pragma warning disable 1591

namespace BrideDex.Mobile.STMgmtServiceRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class STWCFServiceClient : System.ServiceModel.ClientBase<BrideDex.Mobile.STMgmtServiceRef.ISTWCFService>, BrideDex.Mobile.STMgmtServiceRef.ISTWCFService {
        
        public STWCFServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDex.Mobile.STMgmtServiceRef.ISTWCFService.BeginGet_BrideDexWCF_Version(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_BrideDexWCF_Version(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string BrideDex.Mobile.STMgmtServiceRef.ISTWCFService.EndGet_BrideDexWCF_Version(System.IAsyncResult result) {
            return base.Channel.EndGet_BrideDexWCF_Version(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult BrideDex.Mobile.STMgmtServiceRef.ISTWCFService.BeginGetUser_ServiceRef(string Username, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUser_ServiceRef(Username, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string BrideDex.Mobile.STMgmtServiceRef.ISTWCFService.EndGetUser_ServiceRef(System.IAsyncResult result) {
            return base.Channel.EndGetUser_ServiceRef(result);
        }
        
        protected override BrideDex.Mobile.STMgmtServiceRef.ISTWCFService CreateChannel() {
            return new STWCFServiceClientChannel(this);
        }
        
        private class STWCFServiceClientChannel : ChannelBase<BrideDex.Mobile.STMgmtServiceRef.ISTWCFService>, BrideDex.Mobile.STMgmtServiceRef.ISTWCFService {
            
            public STWCFServiceClientChannel(System.ServiceModel.ClientBase<BrideDex.Mobile.STMgmtServiceRef.ISTWCFService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGet_BrideDexWCF_Version(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Get_BrideDexWCF_Version", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGet_BrideDexWCF_Version(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Get_BrideDexWCF_Version", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUser_ServiceRef(string Username, string Password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = Username;
                _args[1] = Password;
                System.IAsyncResult _result = base.BeginInvoke("GetUser_ServiceRef", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetUser_ServiceRef(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetUser_ServiceRef", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591

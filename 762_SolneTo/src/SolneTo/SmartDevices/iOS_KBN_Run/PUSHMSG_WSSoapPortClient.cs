#pragma warning disable 1591

namespace SolneTo.SmartDevices.iOS_KBN_Run {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PushMsg.Execute", WrapperNamespace="consolidX", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ExecuteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=0)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=1)]
        public string Userpassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=2)]
        public sbyte Devicetype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=3)]
        public string Deviceid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=4)]
        public string Alert;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=5)]
        public string Url;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=6)]
        public string Main;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExecuteRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExecuteRequest(string Username, string Userpassword, sbyte Devicetype, string Deviceid, string Alert, string Url, string Main) {
            this.Username = Username;
            this.Userpassword = Userpassword;
            this.Devicetype = Devicetype;
            this.Deviceid = Deviceid;
            this.Alert = Alert;
            this.Url = Url;
            this.Main = Main;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PushMsg.ExecuteResponse", WrapperNamespace="consolidX", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ExecuteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=0)]
        public string Log;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExecuteResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExecuteResponse(string Log) {
            this.Log = Log;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PushMsgSoapPortClient : System.ServiceModel.ClientBase<PushMsgSoapPort>, PushMsgSoapPort {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgSoapPortClient() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteResponse PushMsgSoapPort.Execute(ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Execute(string Username, string Userpassword, sbyte Devicetype, string Deviceid, string Alert, string Url, string Main) {
            ExecuteRequest inValue = new ExecuteRequest();
            inValue.Username = Username;
            inValue.Userpassword = Userpassword;
            inValue.Devicetype = Devicetype;
            inValue.Deviceid = Deviceid;
            inValue.Alert = Alert;
            inValue.Url = Url;
            inValue.Main = Main;
            PushMsgSoapPort retVal = ((PushMsgSoapPort)(this));
            return retVal.Execute(inValue).Log;
        }
    }
}
#pragma warning restore 1591

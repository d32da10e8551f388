#pragma warning disable 1591

namespace SolneTo.SmartDevices.iOS_KBN_Run_Test {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PushMsgTestSoapPortClient : System.ServiceModel.ClientBase<PushMsgTestSoapPort>, PushMsgTestSoapPort {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgTestSoapPortClient() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgTestSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgTestSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgTestSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PushMsgTestSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteResponse PushMsgTestSoapPort.Execute(ExecuteRequest request) {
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
            PushMsgTestSoapPort retVal = ((PushMsgTestSoapPort)(this));
            return retVal.Execute(inValue).Log;
        }
    }
}
#pragma warning restore 1591

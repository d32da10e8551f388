using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SolneTo.SmartDevices.iOS_KBN_Run_Test
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PushMsgTest.Execute", WrapperNamespace="consolidX", IsWrapped=true)]
    public class ExecuteRequest
    {
        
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

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "consolidX", Order = 5)]
        public string Url;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "consolidX", Order = 6)]
        public string Main;
        
        public ExecuteRequest()
        {
        }

        public ExecuteRequest(string Username, string Userpassword, sbyte Devicetype, string Deviceid, string Alert, string Url, string Main)
        {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PushMsgTest.ExecuteResponse", WrapperNamespace="consolidX", IsWrapped=true)]
    public class ExecuteResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=0)]
        public string Log;
        
        public ExecuteResponse()
        {
        }
        
        public ExecuteResponse(string Log)
        {
            this.Log = Log;
        }
    }
}

namespace Jalnora.Packages.Elderen.UI.KBN_Get_Devices {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDevices.ExecuteResponse", WrapperNamespace="consolidX", IsWrapped=true)]
    public partial class ExecuteResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OneDevice[] Devices;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=1)]
        public string Log;
        
        /// <remarks/>
        public ExecuteResponse() {
        }
        
        /// <remarks/>
        public ExecuteResponse(OneDevice[] Devices, string Log) {
            this.Devices = Devices;
            this.Log = Log;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDevicesSoapPortClient : System.ServiceModel.ClientBase<GetDevicesSoapPort>, GetDevicesSoapPort {
        /// <remarks/>
        public GetDevicesSoapPortClient() {
        }
        
        /// <remarks/>
        public GetDevicesSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public GetDevicesSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public GetDevicesSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public GetDevicesSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteResponse GetDevicesSoapPort.Execute(ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        /// <remarks/>
        public OneDevice[] Execute(string Username, string Userpassword, out string Log) {
            ExecuteRequest inValue = new ExecuteRequest();
            inValue.Username = Username;
            inValue.Userpassword = Userpassword;
            ExecuteResponse retVal = ((GetDevicesSoapPort)(this)).Execute(inValue);
            Log = retVal.Log;
            return retVal.Devices;
        }
    }
}

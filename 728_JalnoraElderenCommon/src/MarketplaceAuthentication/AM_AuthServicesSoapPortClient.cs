namespace Jalnora.Elderen.Common.MarketplaceAuthentication {
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AM_AuthServicesSoapPortClient : System.ServiceModel.ClientBase<AM_AuthServicesSoapPort>, AM_AuthServicesSoapPort {
        
        public AM_AuthServicesSoapPortClient() {
        }
        
        public AM_AuthServicesSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AM_AuthServicesSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AM_AuthServicesSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AM_AuthServicesSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINResponse Jalnora.Elderen.Common.MarketplaceAuthentication.AM_AuthServicesSoapPort.LOGIN(Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINRequest request)
        {
            return base.Channel.LOGIN(request);
        }
        
        public string LOGIN(string Userwebuser, string Password)
        {
            Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINRequest inValue = new Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINRequest();
            inValue.Userwebuser = Userwebuser;
            inValue.Password = Password;
            Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINResponse retVal = ((Jalnora.Elderen.Common.MarketplaceAuthentication.AM_AuthServicesSoapPort)(this)).LOGIN(inValue);
            return retVal.Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINResponse> Jalnora.Elderen.Common.MarketplaceAuthentication.AM_AuthServicesSoapPort.LOGINAsync(Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINRequest request)
        {
            return base.Channel.LOGINAsync(request);
        }
        
        public System.Threading.Tasks.Task<Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINResponse> LOGINAsync(string Userwebuser, string Password)
        {
            Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINRequest inValue = new Jalnora.Elderen.Common.MarketplaceAuthentication.LOGINRequest();
            inValue.Userwebuser = Userwebuser;
            inValue.Password = Password;
            return ((Jalnora.Elderen.Common.MarketplaceAuthentication.AM_AuthServicesSoapPort)(this)).LOGINAsync(inValue);
        }
    }
}

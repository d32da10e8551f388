namespace Jalnora.Elderen.Common.ObroLioLogin {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class gxwsideloginSoapPortClient : System.ServiceModel.ClientBase<Jalnora.Elderen.Common.ObroLioLogin.gxwsideloginSoapPort>, Jalnora.Elderen.Common.ObroLioLogin.gxwsideloginSoapPort {
        
        public gxwsideloginSoapPortClient() {
        }
        
        public gxwsideloginSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public gxwsideloginSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gxwsideloginSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gxwsideloginSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jalnora.Elderen.Common.ObroLioLogin.ExecuteResponse Jalnora.Elderen.Common.ObroLioLogin.gxwsideloginSoapPort.Execute(Jalnora.Elderen.Common.ObroLioLogin.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        public string Execute(string Gxloginintxt) {
            Jalnora.Elderen.Common.ObroLioLogin.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioLogin.ExecuteRequest();
            inValue.Gxloginintxt = Gxloginintxt;
            Jalnora.Elderen.Common.ObroLioLogin.ExecuteResponse retVal = ((Jalnora.Elderen.Common.ObroLioLogin.gxwsideloginSoapPort)(this)).Execute(inValue);
            return retVal.Gxloginouttxt;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioLogin.ExecuteResponse> Jalnora.Elderen.Common.ObroLioLogin.gxwsideloginSoapPort.ExecuteAsync(Jalnora.Elderen.Common.ObroLioLogin.ExecuteRequest request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioLogin.ExecuteResponse> ExecuteAsync(string Gxloginintxt) {
            Jalnora.Elderen.Common.ObroLioLogin.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioLogin.ExecuteRequest();
            inValue.Gxloginintxt = Gxloginintxt;
            return ((Jalnora.Elderen.Common.ObroLioLogin.gxwsideloginSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}
namespace Jalnora.Elderen.Common.ObroLioLoginForgot {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="consolidX")]
    public partial class Error : object, System.ComponentModel.INotifyPropertyChanged {
        private short errorCodField;
        
        private string errorDscField;
        
        /// <remarks/>
        public short ErrorCod {
            get {
                return this.errorCodField;
            }
            set {
                this.errorCodField = value;
                this.RaisePropertyChanged("ErrorCod");
            }
        }
        
        /// <remarks/>
        public string ErrorDsc {
            get {
                return this.errorDscField;
            }
            set {
                this.errorDscField = value;
                this.RaisePropertyChanged("ErrorDsc");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class forgotyourpswSoapPortClient : System.ServiceModel.ClientBase<Jalnora.Elderen.Common.ObroLioLoginForgot.forgotyourpswSoapPort>, Jalnora.Elderen.Common.ObroLioLoginForgot.forgotyourpswSoapPort {
        
        public forgotyourpswSoapPortClient() {
        }
        
        public forgotyourpswSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public forgotyourpswSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public forgotyourpswSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public forgotyourpswSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteResponse Jalnora.Elderen.Common.ObroLioLoginForgot.forgotyourpswSoapPort.Execute(Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        public Jalnora.Elderen.Common.ObroLioLoginForgot.Error Execute(string Emailencr, int Siteid) {
            Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteRequest();
            inValue.Emailencr = Emailencr;
            inValue.Siteid = Siteid;
            Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteResponse retVal = ((Jalnora.Elderen.Common.ObroLioLoginForgot.forgotyourpswSoapPort)(this)).Execute(inValue);
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteResponse> Jalnora.Elderen.Common.ObroLioLoginForgot.forgotyourpswSoapPort.ExecuteAsync(Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteRequest request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteResponse> ExecuteAsync(string Emailencr, int Siteid) {
            Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioLoginForgot.ExecuteRequest();
            inValue.Emailencr = Emailencr;
            inValue.Siteid = Siteid;
            return ((Jalnora.Elderen.Common.ObroLioLoginForgot.forgotyourpswSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}

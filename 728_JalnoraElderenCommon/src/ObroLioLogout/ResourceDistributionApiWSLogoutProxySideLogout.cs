namespace Jalnora.Elderen.Common.ObroLioLogout {
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="consolidX")]
    public class Error : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short errorCodField;
        
        private string errorDscField;
        
        public short ErrorCod {
            get {
                return this.errorCodField;
            }
            set {
                this.errorCodField = value;
                this.RaisePropertyChanged("ErrorCod");
            }
        }
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class gxwsideLogoutSoapPortClient : System.ServiceModel.ClientBase<gxwsideLogoutSoapPort>, gxwsideLogoutSoapPort {
        
        public gxwsideLogoutSoapPortClient() {
        }
        
        public gxwsideLogoutSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public gxwsideLogoutSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gxwsideLogoutSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gxwsideLogoutSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jalnora.Elderen.Common.ObroLioLogout.ExecuteResponse Jalnora.Elderen.Common.ObroLioLogout.gxwsideLogoutSoapPort.Execute(Jalnora.Elderen.Common.ObroLioLogout.ExecuteRequest request)
        {
            return base.Channel.Execute(request);
        }
        
        public Jalnora.Elderen.Common.ObroLioLogout.Error Execute(string Token)
        {
            Jalnora.Elderen.Common.ObroLioLogout.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioLogout.ExecuteRequest();
            inValue.Token = Token;
            Jalnora.Elderen.Common.ObroLioLogout.ExecuteResponse retVal = ((Jalnora.Elderen.Common.ObroLioLogout.gxwsideLogoutSoapPort)(this)).Execute(inValue);
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioLogout.ExecuteResponse> Jalnora.Elderen.Common.ObroLioLogout.gxwsideLogoutSoapPort.ExecuteAsync(Jalnora.Elderen.Common.ObroLioLogout.ExecuteRequest request)
        {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioLogout.ExecuteResponse> ExecuteAsync(string Token)
        {
            Jalnora.Elderen.Common.ObroLioLogout.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioLogout.ExecuteRequest();
            inValue.Token = Token;
            return ((Jalnora.Elderen.Common.ObroLioLogout.gxwsideLogoutSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}

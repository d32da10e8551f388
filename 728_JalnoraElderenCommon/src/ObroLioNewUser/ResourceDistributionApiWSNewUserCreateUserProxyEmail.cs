namespace Jalnora.Elderen.Common.ObroLioNewUser {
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
    public class newuseremailSoapPortClient : System.ServiceModel.ClientBase<newuseremailSoapPort>, newuseremailSoapPort {
        
        public newuseremailSoapPortClient() {
        }
        
        public newuseremailSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public newuseremailSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public newuseremailSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public newuseremailSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jalnora.Elderen.Common.ObroLioNewUser.ExecuteResponse Jalnora.Elderen.Common.ObroLioNewUser.newuseremailSoapPort.Execute(Jalnora.Elderen.Common.ObroLioNewUser.ExecuteRequest request)
        {
            return base.Channel.Execute(request);
        }
        
        public Jalnora.Elderen.Common.ObroLioNewUser.Error Execute(string Emailencr, int Siteid)
        {
            Jalnora.Elderen.Common.ObroLioNewUser.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioNewUser.ExecuteRequest();
            inValue.Emailencr = Emailencr;
            inValue.Siteid = Siteid;
            Jalnora.Elderen.Common.ObroLioNewUser.ExecuteResponse retVal = ((Jalnora.Elderen.Common.ObroLioNewUser.newuseremailSoapPort)(this)).Execute(inValue);
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioNewUser.ExecuteResponse> Jalnora.Elderen.Common.ObroLioNewUser.newuseremailSoapPort.ExecuteAsync(Jalnora.Elderen.Common.ObroLioNewUser.ExecuteRequest request)
        {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioNewUser.ExecuteResponse> ExecuteAsync(string Emailencr, int Siteid)
        {
            Jalnora.Elderen.Common.ObroLioNewUser.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioNewUser.ExecuteRequest();
            inValue.Emailencr = Emailencr;
            inValue.Siteid = Siteid;
            return ((Jalnora.Elderen.Common.ObroLioNewUser.newuseremailSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}

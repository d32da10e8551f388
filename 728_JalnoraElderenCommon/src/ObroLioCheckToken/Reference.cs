namespace Jalnora.Elderen.Common.ObroLioCheckToken {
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
    public partial class gxwsidecheckSoapPortClient : System.ServiceModel.ClientBase<Jalnora.Elderen.Common.ObroLioCheckToken.gxwsidecheckSoapPort>, Jalnora.Elderen.Common.ObroLioCheckToken.gxwsidecheckSoapPort {
        
        public gxwsidecheckSoapPortClient() {
        }
        
        public gxwsidecheckSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public gxwsidecheckSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gxwsidecheckSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gxwsidecheckSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteResponse Jalnora.Elderen.Common.ObroLioCheckToken.gxwsidecheckSoapPort.Execute(Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        public Jalnora.Elderen.Common.ObroLioCheckToken.Error Execute(string Token) {
            Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteRequest();
            inValue.Token = Token;
            Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteResponse retVal = ((Jalnora.Elderen.Common.ObroLioCheckToken.gxwsidecheckSoapPort)(this)).Execute(inValue);
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteResponse> Jalnora.Elderen.Common.ObroLioCheckToken.gxwsidecheckSoapPort.ExecuteAsync(Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteRequest request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteResponse> ExecuteAsync(string Token) {
            Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteRequest inValue = new Jalnora.Elderen.Common.ObroLioCheckToken.ExecuteRequest();
            inValue.Token = Token;
            return ((Jalnora.Elderen.Common.ObroLioCheckToken.gxwsidecheckSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}

namespace Jalnora.Packages.Elderen.UI.KBN_Get_Devices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDevices.Execute", WrapperNamespace="consolidX", IsWrapped=true)]
    public partial class ExecuteRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=0)]
        public string Username;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="consolidX", Order=1)]
        public string Userpassword;
    }
}

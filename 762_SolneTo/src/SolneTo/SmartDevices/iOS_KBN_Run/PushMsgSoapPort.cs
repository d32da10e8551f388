namespace SolneTo.SmartDevices.iOS_KBN_Run {
    
    /// <summary>
    /// The push message service's contract that PushMsgSoapPortClient calls: one Execute operation
    /// taking the PushMsg.Execute request wrapper and answering its response (in namespace consolidX).
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="consolidX")]
    public interface PushMsgSoapPort {
        
        [System.ServiceModel.OperationContractAttribute()]
        ExecuteResponse Execute(ExecuteRequest request);
    }
}

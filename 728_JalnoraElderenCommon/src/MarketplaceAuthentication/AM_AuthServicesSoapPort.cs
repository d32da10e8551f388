namespace Jalnora.Elderen.Common.MarketplaceAuthentication
{
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="MarketplaceFrontendProduccion001", ConfigurationName="MarketplaceAuthentication.AM_AuthServicesSoapPort")]
    public interface AM_AuthServicesSoapPort
    {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="MarketplaceFrontendProduccion001action/AAM_AUTHSERVICES.LOGIN", ReplyAction="*")]
        LOGINResponse LOGIN(LOGINRequest request);

        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="MarketplaceFrontendProduccion001action/AAM_AUTHSERVICES.LOGIN", ReplyAction="*")]
        System.Threading.Tasks.Task<LOGINResponse> LOGINAsync(LOGINRequest request);
    }
}

using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Jalnora.Common.RenewableLicenses
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "UpdateLicenses", ConfigurationName = "RenewableLicenses.UpdateLicensesSoapPort")]
    public interface UpdateLicensesSoapPort
    {

        [System.ServiceModel.OperationContractAttribute(Action = "UpdateLicensesaction/AUPDATELICENSES.Execute", ReplyAction = "*")]

        Jalnora.Common.RenewableLicenses.ExecuteResponse Execute(Jalnora.Common.RenewableLicenses.ExecuteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "UpdateLicensesaction/AUPDATELICENSES.Execute", ReplyAction = "*")]
        System.Threading.Tasks.Task<Jalnora.Common.RenewableLicenses.ExecuteResponse> ExecuteAsync(Jalnora.Common.RenewableLicenses.ExecuteRequest request);
    }
}

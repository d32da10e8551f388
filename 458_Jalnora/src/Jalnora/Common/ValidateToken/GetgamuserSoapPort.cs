using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Jalnora.Common.ValidateToken
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "GXIP", ConfigurationName = "ValidateToken.getgamuserSoapPort")]
    public interface getgamuserSoapPort
    {

        [OperationContract(Action = "GXIPaction/frontend.AGETGAMUSER.Execute", ReplyAction = "*")]

        ExecuteResponse Execute(ExecuteRequest request);

        [OperationContract(Action = "GXIPaction/frontend.AGETGAMUSER.Execute", ReplyAction = "*")]
        Task<ExecuteResponse> ExecuteAsync(ExecuteRequest request);
    }
}

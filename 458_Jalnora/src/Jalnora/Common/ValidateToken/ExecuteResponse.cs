using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Common.ValidateToken
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "getgamuser.ExecuteResponse", WrapperNamespace = "GXIP")]
	[DebuggerStepThrough]
	public class ExecuteResponse
	{
		[MessageBodyMember(Namespace = "GXIP", Order = 0)]
		public string Result;

		public ExecuteResponse()
		{
		}

		public ExecuteResponse(string Result)
		{
			this.Result = Result;
		}
	}
}

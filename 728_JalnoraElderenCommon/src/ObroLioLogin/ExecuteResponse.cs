using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.ObroLioLogin
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "AGXWSIDELOGIN.ExecuteResponse", WrapperNamespace = "GXIDE")]
	[DebuggerStepThrough]
	public class ExecuteResponse
	{
		[MessageBodyMember(Namespace = "GXIDE", Order = 0)]
		public string Gxloginouttxt;

		public ExecuteResponse()
		{
		}

		public ExecuteResponse(string Gxloginouttxt)
		{
			this.Gxloginouttxt = Gxloginouttxt;
		}
	}
}

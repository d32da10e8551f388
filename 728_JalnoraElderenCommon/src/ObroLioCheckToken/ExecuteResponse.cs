using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.ObroLioCheckToken
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "AGXWSIDECHECK.ExecuteResponse", WrapperNamespace = "GXIDE")]
	[DebuggerStepThrough]
	public class ExecuteResponse
	{
		[MessageBodyMember(Namespace = "GXIDE", Order = 0)]
		public Error Error;

		public ExecuteResponse()
		{
		}

		public ExecuteResponse(Error Error)
		{
			this.Error = Error;
		}
	}
}

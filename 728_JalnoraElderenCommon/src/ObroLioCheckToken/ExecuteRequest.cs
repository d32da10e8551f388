using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.ObroLioCheckToken
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "AGXWSIDECHECK.Execute", WrapperNamespace = "GXIDE")]
	[DebuggerStepThrough]
	public class ExecuteRequest
	{
		[MessageBodyMember(Namespace = "GXIDE", Order = 0)]
		public string Token;

		public ExecuteRequest()
		{
		}

		public ExecuteRequest(string Token)
		{
			this.Token = Token;
		}
	}
}

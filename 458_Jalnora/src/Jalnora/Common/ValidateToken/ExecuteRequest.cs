using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace Jalnora.Common.ValidateToken
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "getgamuser.Execute", WrapperNamespace = "GXIP")]
	[DebuggerStepThrough]
	public class ExecuteRequest
	{
		[MessageBodyMember(Namespace = "GXIP", Order = 0)]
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

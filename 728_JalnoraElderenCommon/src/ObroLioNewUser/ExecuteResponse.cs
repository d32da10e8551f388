using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.ObroLioNewUser
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "ANEWUSEREMAIL.ExecuteResponse", WrapperNamespace = "consolidX")]
	[DebuggerStepThrough]
	public class ExecuteResponse
	{
		[MessageBodyMember(Namespace = "consolidX", Order = 0)]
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

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.ObroLioLogin
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "AGXWSIDELOGIN.Execute", WrapperNamespace = "GXIDE")]
	[DebuggerStepThrough]
	public class ExecuteRequest
	{
		[MessageBodyMember(Namespace = "GXIDE", Order = 0)]
		public string Gxloginintxt;

		public ExecuteRequest()
		{
		}

		public ExecuteRequest(string Gxloginintxt)
		{
			this.Gxloginintxt = Gxloginintxt;
		}
	}
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.ObroLioNewUser
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "ANEWUSEREMAIL.Execute", WrapperNamespace = "consolidX")]
	[DebuggerStepThrough]
	public class ExecuteRequest
	{
		[MessageBodyMember(Namespace = "consolidX", Order = 0)]
		public string Emailencr;

		[MessageBodyMember(Namespace = "consolidX", Order = 1)]
		public int Siteid;

		public ExecuteRequest()
		{
		}

		public ExecuteRequest(string Emailencr, int Siteid)
		{
			this.Emailencr = Emailencr;
			this.Siteid = Siteid;
		}
	}
}

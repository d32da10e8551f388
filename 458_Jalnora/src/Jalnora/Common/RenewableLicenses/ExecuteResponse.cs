using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Common.RenewableLicenses
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "UpdateLicenses.ExecuteResponse", WrapperNamespace = "UpdateLicenses")]
	[DebuggerStepThrough]
	public class ExecuteResponse
	{
		public ExecuteResponse()
		{
		}
	}
}

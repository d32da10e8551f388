using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.MarketplaceAuthentication
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "AAM_AUTHSERVICES.LOGINResponse", WrapperNamespace = "MarketplaceFrontendProduccion001")]
	[DebuggerStepThrough]
	public class LOGINResponse
	{
		[MessageBodyMember(Namespace = "MarketplaceFrontendProduccion001", Order = 0)]
		public string Result;

		public LOGINResponse()
		{
		}

		public LOGINResponse(string Result)
		{
			this.Result = Result;
		}
	}
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Jalnora.Elderen.Common.MarketplaceAuthentication
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = true, WrapperName = "AAM_AUTHSERVICES.LOGIN", WrapperNamespace = "MarketplaceFrontendProduccion001")]
	[DebuggerStepThrough]
	public class LOGINRequest
	{
		[MessageBodyMember(Namespace = "MarketplaceFrontendProduccion001", Order = 0)]
		public string Userwebuser;

		[MessageBodyMember(Namespace = "MarketplaceFrontendProduccion001", Order = 1)]
		public string Password;

		public LOGINRequest()
		{
		}

		public LOGINRequest(string Userwebuser, string Password)
		{
			this.Userwebuser = Userwebuser;
			this.Password = Password;
		}
	}
}

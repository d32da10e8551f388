/*
 * Declares a WCF contract whose one operation uses the same SOAP action as ISdtGenRequestKey, but
 * with this service's own message types.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.ServiceModel;

	[ServiceContract()]
	[XmlSerializerFormat()]
	public interface ISdtGetSiteKeyService
	{
		#region Backward compatible signatures

		[OperationContract(Action="RequestKeyaction/AGENREQUESTKEY.Execute", ReplyAction="*")]
		SdtGetSiteKeyService_GenRequestKey_Execute_OutputMsg GenRequestKey_Execute(SdtGetSiteKeyService_GenRequestKey_Execute_InputMsg request);

		#endregion
	}
}

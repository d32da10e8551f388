/*
 * Declares a WCF contract, serialized with XmlSerializer, whose one operation is bound to the
 * shared request-key SOAP action and typed with its uninstall message pair.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.ServiceModel;

	[ServiceContract()]
	[XmlSerializerFormat()]
	public interface ISdtGetSiteKeyUninstallService
	{
		#region Backward compatible signatures

		[OperationContract(Action="RequestKeyaction/AGENREQUESTKEY.Execute", ReplyAction="*")]
		SdtGetSiteKeyUninstallService_GenRequestKey_Execute_OutputMsg GenRequestKey_Execute(SdtGetSiteKeyUninstallService_GenRequestKey_Execute_InputMsg request);

		#endregion
	}
}

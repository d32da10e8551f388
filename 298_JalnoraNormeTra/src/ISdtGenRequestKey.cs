/*
 * Declares a WCF service contract, serialized with XmlSerializer, whose single operation sends a
 * request-key input message and returns the matching output message.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.ServiceModel;

	[ServiceContract()]
	[XmlSerializerFormat()]
	public interface ISdtGenRequestKey
	{
		#region Backward compatible signatures

		[OperationContract(Action="RequestKeyaction/AGENREQUESTKEY.Execute", ReplyAction="*")]
		SdtGenRequestKey_GenRequestKey_Execute_OutputMsg GenRequestKey_Execute(SdtGenRequestKey_GenRequestKey_Execute_InputMsg request);

		#endregion
	}
}

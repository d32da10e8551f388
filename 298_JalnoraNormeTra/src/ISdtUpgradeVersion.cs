/*
 * Declares a WCF contract, serialized with XmlSerializer, with one operation on the
 * upgrade-version SOAP action and a wildcard reply action.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.ServiceModel;

	[ServiceContract()]
	[XmlSerializerFormat()]
	public interface ISdtUpgradeVersion
	{
		#region Backward compatible signatures

		[OperationContract(Action="RequestKeyaction/AUPGRADEVERSION.Execute", ReplyAction="*")]
		SdtUpgradeVersion_UpgradeVersion_Execute_OutputMsg UpgradeVersion_Execute(SdtUpgradeVersion_UpgradeVersion_Execute_InputMsg request);

		#endregion
	}
}

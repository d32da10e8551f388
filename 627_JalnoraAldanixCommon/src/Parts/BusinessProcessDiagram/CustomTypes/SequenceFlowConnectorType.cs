// Written from its callers: the kinds of sequence flow (Properties.Connector.Type, Connector, the connector resolvers, 157's validation; 742's PWFSeqConnType definition names this type).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public enum SequenceFlowConnectorType
	{
		None,
		Normal,
		Conditional,
		ConditionalFlow,
		Default,
		NoDefault,
		Fixed,
		Optional
	}
}

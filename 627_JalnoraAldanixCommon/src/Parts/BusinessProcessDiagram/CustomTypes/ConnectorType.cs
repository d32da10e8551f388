// Written from its callers: the BPMN connector kinds (Properties.Connector.ConnectorType, Connector; 742's PWFConnType definition names this type).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public enum ConnectorType
	{
		SequenceFlow,
		MessageFlow,
		Association,
		Message,
		ConversationAssociation
	}
}

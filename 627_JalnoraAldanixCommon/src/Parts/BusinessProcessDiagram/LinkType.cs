// Written from its callers: the connector resolvers (SequenceFlowCndCodeVisibleResolver, SequenceFlowCndRuleVisibleResolver,
// SequenceFlowConnectorTypeVisibleResolver, SubpParameterMappingListVisbleResolver) compare a connector's
// ConnectorType with LinkType.SEQUENCE.
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	/// <summary>
	/// The connector kinds under their short names.
	/// </summary>
	public static class LinkType
	{
		public const ConnectorType SEQUENCE = ConnectorType.SequenceFlow;
	}
}

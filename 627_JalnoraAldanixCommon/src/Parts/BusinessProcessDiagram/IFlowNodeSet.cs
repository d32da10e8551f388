// Written from its callers: Group, SubProcess and SwimLane implement it (GetFlowNodes); 157's validation
// service checks the flow nodes of each set.
using System.Collections.Generic;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	/// <summary>
	/// An element that holds flow nodes.
	/// </summary>
	public interface IFlowNodeSet
	{
		IEnumerable<FlowNode> GetFlowNodes();
	}
}

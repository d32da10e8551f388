using System;
using System.Linq;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public class FlowPortDesigner : DiagramPortDesigner
	{
		public FlowPortDesigner()
			: base()
		{
		}

		public FlowPortDesigner(DiagramPort port)
			: base(port)
		{
		}

		public override bool IsValidLink(IGoPort toPort)
		{
			// These rules apply only between flow ports. Any other target goes straight to the
			// base check.
			if (toPort is FlowPortDesigner)
			{
				IGoNode toNode = toPort.Node;
				//No valid target: an start event
				if (toNode is StartEventDesigner)
					return false;

				//It's an intermediate event
				if (toNode is IntermediateEventDesigner)
				{
					//that is child from "Events" colletction 
					if (toNode.GoObject.Parent is ActivityEventsCompartmentDesigner)
						return false;
					//that has already an incoming connection from a flow port.
					if (toNode.SourceLinks.Cast<IGoLink>().Any(link => (link is ConnectorDesigner) && (link.FromPort is FlowPortDesigner)))
						return false;
				}
				//it's a regular activity.
				else
				{
					//for a regular activity that has already a connection from here.
					if (toNode.SourceLinks.Cast<IGoLink>().Any(link => (link is ConnectorDesigner) && (link.FromPort.Node == Node)))
						return false;
				}
			}
			return base.IsValidLink(toPort);
		}
	}
}

/*
 * Decides which BPMN link connections the editor accepts. IsValidFrom and IsValidTo screen each
 * end on its own. IsValid then checks the pair: it rejects nesting, links to or from groups,
 * duplicate links, attached intermediate events as targets, and most links out of exclusive
 * gateways.
 */
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;
using System.Linq;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	public class BpmnLinkDesignerValidator : IDiagramLinkDesignerValidator
	{
		/// <summary>
		/// End events may start a link only when their trigger is Link. Lanes never may, and every
		/// other designer may.
		/// </summary>
		public bool IsValidFrom(IDiagramNodeDesigner fromDesigner)
		{
			if (fromDesigner is EndEventDesigner)
				return ((EndEventDesigner)fromDesigner).Event.Trigger == FlowEventTrigger.Link;
			return !(fromDesigner is LaneDesigner);
		}

		/// <summary>
		/// Start events and lanes can never be link targets.
		/// </summary>
		public bool IsValidTo(IDiagramNodeDesigner toDesigner)
		{
			return !(toDesigner is StartEventDesigner) && !(toDesigner is LaneDesigner);
		}

		/// <summary>
		/// The checks run in order, and the first match decides. Because text annotations are
		/// tested before groups, an annotation may link to or from a group.
		/// </summary>
		public bool IsValid(IDiagramNodeDesigner fromDesigner, IDiagramNodeDesigner toDesigner)
		{
			if (fromDesigner == null || toDesigner == null || ExistsAncestorship(fromDesigner.GoObject, toDesigner.GoObject))
				return false;

			if (fromDesigner.Element is TextAnnotation || toDesigner.Element is TextAnnotation)
				return true;

			if (fromDesigner.Element is Group)
				return false;

			if (toDesigner.Element is Group)
				return false;

			// A second link to a node that is already one of the source's destinations is
			// rejected.
			if (fromDesigner.Destinations.Cast<IGoNode>().Any(goNode => goNode == toDesigner))
				return false;
			
			if(toDesigner is IntermediateEventDesigner && ((IntermediateEventDesigner)toDesigner).Event.IsAttached)
				return false;
			
			// An exclusive gateway may link only to intermediate events.
			if (fromDesigner is GatewayDesigner && ((Gateway) ((GatewayDesigner) fromDesigner).Element).GatewayType == Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive
                && !(toDesigner is IntermediateEventDesigner))
				return false;

			return true;
		}

		/// <summary>
		/// True when either object is a child of the other. False when either is null.
		/// </summary>
		private static bool ExistsAncestorship(GoObject obj1, GoObject obj2)
		{
			return obj1 != null && obj2 != null && (obj1.IsChildOf(obj2)  || obj2.IsChildOf(obj1));
		}
	}
}

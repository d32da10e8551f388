/*
 * Abstract base for pools and lanes. Each is built with three compartments, for children, nested
 * lanes and inter-lane connectors, and keeps its name in PWFArtifactName. Lanes lists only the
 * direct lanes, GetAllLanes lists every lane among the descendants, and GetTopLevelSwimLane climbs
 * to the outermost enclosing swim lane. GetFlowNodes gathers flow nodes from this lane and all
 * nested lanes, including nodes inside groups.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Aldanix.Utils;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[ObjectPropertyDefinition("Artifact", DefinitionLoader = "Jalnora.Elderen.Resolvers.ArtifactDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public abstract class SwimLane : BasicNode, INamedDiagramElement, IFlowNodeSet
	{
		#region Constructors

		public SwimLane() : base()
		{
			// Children compartment
			CompositeElementCompartment childrenCompartment = new CompositeElementCompartment(this, CHILDREN_COMPARTMENT_ID);
			AddCompartment(childrenCompartment);
            
			// Lanes compartment
			CompositeElementCompartment lanesCompartment = new CompositeElementCompartment(this, LANES_COMPARTMENT_ID);
			AddCompartment(lanesCompartment);

			// Interlane connectors conpartment
			CompositeElementCompartment interLaneConnectorsCompartment = new CompositeElementCompartment(this, INTER_LANE_CONNECTORS_COMPARTMENT_ID);
			AddCompartment(interLaneConnectorsCompartment);
		}

		public SwimLane(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		public const string INTER_LANE_CONNECTORS_COMPARTMENT_ID = "InterLanesConnectors";
		public const string LANES_COMPARTMENT_ID = "Lanes";
		public const string CHILDREN_COMPARTMENT_ID = "Children";

		#region Properties

		public string ElementName
		{
			get { return GetPropertyValue<string>("PWFArtifactName"); }
			set { SetPropertyValue("PWFArtifactName", value); }
		}

		public IEnumerable<Lane> Lanes
		{
			get
			{
				// Only elements of type Lane in this lane's Lanes compartment are returned; deeper
				// lanes need GetAllLanes.
				foreach( Lane lane in base.GetCompartment(LANES_COMPARTMENT_ID).OfType<Lane>())
				{
					yield return lane;
				}
			}
		}
		#endregion

		#region Methods

		public IEnumerable<Lane> GetAllLanes()
		{
			// Searches all descendants, so lanes nested at any depth are included.
			foreach (Lane lane in this.GetDescendants().OfType<Lane>())
			{
				yield return lane;
			}
		}

		public SwimLane GetTopLevelSwimLane()
		{
			SwimLane topLevel = this;
			// Stops at the first parent that is null or not a SwimLane; for example, a lane inside
			// a lane inside a pool returns the pool, and a lane whose parent is not a swim lane
			// returns itself.
			while ((topLevel.Parent != null) && (topLevel.Parent is SwimLane))
			{
				topLevel = topLevel.Parent as SwimLane;
			}
			return topLevel;
		}

		#endregion

		#region IFlowNodeSet

		public IEnumerable<FlowNode> GetFlowNodes()
		{
			// Breadth-first over lanes. Each swim lane's own Children compartment is yielded
			// first, with groups expanded in place, and then its direct lanes are queued, so a
			// pool's own nodes come before those of its lanes.
			Queue<SwimLane> queue = new Queue<SwimLane>();
			queue.Enqueue(this);
			while (queue.Count > 0)
			{
				SwimLane root = queue.Dequeue();
				foreach (DiagramElement child in root.GetCompartment(CHILDREN_COMPARTMENT_ID))
				{
					if (child is FlowNode)
					{
						yield return child as FlowNode;
						continue;
					}

					if (child is Group)
					{
						foreach (FlowNode flowNode in (child as Group).GetFlowNodes())
						{
							yield return flowNode;
						}
						continue;
					}
				}
				foreach (Lane lane in root.Lanes)
				{
					queue.Enqueue(lane);
				}
			}
		}

		#endregion
	}
}

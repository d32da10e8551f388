/*
 * Models a group artifact: a container that starts at 200 by 200 and has a children compartment.
 * GetFlowNodes lets a group serve as an IFlowNodeSet by collecting the flow nodes it contains,
 * including those in nested groups. SubProcess and SwimLane call it to include grouped nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Jalnora.Aldanix.Diagram;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using System.Runtime.Serialization;


namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[ObjectPropertyDefinition("Artifact", DefinitionLoader = "Jalnora.Elderen.Resolvers.ArtifactDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public class Group : Artifact, IFlowNodeSet
	{
		#region Constructors

		public Group()
		{
			Initialize();
		}

		public Group(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{ }

		#endregion

		#region Initialization

		private void Initialize()
		{
			// Default size
			this.GraphicalProperties.Size = new SizeF(200, 200);
			//Children compartment
			CompositeElementCompartment childrenCompartment = new CompositeElementCompartment(this, CHILDREN_COMPARTMENT_ID);
			// Registered under CHILDREN_COMPARTMENT_ID, "ChildrenCompartment", which differs from
			// the "Children" id used by SubProcess and SwimLane.
			AddCompartment(childrenCompartment);
		}

		#endregion

		public const string CHILDREN_COMPARTMENT_ID = "ChildrenCompartment";

		#region INamedDiagramElement Members

		public override string Type
		{
			get
			{
				return Resources.Messages.Group;
			}
		}

		public override string Description
		{
			get
			{
				return ElementName;
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region IFlowNodeSet

		public IEnumerable<FlowNode> GetFlowNodes()
		{
			// Breadth-first walk. Flow nodes are yielded lazily as they are found, nested groups
			// are queued and visited after the current one, and other children are skipped; for
			// example, group G holding node A and group H, with H holding B, yields A then B.
			Queue<Group> queue = new Queue<Group>();

			queue.Enqueue(this);
			while (queue.Count > 0)
			{
				Group root = queue.Dequeue();
				foreach (DiagramElement child in root.GetChildren())
				{
					if (child is FlowNode)
					{
						yield return child as FlowNode;
						continue;
					}

					if (child is Group)
					{
						queue.Enqueue(child as Group);
						continue;
					}
				}
			}
		}

		#endregion
	}
}

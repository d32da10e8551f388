/*
 * Models a subprocess activity that is either embedded or reusable, with its kind stored as "E" or
 * "R" in PWFSubProcessType. It holds nested elements in a "Children" compartment. It uses
 * ExpandableGraphicalProperties so it can be shown collapsed or expanded, and it starts collapsed.
 * GetFlowNodes yields its direct flow nodes and those inside its groups, and FlowNode.GetProcess
 * treats it as the owning process of nodes within it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;


using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Diagram;
using Jalnora.Architecture.UI.Framework.Services;
using System.Runtime.Serialization;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[ObjectPropertyDefinition("SubProcess", DefinitionLoader = "Jalnora.Elderen.Resolvers.SubProcessDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public class SubProcess : Activity, IFlowNodeSet
	{
		#region Constructors

		public SubProcess()
			: base()
		{
			CompositeElementCompartment subprocessChildrenCompartment = new CompositeElementCompartment(this, CHILDREN_COMPARTMENT_ID);
			AddCompartment(subprocessChildrenCompartment);

			// The cast throws unless GraphicalProperties is an ExpandableGraphicalProperties, the
			// type CreateGraphicalProperties returns for this class.
			ExpandableGraphicalProperties gp = (ExpandableGraphicalProperties)GraphicalProperties;
			gp.IsExpanded = false;

			// Store default size for when it gets expanded
			gp["SavedSize"] = new SizeF(300, 200);
		}

		public SubProcess(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		public const string CHILDREN_COMPARTMENT_ID = "Children";

		#region Properties

		public Aldanix.Common.Properties.SubProcess.Type_Enum SubProcessType
		{
			get 
			{
				string type = GetPropertyValue<string>("PWFSubProcessType");
				// Only "E" reads as Embedded; null or any other code, including "R", reads as
				// Reusable, so an unset subprocess is reusable.
				if (type == "E")
					return Aldanix.Common.Properties.SubProcess.Type_Enum.Embedded;
				else
					return Aldanix.Common.Properties.SubProcess.Type_Enum.Reusable;
			}
			set
			{
				if (value == Aldanix.Common.Properties.SubProcess.Type_Enum.Embedded)
					SetPropertyValue("PWFSubProcessType", "E");
				else
					SetPropertyValue("PWFSubProcessType", "R");
			}
		}

		public ApplicationDeclaration Process
		{
			get { return GetPropertyValue<ApplicationDeclaration>("PWFTaskSubprocess"); }
			set { SetPropertyValue("PWFTaskSubprocess", value); }
		}

		#endregion

		#region INamedObject Members

		public override string Type
		{
			get
			{
				// Anything not Reusable is labeled Embedded, matching the two-value mapping above.
				if (SubProcessType == Aldanix.Common.Properties.SubProcess.Type_Enum.Reusable)
					return Resources.Messages.ReusableSubProcess;
				else
					return Resources.Messages.EmbeddedSubProcess;
			}
		} 
		#endregion

		public bool IsTransaction
		{
			get
			{
				return GetPropertyValue<bool>("PWFTaskPrcIsTrn");
			}
			set 
			{
				SetPropertyValue("PWFTaskPrcIsTrn", value);
			}
		}

		/// <summary>
		/// Supplies the expandable type that the IsExpanded flag and the cast in the constructor
		/// depend on.
		/// </summary>
		protected override GraphicalProperties CreateGraphicalProperties()
		{
			return new ExpandableGraphicalProperties();
		}

		#region IFlowNodeSet

		public IEnumerable<FlowNode> GetFlowNodes()
		{
			// Only the Children compartment is searched. Flow nodes are yielded directly, groups
			// are expanded through Group.GetFlowNodes, and other elements are skipped.
			foreach (DiagramElement child in GetCompartment(CHILDREN_COMPARTMENT_ID))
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
					
				}
			}
		}

		#endregion
	}
}

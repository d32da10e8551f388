/*
 * Abstract base for nodes that take part in the flow. It keeps the node name in PWFTaskName and
 * exposes it as Name, ElementName and Description. It reaches the containing
 * BusinessProcessDiagramDocument and part through Document. GetProcess climbs the parent chain to
 * find the Pool or SubProcess that owns the node.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[Serializable]
	public abstract class FlowNode : BasicNode, INamedDiagramElement
	{
		#region Constructors
		public FlowNode() : base()
		{
			// Default
		}

		public FlowNode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Properties

		#region INamedObject

		public virtual string Name
		{
			get { return GetPropertyValueString("PWFTaskName"); }
			set { SetPropertyValue("PWFTaskName", value); }
		}

		#endregion

		public KBModel KBModel
		{
			get { return GetPropertyValue<KBModel>("Model"); }
			set { SetPropertyValue("Model", value); }
		}

		public BusinessProcessDiagramDocument BusinessProcessDiagramDocument
		{
			get
			{
				return this.Document as BusinessProcessDiagramDocument;
			}
		}

		/// <summary>
		/// Null when the node is not in a BusinessProcessDiagramDocument.
		/// </summary>
		public BusinessProcessDiagramPart Part
		{
			get
			{
				BusinessProcessDiagramDocument doc = this.BusinessProcessDiagramDocument;
				if (doc != null)
					return doc.Part;
				return null;
			}
		}

		#endregion

		#region Methods

		public override void ResetUniqueProperties()
		{
			BusinessProcessDiagramDocument.ResetElementUniqueProperties(this);
		}

		public override PropertiesObjectEx Copy(CopyDictionary env)
		{
			return (FlowNode)base.Copy(env);
		}

		public CompositeElement GetProcess()
		{
			// Walks upward from the direct parent and returns the first Pool or SubProcess it
			// meets, or null if there is neither.
			CompositeElement parent = this.Parent;
			while (parent != null)
			{
				if (parent is Pool)
					return parent;
				// An intermediate event attached to its direct parent's events compartment is not
				// counted as inside that SubProcess, so the search goes past it; for example, such
				// an event on S inside Pool P returns P, while an ordinary node inside S returns
				// S.
				if (parent is SubProcess &&
					 (
						!(this.Parent == parent && this is IntermediateEvent && ((IntermediateEvent)this).IsAttached)
					))
					return parent;

				parent = parent.Parent;
			}

			return null;
		}

		#endregion

		#region INamedDiagramElement Members

		public string ElementName
		{
			get
			{
				return Name;
			}
			set
			{
				Name = value;
			}
		}

		public override string Description
		{
			get
			{
				return ElementName;
			}
		}

		#endregion
	}
}

/*
 * Models a gateway node whose kind is stored as a one-letter code in PWFGatewayType and exposed as
 * GatewayType. Exclusive and Inclusive gateways are conditional. Such a gateway counts as a rule
 * unless PWFNSCndPrg references a procedure, and Connector.IsRule reads this same procedure. As
 * with events, the label follows the node name.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.ConditionEvaluator, "PWFNSCndPrg")]
	[ObjectPropertyDefinition("Gateway", DefinitionLoader = "Jalnora.Elderen.Resolvers.GatewayDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public class Gateway : FlowNode
	{
		#region Constructors

		public Gateway()
			: base()
		{
			// New gateways start as Exclusive, stored as "X".
			this.GatewayType = Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive;
			// Default label synchronized with TaskName property
			this.Label.OwnerProperty = "PWFTaskName";
			this.Label.GraphicalProperties.Location = new PointF(20, 50);
		}

		public Gateway(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Properties

		public Aldanix.Common.Properties.Gateway.Type_Enum GatewayType
		{
			get
			{
				// Null or an unrecognized code reads as Inclusive, so a gateway with no stored
				// type is treated as conditional.
				string type = GetPropertyValue<string>("PWFGatewayType");
				switch (type)
				{
					case "E":
						return Aldanix.Common.Properties.Gateway.Type_Enum.Event;
					case "X":
						return Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive;
					case "I":
						return Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive;
					case "P":
						return Aldanix.Common.Properties.Gateway.Type_Enum.Parallel;
					default:
						return Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive;
				}
			}
			set
			{
				// Starts as "I", so an enum value not listed below is stored as Inclusive.
				string type = "I";
				switch (value)
				{
					case Aldanix.Common.Properties.Gateway.Type_Enum.Event:
						type = "E";
						break;
					case Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive:
						type = "X";
						break;
					case Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive:
						type = "I";
						break;
					case Aldanix.Common.Properties.Gateway.Type_Enum.Parallel:
						type = "P";
						break;
				}

				SetPropertyValue("PWFGatewayType", type);
			}
		}

		public Boolean IsConditional
		{
			get 
			{
				// Event and Parallel gateways are not conditional, so IsRule is false for them.
				return ((this.GatewayType == Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive)
						|| (this.GatewayType == Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive));
			}
		}

		public Boolean IsRule
		{
			get
			{
				if (IsConditional)
				{
					KBObjectReference procRef = GetPropertyValue<KBObjectReference>("PWFNSCndPrg");
					// A missing reference, or one whose key is Empty, means no procedure is set
					// and the condition is a rule; any other key gives false.
					return ((procRef == null) || (procRef.EntityKey == Udm.Framework.EntityKey.Empty));
				}
				return false;
			}
		}

		public KBObjectReference ConditionProcedure
		{
			get { return GetPropertyValue<KBObjectReference>("PWFNSCndPrg"); }
			set { SetPropertyValue("PWFNSCndPrg", value); }
		}
		#endregion

		#region INamedDiagramElement Members

		public override string Type
		{
			get
			{
				return Resources.Messages.Gateway;
			}
		}
		#endregion

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			// Base handling runs first, then a PWFTaskName change is copied to the label's Text.
			base.OnPropertyValueChanged(args);

			//Sync properties
			if (args.Name == "PWFTaskName")
				this.Label.SilentSetPropertyValue("Text", args.Value);
		}
	}
}

/*
 * Models a link between diagram nodes that keeps its settings as named values through
 * GetPropertyValue and SetPropertyValue, with typed properties translating between enums and
 * stored codes. Its condition can be a rule or a procedure. ConditionType and IsRule read the
 * stored code, and IsRule first defers to a conditional source Gateway that names a procedure.
 * GetConditionProcedure resolves the stored procedure reference through the containing part's
 * model. Changes to Text are mirrored into the label, and Type and Description supply display
 * strings.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using Jalnora.Elderen.Common.Objects;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[BusinessProcessRule("PWFSeqConnCndType", "PWFSeqConnCndRuleTxt", "PWFSeqConnCndPrg")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.ConditionEvaluator, "PWFSeqConnCndPrg")]
	[ObjectPropertyDefinition("Connector", DefinitionLoader = "Jalnora.Elderen.Resolvers.ConnectorDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public class Connector : DiagramLink
	{
		#region Constructor

		public Connector()
			: base()
		{
			// Default label synchronized with Text property
			this.Label.OwnerProperty = "PWFSeqConnText";
		}

		/// <summary>
		/// Deserialization constructor; no defaults are applied here, and state is restored by the
		/// base constructor.
		/// </summary>
		public Connector(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		public BusinessProcessDiagramDocument BusinessProcessDiagramDocument
		{
			get
			{
				return this.Document as BusinessProcessDiagramDocument;
			}
		}

		/// <summary>
		/// Null when the connector is not in a BusinessProcessDiagramDocument, so
		/// GetConditionProcedure checks it before use.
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

		#region Properties

		public ConnectorType ConnectorType
		{
			get { return GetPropertyValue<ConnectorType>("PWFConnType"); }
			set { SetPropertyValue("PWFConnType", value); }
		}

		public string Text
		{
			get { return GetPropertyValue<string>("PWFSeqConnText"); }
			set { SetPropertyValue("PWFSeqConnText", value); }
		}

		public SequenceFlowConnectorType SequenceFlowConnectorType
		{
			get { return GetPropertyValue<SequenceFlowConnectorType>("PWFSeqConnType"); }
			set { SetPropertyValue("PWFSeqConnType", value); }
		}

		public Aldanix.Common.Properties.Connector.ConditionType_Enum ConditionType
		{
			get 
			{
				// Stored codes map as "R" to Rule and "P" to Procedure; null or any other string
				// reads as Default.
				string type = GetPropertyValue<string>("PWFSeqConnCndType");
				if (type == "R")
					return Aldanix.Common.Properties.Connector.ConditionType_Enum.Rule;
				else if (type == "P")
					return Aldanix.Common.Properties.Connector.ConditionType_Enum.Procedure;
				else
					return Aldanix.Common.Properties.Connector.ConditionType_Enum.Default;
			}
			set
			{
				// Default and any unlisted value are written as "D", Procedure as "P" and Rule as
				// "R".
				string type = "D";
				if (value == Aldanix.Common.Properties.Connector.ConditionType_Enum.Procedure)
					type = "P";
				else if (value == Aldanix.Common.Properties.Connector.ConditionType_Enum.Rule)
					type = "R";

				SetPropertyValue("PWFSeqConnCndType", type);
			}
		}

		public Boolean IsRule
		{
			get
			{
				// A procedure on a conditional source gateway (Exclusive or Inclusive) takes
				// precedence: if its key is not Empty, the connector is not a rule, whatever its
				// own code says.
				Gateway gateway = this.From as Gateway;
				if (gateway != null && gateway.IsConditional)
				{
					KBObjectReference procRef = gateway.ConditionProcedure;
					if (procRef != null && procRef.EntityKey != Udm.Framework.EntityKey.Empty)
						return false;
				}

				// Otherwise only the stored code "R" counts; null, "P" or "D" give false.
				return (GetPropertyValue<string>("PWFSeqConnCndType") == "R");
			}
		}

		public RuleDeclaration ConditionRule
		{
			get { return GetPropertyValue<RuleDeclaration>("PWFSeqConnCndRule"); }
			set { SetPropertyValue("PWFSeqConnCndRule", value); }
		}

		public int ConditionCode
		{
			get { return GetPropertyValue<int>("PWFSeqConnCndCode"); }
			set { SetPropertyValue("PWFSeqConnCndCode", value); }
		}

		#endregion

		#region Methods

		public override void ResetUniqueProperties()
		{
			BusinessProcessDiagramDocument.ResetElementUniqueProperties(this);
		}

		public override PropertiesObjectEx Copy(CopyDictionary env)
		{
			return (Connector)base.Copy(env);
		}

		public Procedure GetConditionProcedure()
		{
			if ((this.Part != null)
				&& (this.Part.Model != null))
			{
				// Reached only when the part and its model exist; a null reference or key, or an
				// object that is not a Procedure, yields null.
				KBObjectReference procRef = GetPropertyValue<KBObjectReference>("PWFSeqConnCndPrg");
				if ((procRef != null) && (procRef.EntityKey != null))
					return KBObject.Get(this.Part.Model, procRef.EntityKey) as Procedure;
			}
			return null;
		}

		#endregion

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			// The base handler runs first, then a change to PWFSeqConnText is copied to the
			// label's Text so the drawn label matches.
			base.OnPropertyValueChanged(args);

			//Sync properties
			if (args.Name == "PWFSeqConnText")
				this.Label.SilentSetPropertyValue("Text", args.Value);
		}

		#region INamedDiagramElement Members

		public override string Type
		{
			get
			{
				// Association has its own label; SequenceFlow and any other value use the
				// sequence-flow label.
				switch (ConnectorType)
				{
					case ConnectorType.SequenceFlow:
						return Resources.Messages.SequenceFlowConnector;
					case ConnectorType.Association:
						return Resources.Messages.AssociationConnector;
				}

				return Resources.Messages.SequenceFlowConnector;
			}
		}

		public override string Description
		{
			get
			{

				// Both ends must implement IDescriptive; for example From 'Approve' and To
				// 'Notify' give 'Approve' -> 'Notify'. If either end does not, the base
				// description is returned.
				IDescriptive fromDescriptive = this.From as IDescriptive;
				IDescriptive toDescriptive = this.To as IDescriptive;
				if (fromDescriptive != null && toDescriptive != null)
					return String.Format("'{0}' -> '{1}'", fromDescriptive.Description, toDescriptive.Description);

				return base.Description;
			}
		}

		#endregion
	}

}

/*
 * Wraps an IKmwAction so it can be handled as a property object. Name, PackageGuid, Execute and
 * ReadFromXML forward to the wrapped action, and both methods pass this object along so the action
 * can read or fill its settings. The attribute names the element "Action" and attaches
 * ExportActionPropertyFilter, which drops the type and name of ExportObjectId values from XML
 * output.
 */
using System;
using System.Xml;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	[KmwElementAttribute(Name="Action", CustomPropertyFilterType=typeof(ExportActionPropertyFilter))]
	public class ExportAction : PropertiesObject
	{
        private readonly IKmwAction mKmwAction;
		public ExportAction(IKmwAction kmwAction)
			: base()
		{
			mKmwAction = kmwAction;
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
		}

		[KmwElementAttribute(Name = "name", Type = KmwElementType.Attribute)]
		public string Name
		{
			get
			{
				return mKmwAction.Name;
			}
		}

		[KmwElementAttribute(Name = "packageGuid", Type = KmwElementType.Attribute)]
		public Guid PackageGuid
		{
			get
			{
				return mKmwAction.PackageGuid;
			}
		}

		/// <summary>
		/// Always true, and so is ApplyAfterImport; values written to either are discarded unless a
		/// subclass overrides them.
		/// </summary>
		public virtual bool ApplyBeforeImport
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public virtual bool ApplyAfterImport
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public void Execute(IKnowledgeManagerImport import, KBModel targetModel)
		{
			mKmwAction.Execute(import, targetModel, this);
		}

		public void ReadFromXML(XmlReader reader)
		{
			mKmwAction.ReadFromXML(reader, this);
		}
	}


	internal class ExportActionPropertyFilter : KmwPropertyFilter
	{
		public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
		{
			// Hide export indentity.....
			if (context.EvaluationHint == SerializationEvaluationHint.XmlSerialization)
			{
				// Only the type and name of an ExportObjectId are hidden, and only during XML
				// serialization; every other case returns true.
				if (container is ExportObjectId)
				{
					if (property == ExportObjectId.PROP_TYPE || property == ExportObjectId.PROP_NAME)
						return false;
				}
			}
			return true;
		}
	}


}

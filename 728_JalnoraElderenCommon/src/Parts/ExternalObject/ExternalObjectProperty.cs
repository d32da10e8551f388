using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	/// <summary>
	/// A property of an external object; a leaf under the structure's properties root. It is not
	/// written or read through the structure XML (EXOStructureConverter stores it).
	/// </summary>
	[KmwElement(Name = "ExternalProperty")]
	[ObjectPropertyDefinition("EXOPROP", DefinitionLoader = "Jalnora.Elderen.Resolvers.EXOPROPDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ExternalObjectProperty : ExternalObjectItem, IStructureItem
	{
		readonly EXOStructurePart m_Structure;
		IStructureItem m_Parent;

		public ExternalObjectProperty(EXOStructurePart structure)
		{
			m_Structure = structure;
		}

		[Browsable(false)]
		public override EXOStructurePart Structure
		{
			get { return m_Structure; }
		}

		public object Content
		{
			get { return this; }
		}

		public IStructureItem Parent
		{
			get { return m_Parent; }
			set { m_Parent = value; }
		}

		public IEnumerable<TType> GetAllItems<TType>() where TType : class, IStructureItem
		{
			TType self = this as TType;
			if (self != null)
				yield return self;
		}

		public bool IsLeafItem
		{
			get { return true; }
		}

		public void Serialize(XmlWriter writer)
		{
			throw new NotSupportedException();
		}

		public void Deserialize(XmlNode document)
		{
			throw new NotSupportedException();
		}

		public string GetTagName()
		{
			throw new NotSupportedException();
		}
	}
}

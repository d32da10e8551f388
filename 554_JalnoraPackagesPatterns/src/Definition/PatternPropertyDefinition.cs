/*
 * Holds the ObjectClass and DefinitionFile attributes of a property-definition element in a
 * pattern definition, read once when the object is constructed.
 */
using System.Xml;

namespace Jalnora.Packages.Patterns.Definition
{
	public class PatternPropertyDefinition : PatternDefinitionItem
	{
		string m_ObjectClass;
		string m_DefinitionFile;

		internal PatternPropertyDefinition(PatternDefinition definition, XmlElement propDefinitionElement)
			: base(definition)
		{
			this.Deserialize(propDefinitionElement);
		}

		void Deserialize(XmlElement propDefinitionElement)
		{
			// Missing attributes come back from GetAttribute as empty strings, not null.
			m_ObjectClass = propDefinitionElement.GetAttribute("ObjectClass");
			m_DefinitionFile = propDefinitionElement.GetAttribute("DefinitionFile");
		}

		public string ObjectClass
		{
			get { return m_ObjectClass; }
		}

		public string DefinitionFile
		{
			get { return m_DefinitionFile; }
		}

	}
}

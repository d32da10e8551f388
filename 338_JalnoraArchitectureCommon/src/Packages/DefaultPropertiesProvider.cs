using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// For KBObject provide a default properties definition for Objectbase properties
	/// </summary>
	public class DefaultPropertiesProvider : IPropertiesProvider
	{
		private Dictionary<string, PropertiesDefinition> m_Definitions = new Dictionary<string, PropertiesDefinition>();
		/// <summary>
		/// Does this provider has the definition for type.
		/// </summary>
		public bool HasExtendedProperties(string type)
		{
			// Reports extended properties for every type, even types with no registered
			// definition, so callers must still handle a null result from GetDefinition.
			return true;
		}
		/// <summary>
		/// Get definition.
		/// </summary>
		public PropertiesDefinition GetDefinition(string objectType)
		{
			PropertiesDefinition knowledgeBasePropertyDefinition;
			// An unknown object type yields null rather than throwing.
			if (!m_Definitions.TryGetValue(objectType, out knowledgeBasePropertyDefinition))
				return null;

			return knowledgeBasePropertyDefinition;
		}
		public void AddDefinition(string type, PropertiesDefinition definition)
		{
			// The key comes from the definition's object class, not the type argument; a second
			// definition with the same object class replaces the first.
			m_Definitions[definition.ObjectClass] = definition;
		}
		public bool HasDefinitions()
		{
			return true;
		}
	}
}

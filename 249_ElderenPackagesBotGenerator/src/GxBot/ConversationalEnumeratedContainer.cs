/*
 * Pairs a list of conversational enumerated values with an attribute string; both are fixed at
 * construction and exposed through get-only properties.
 */
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.GxBot {
	class ConversationalEnumeratedContainer {
		public ConversationalEnumeratedContainer(List<SourcesGenerator.ConversationalEnumerated> m_Enumerateds, string m_Attribute)
		{
			Enumerateds = m_Enumerateds;
			Attribute = m_Attribute;
		}

		public List<SourcesGenerator.ConversationalEnumerated> Enumerateds { get; }
		public string Attribute { get; }
	}
}

using System;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Adds definitions known by an id Guid to a definition collection.
	/// </summary>
	public class PropertyDefinitionCollection
	{
		private readonly PropDefinitionCollection m_Owner;

		internal PropertyDefinitionCollection(PropDefinitionCollection owner)
		{
			m_Owner = owner;
		}

		/// <summary>
		/// Returns the definition with this id, adding it first when the collection has none.
		/// </summary>
		public PropertyDefinition Add(Guid id)
		{
			PropertyDefinition definition = m_Owner.GetPropDefinition(id.ToString()) as PropertyDefinition;
			if (definition == null)
			{
				definition = new PropertyDefinition(id);
				m_Owner.Add(definition);
			}
			return definition;
		}
	}
}

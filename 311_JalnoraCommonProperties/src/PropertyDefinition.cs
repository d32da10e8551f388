using System;
using System.Collections.Generic;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// A property definition known by an id Guid (its name is the Guid's text), holding the object
	/// types that its value may refer to.
	/// </summary>
	public class PropertyDefinition : PropDefinition
	{
		private readonly List<Guid> m_AssociatedTypes = new List<Guid>();

		public PropertyDefinition(Guid id)
			: base(id.ToString(), typeof(object))
		{
		}

		public void AddAssociatedType(Guid type)
		{
			if (!m_AssociatedTypes.Contains(type))
				m_AssociatedTypes.Add(type);
		}
	}
}

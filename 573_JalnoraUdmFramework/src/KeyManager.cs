using System;
using System.Collections.Generic;

namespace Jalnora.Udm.Framework
{
	/// <summary>
	/// The next-key values of the entity types whose keys are numbered by a property of theirs.
	/// </summary>
	public class KeyManager
	{
		private readonly TypeAttributes m_TypesToNextKeys = new TypeAttributes();
		private readonly Dictionary<Guid, long> m_NextKeys = new Dictionary<Guid, long>();

		/// <summary>Gets, by entity type, the property that holds the type's next key; Guid.Empty for a type with none.</summary>
		public TypeAttributes TypesToNextKeys
		{
			get { return m_TypesToNextKeys; }
		}

		public void SetCurrentNextKeyValue(Guid type, long value)
		{
			m_NextKeys[type] = value;
		}

		public class TypeAttributes
		{
			private readonly Dictionary<Guid, Guid> m_Attributes = new Dictionary<Guid, Guid>();

			public Guid this[Guid type]
			{
				get
				{
					Guid attribute;
					return m_Attributes.TryGetValue(type, out attribute) ? attribute : Guid.Empty;
				}
				set { m_Attributes[type] = value; }
			}
		}
	}
}

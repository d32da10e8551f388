using System;
using System.Linq;

namespace Jalnora.Udm.Framework
{
	/// <summary>The entity types a model sees, taken from its knowledge base's type table.</summary>
	public class ModelEntityTypes
	{
		private readonly UdmTypeTable m_TypeTable;

		public ModelEntityTypes(UdmTypeTable typeTable)
		{
			m_TypeTable = typeTable;
		}

		public EntityType Get(Func<EntityType, bool> match)
		{
			return m_TypeTable.Types.Select(t => new EntityType(t)).FirstOrDefault(match);
		}

		/// <summary>The type that stands for the UDM type id.</summary>
		public EntityType Get(int udmTypeId)
		{
			return Get(t => t.Types.Contains(udmTypeId));
		}
	}
}

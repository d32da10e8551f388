using System;
using System.Linq;
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Collections;

namespace Jalnora.Udm.Layers.Common.Collections
{
	[Serializable]
	public class EntityTypeCollection : BaseCollection<IEntityType>, IEntityTypeCollection
	{
		public EntityTypeCollection()
			: base()
		{ }

		public IEntityType Get(Func<IEntityType, bool> match)
		{
			return this.FirstOrDefault(match);
		}
	}
}

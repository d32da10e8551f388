/*
 * Serializable collection of entity properties whose explicit IEntityPropertyCollection.Dirty
 * reads and writes the base collection's Dirty flag, so both views share one flag.
 */
using System;
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Collections;

namespace Jalnora.Udm.Layers.Common.Collections
{
	[Serializable]
	public class EntityPropertyCollection : BaseCollection<IEntityProperty>, IEntityPropertyCollection
	{
		public EntityPropertyCollection()
			: base()
		{ }

		#region IEntityPropertyCollection Members
		bool IEntityPropertyCollection.Dirty
		{
			get
			{
				return Dirty;
			}
			set
			{
				Dirty = value;
			}
		}
		#endregion
	}
}

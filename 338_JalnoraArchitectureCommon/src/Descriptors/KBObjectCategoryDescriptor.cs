using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBObjectCategoryDescriptor : BaseDescriptor
	{
		public KBObjectCategoryDescriptor(Guid id, string name)
		{
			this.id = id;
			Name = name;
		}

		/// <summary>
		/// The categories this one comes after (the new object dialog lists those first).
		/// </summary>
		public List<Guid> Dependencies { get; set; }
	}
}

using System;

namespace Jalnora.Udm.Framework
{
	/// <summary>
	/// An entity whose versions do not follow its parent's: it counts as current even with no
	/// accepted version, or while a draft model exists.
	/// </summary>
	public class ParentIndependentEntity : Entity
	{
		public ParentIndependentEntity(Model owner, Guid typeId)
			: base(owner, typeId)
		{
		}
	}
}

using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// One relationship an object has through one of its properties: the object it leads to.
	/// </summary>
	public class DetailedEntityRelationship
	{
		public DetailedEntityRelationship(EntityKey targetKey)
		{
			TargetKey = targetKey;
		}

		public EntityKey TargetKey { get; }
	}
}

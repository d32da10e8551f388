using Jalnora.Udm.Framework;

namespace Jalnora.Common.Helpers.Entities
{
	public static class EntityHelper
	{
		/// <summary>The parent key of an entity that has no parent.</summary>
		public static readonly EntityKey NoParentKey = null;
	}
}

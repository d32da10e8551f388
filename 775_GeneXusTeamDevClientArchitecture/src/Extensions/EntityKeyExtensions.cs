/*
 * Null-safe checks on an entity key's type; a null key gives false, and non-model types are judged
 * by the package manager.
 */
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packages;

namespace GeneXus.TeamDevClient.Architecture.BL.Extensions
{
	public static class EntityKeyExtensions
	{
		public static bool IsModel(this EntityKey key)
		{
			return key != null && key.Type == EntityType.BuiltInType.Model;
		}

		public static bool IsObjectOrModel(this EntityKey key)
		{
			return key != null && (key.Type == EntityType.BuiltInType.Model ||
				PackageManager.Manager.IsKBObject(key.Type));
		}
	}
}

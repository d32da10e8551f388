/*
 * Identifies model entities and gets a KBObject from an entity, either directly or through a
 * model's conversion.
 */
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.TeamDevClient.Architecture.BL.Extensions
{
	public static class EntityExtensions
	{
		public static bool IsModel(this Entity entity)
		{
			return entity?.Type == EntityType.BuiltInType.Model;
		}

		public static KBObject GetAsKBObject(this Entity entity)
		{
			if (entity is KBObject obj)
			{
				return obj;
			}

			if (entity is KBModel kbModel)
			{
				return kbModel.GetAs<KBObject>();
			}

			// A null entity or any other entity type yields null.
			return null;
		}
	}
}

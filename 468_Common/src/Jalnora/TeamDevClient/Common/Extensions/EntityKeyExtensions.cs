/*
 * Adds a null-tolerant IsModel test on EntityKey that is true only for keys of the built-in Model
 * type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.TeamDevClient.Common.Extensions
{
    public static class EntityKeyExtensions
    {
        public static bool IsModel(this EntityKey key)
        {
            return key != null && key.Type == EntityType.BuiltInType.Model;
        }
    }
}

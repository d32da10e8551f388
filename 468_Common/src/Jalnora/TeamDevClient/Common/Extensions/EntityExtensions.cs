/*
 * Extension helpers on Entity. IsModel tests for the built-in Model type, and GetAsKBObject uses
 * that test to reach a KBObject view of a model entity when a direct cast gives null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.TeamDevClient.Common.Extensions
{
    public static class EntityExtensions
    {
        public static bool IsModel(this Entity entity)
        {
            return entity != null && entity.Type == EntityType.BuiltInType.Model;
        }

        public static KBObject GetAsKBObject(this Entity entity)
        {
            KBObject kbObject = entity as KBObject;
            // A null entity fails both the cast and IsModel, so the method returns null instead of
            // throwing.
            if (kbObject == null && entity.IsModel())
            {
                kbObject = ((KBModel)entity).GetAs<KBObject>();
            }

            return kbObject;
        }
    }
}

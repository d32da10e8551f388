/*
 * Picks how a null member of a structured data type serializes to JSON, based on the kind of SDT
 * entity that owns the property bag.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class JsonNullSerializationDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            PropertyManager manager = properties as PropertyManager;
            // Only a PropertyManager exposes an owner; any other bag, or an owner that is not an
            // SDTEntity, gets null and false.
            if (manager == null)
                return false;

            object owner = manager.Owner;
            if (owner == null || !(owner is SDTEntity))
                return false;

            // Levels are tested before items, so a level always gets idJsonNoProperty.
            if (owner is SDTLevelEntity)
            {
                value = "idJsonNoProperty";
            }
            else
            {
                // Collections and items of nested SDT type omit the property; every other item
                // serializes as empty.
                if (owner is SDTItemEntity item && (item.IsCollection || item.Type == eDBType.GX_SDT))
                {
                    value = "idJsonNoProperty";
                    return true;
                }
                value = "idJsonEmpty";
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}

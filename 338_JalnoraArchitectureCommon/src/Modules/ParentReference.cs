/*
 * Adds the Parent property to a properties definition, with a DescriptorReference default. It
 * associates the property with each KB object descriptor type whose ParentType equals
 * SDParentGUID.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Modules
{
    internal static class ParentReference
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DefineProperty(PropertiesDefinition propDefinition)
        {
            DescriptorReference reference = new DescriptorReference(Guid.Empty, true);
            PropertyDefinition parentProp = propDefinition.Property.Add(PropertiesGuids.ParentGUID);
            parentProp.DefaultValue = reference;
            foreach (Guid type in AllowedDescriptors(PropertiesGuids.SDParentGUID))
                parentProp.AddAssociatedType(type);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static IEnumerable<Guid> AllowedDescriptors(Guid type)
        {
            // A Guid.Empty argument acts as a wildcard and yields every descriptor; results are
            // produced lazily as DefineProperty iterates.
            foreach (Guid currType in KBObjectDescriptor.GetDescriptors())
                if (type == Guid.Empty || KBObjectDescriptor.Get(currType).ParentType == type)
                    yield return currType;
        }
    }
}

/*
 * Creates an object part for a KB object from its part-type Guid by asking the package manager for
 * that type's descriptor.
 */
using System;
using Jalnora.Architecture.Common.Factories;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Layers.BL.Factories
{
    public class KBObjectPartFactory : IKBObjectPartFactory
    {
        public KBObjectPart Create(KBObject kbObject, Guid partType)
        {
            if (PackageManager.Manager == null)
                return null;

            var descriptor = PackageManager.Manager.GetKBObjectPartDescriptor(partType);

            if (descriptor != null)
            {
                return descriptor.CreateInstance(kbObject);
            }
            // An unregistered part type or a missing manager yields null silently, unlike the
            // model-part factory, which logs it.
            return null;
        }
    }
}

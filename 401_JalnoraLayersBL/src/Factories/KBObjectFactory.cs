/*
 * Creates a KB object of a given type Guid inside a model by delegating to the descriptor the
 * package manager holds for that type.
 */
using System;
using Jalnora.Architecture.Common.Factories;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Layers.BL.Factories
{
    public class KBObjectFactory : IKBObjectFactory
    {
        public KBObject Create(KBModel model, Guid type)
        {
            if (PackageManager.Manager == null)
                return null;

            var descriptor = PackageManager.Manager.GetKBObjectDescriptor(type);
            if (descriptor != null)
            {
                return descriptor.CreateInstance(model);
            }
            // Both a missing manager and an unregistered type give null, with nothing logged, so
            // callers must check the result.
            return null;
        }
    }
}

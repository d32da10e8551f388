/*
 * Builds a model part for a KB model from a part-type Guid by looking up that type's descriptor in
 * the shared package manager and letting the descriptor create the instance.
 */
using System;
using Jalnora.Architecture.Common.Factories;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Layers.BL;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;

namespace Jalnora.Layers.BL.Factories
{
    public class KBModelPartFactory : IKBModelPartFactory
    {
        public KBModelPart Create(KBModel kbObject, Guid partType)
        {
            // With no package manager set up there is nothing to look in, so the result is null.
            if (PackageManager.Manager == null)
                return null;

            var descriptor = PackageManager.Manager.GetKBModelPartDescriptor(partType);
            
            if (descriptor != null)
            {
                return descriptor.CreateInstance(kbObject);
            }
            else
            {
                // An unknown part type is logged, not thrown, and the caller still receives null.
                ExceptionManager.LogException(new GxException(Messages.FormatModelPartDescriptorNotFound(partType)));
                return null;
            }
        }
    }
}

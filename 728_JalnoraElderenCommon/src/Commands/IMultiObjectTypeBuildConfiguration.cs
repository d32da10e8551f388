/*
 * A build configuration that lists the component objects of an object made of other objects.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Commands
{
    public interface IMultiObjectTypeBuildConfiguration : ITypeBuildConfiguration
    {
        List<KBObject> ObjectComponents(KBObject multiObject);
    }
}

/*
 * Per-type build configuration: from a starting key, a working set and options, it lists the keys
 * to build.
 */
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Commands
{
    public interface ITypeBuildConfiguration
    {
        List<EntityKey> ObjectsToBuild(EntityKey from, DevelopmentWorkingSet modelSet, BuildOptions options);
    }
}

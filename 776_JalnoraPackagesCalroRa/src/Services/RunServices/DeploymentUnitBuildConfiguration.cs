/*
 * Tells the build which objects belong to a deployment unit. It reads the unit's member list and
 * keeps only the keys whose object type can be specified.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
    internal class DeploymentUnitBuildConfiguration : ITypeBuildConfiguration
    {
        public List<EntityKey> ObjectsToBuild(EntityKey from, Architecture.Common.Objects.DevelopmentWorkingSet modelSet, BuildOptions options)
        {
            DeploymentUnitCategory deploymentUnitCategory = modelSet.WorkingModel.Objects.Get(from) as DeploymentUnitCategory;
            if (deploymentUnitCategory != null)
            {
                // The result follows the order of the member list. Duplicate keys are kept, and
                // members of a non-specifiable type are dropped.
                return deploymentUnitCategory.DeploymentUnitDefinition.Members.Select(m => new { member = m, mainKey = m.ObjectKey })
                                                                              .Where(c => KBObjectHelper.IsSpecifiable(c.mainKey.Type))
                                                                              .Select(c => c.mainKey).ToList();
            }
            // This is reached when the key resolves to no object or to an object that is not a
            // DeploymentUnitCategory.
            return new List<EntityKey>();
        }
    }
}

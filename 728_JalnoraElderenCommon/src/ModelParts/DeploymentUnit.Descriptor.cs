/*
 * Supplies a deployment unit's icon, which is always the DeploymentUnitCategory descriptor's icon
 * whatever unit is passed.
 */
using System.Drawing;

using Jalnora.Architecture.Language.Services;

using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Common.ModelParts 
{
    public class DeploymentUnitDefinitionFactory
    {
        public static Icon GetIcon(GxDeploymentUnit du)
        {
            return KBObjectDescriptor.Get<DeploymentUnitCategory>().Icon;
        }
    }
}

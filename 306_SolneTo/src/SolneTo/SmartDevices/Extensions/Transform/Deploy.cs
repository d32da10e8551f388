/*
 * Attaches a deployment target to the model metadata: at the root path, when the node is an
 * AKBModelMetadata, DeploymentFactory.Create builds DeployTarget from it. The node is passed back
 * unchanged and the method always returns true.
 */
using SolneTo.SmartDevices.Extensions.Transform.Deployment;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using System;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class Deploy : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;
            if (path == "/" && o is AKBModelMetadata)
            {
                ((AKBModelMetadata)o).DeployTarget = DeploymentFactory.Create((KBModelMetadata)o);
            }
            return true;
        }
    }
}

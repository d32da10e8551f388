/*
 * Returns the package behind an object's type descriptor when that package implements
 * IDeployTypeProvider, otherwise null, including for a null object.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Framework;

namespace GeneXus.Deploy.MSBuild.Tasks
{
    public static class DeployTypeProvider
    {
        public static IDeployTypeProvider GetProvider(KBObject obj)
        {
            if (obj != null)
                return obj.TypeDescriptor.Package as IDeployTypeProvider;

            return null;
        }
    }
}

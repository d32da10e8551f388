/*
 * Returns the object's type-descriptor package as IDeployTypeProvider; null for a null object or a
 * package of another type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;

namespace EldeRen.Deploy.MSBuild.Tasks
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

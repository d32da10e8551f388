/*
 * Registers the Docker package with the host framework under the name "Docker".
 */
using System.Runtime.InteropServices;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;

namespace Elderen.Packages.Docker
{
	[Guid("BC6BA020-6889-4EEC-95AD-BF66EAC09033")]
	public class DockerPackage : AbstractPackage, IGxPackageBL
	{
		public override string Name => "Docker";
	}
}

/*
 * Creates the package (from a manifest), distribute and install commands used for deployment.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Deployment;

namespace Jalnora.Elderen.Common.Commands.Deploy
{
	public interface IDeployCommandFactory
	{
		IGxCommand CreatePackageCommand(Manifest manifest);
		IGxCommand CreateDistributeCommand();
		IGxCommand CreateInstallCommand();
	}
}

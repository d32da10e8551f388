// Written from its callers: whether a deploy makes a new process version (BusinessProcessDeployOptions.CreateNewVersion, 157's DeployBusinessProcessesCommand).
namespace Jalnora.Aldanix.Common.Services
{
	public enum BusinessProcessDeployCreateNewVersion
	{
		PromptUser,
		No,
		DeployWithNewVersion,
		DeployWithoutNewVersion
	}
}

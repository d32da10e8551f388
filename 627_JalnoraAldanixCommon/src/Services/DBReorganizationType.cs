// Written from its callers: how a deploy reorganizes the workflow database (BusinessProcessDeployOptions.ReorgType, 157's DeployBusinessProcessesCommand and BuildManager).
namespace Jalnora.Aldanix.Common.Services
{
	public enum DBReorganizationType
	{
		PreferencesValue,
		DontReoganize,
		ShowDDLS,
		NoReorg,
		Force,
		ForceCreate,
		ForceDBCreation
	}
}

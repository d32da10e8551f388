// Written from its callers: the direction of IAldanixBuildService.SynchronizeRolesWithGam (157's build commands).
namespace Jalnora.Aldanix.Common.Services
{
	public enum AldanixGamSynchronizationType
	{
		Both,
		ImportFromGam,
		ExportToGam,
		Database
	}
}

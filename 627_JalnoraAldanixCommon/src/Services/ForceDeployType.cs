// Written from its callers: whether a deploy is forced (BusinessProcessDeployOptions).
namespace Jalnora.Aldanix.Common.Services
{
	public enum ForceDeployType
	{
		No,
		Force
	}
}

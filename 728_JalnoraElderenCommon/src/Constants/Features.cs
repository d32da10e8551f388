/*
 * Feature name constants; the only one is DeployToCloud.
 */
namespace Jalnora.Elderen.Common.Constants
{
	public static class Features
	{
		public const string DeployToCloud = "DeployToCloud";
	}
}

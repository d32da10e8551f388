/*
 * Captures a deploy's KB name, KB version GUID and user name, all set once in the constructor
 * because the setters are private.
 */
using Jalnora.Common;

namespace Jalnora.GxCloud.Common.DTO
{
	public class DeployVersionInfo
	{
		public DeployVersionInfo(string deployKBName, System.Guid deployKBVersionGuid, string deployUsername)
		{
			DeployKBName = deployKBName;
			DeployKBVersionGUID = deployKBVersionGuid;
			DeployUsername = deployUsername;
			// The product version is not passed in but read from ProductVersionHelper when the
			// object is built.
			DeployGXVersion = ProductVersionHelper.Info.VersionNumber;
		}

		public string DeployKBName { get; private set; }

		public System.Guid DeployKBVersionGUID { get; private set; }

		public string DeployUsername { get; private set; }

		public string DeployGXVersion { get; private set; }
    }
}

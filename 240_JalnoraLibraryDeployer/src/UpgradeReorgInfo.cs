using System.Collections.Generic;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// The reorganization from one version to another: its descriptions and programs.
	/// </summary>
	public class UpgradeReorgInfo
	{
		public List<LocalizedDescription> Descriptions { get; set; }

		public string FromVersion { get; set; }

		public string ToVersion { get; set; }

		public List<ProgramInfo> Programs { get; set; }
	}

	/// <summary>
	/// Raised by the serializers' readers after a UpgradeReorgInfo has been read.
	/// </summary>
	public delegate void UpgradeReorgInfoDeserializedHandler(UpgradeReorgInfo upgradeReorgInfo);
}

using System.Collections.Generic;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// A library's reorganizations: its database creation, version programs and upgrades.
	/// </summary>
	public class ReorgsDescriptor
	{
		public CreateDbInfo CreateDBInfo { get; set; }

		public VersionInfo VersionInfo { get; set; }

		public List<UpgradeReorgInfo> UpgradeReorgsInfo { get; set; }
	}

	/// <summary>
	/// Raised by the serializers' readers after a ReorgsDescriptor has been read.
	/// </summary>
	public delegate void ReorgsDescriptorDeserializedHandler(ReorgsDescriptor reorgsDescriptor);
}

using System.Collections.Generic;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// The database creation: its descriptions, version, name and metadata loader.
	/// </summary>
	public class CreateDbInfo
	{
		public List<LocalizedDescription> Descriptions { get; set; }

		public string Version { get; set; }

		public string Name { get; set; }

		public string MetadataLoader { get; set; }
	}

	/// <summary>
	/// Raised by the serializers' readers after a CreateDbInfo has been read.
	/// </summary>
	public delegate void CreateDbInfoDeserializedHandler(CreateDbInfo createDbInfo);
}

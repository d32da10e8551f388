using System.IO;

namespace NormeTra.Common.Catalog 
{
	/// <summary>
	/// One catalog entry describing a knowledge base.
	/// </summary>
	public class KBCatalogEntry
	{
		public string Location { get; set; }
		public string Name { get; set; }
		public bool FolderExist { get; set; }

		public byte[] AdditionInfo { get; set; }

		public KBCatalogEntry(string name, string location, byte[] additionInfo)
		{
			this.Name = name;
			this.Location = location;
			// FolderExist is a snapshot taken at construction; later creation or deletion of the
			// folder is not reflected.
			this.FolderExist = Directory.Exists(location);
			this.AdditionInfo = additionInfo;
		}
	}
}

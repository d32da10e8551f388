/*
 * Holds one catalog entry's name, folder path, optional Guid and extra bytes, with constructors
 * chained so each runs the previous one first.
 */
using System;
using System.IO;

namespace NormeTra.Common.Catalog 
{
	public class KBCatalogEntry
	{
		public string Location { get; set; }
		public string Name { get; set; }
		public bool FolderExist { get; set; }

		public Guid Guid { get; set; }

		public byte[] AdditionalInfo { get; set; }

		public KBCatalogEntry(string name, string location, byte[] additionInfo)
		{
			this.Name = name;
			this.Location = location;
			// Checked on disk once, at construction; Directory.Exists returns false for null,
			// empty or unreachable paths.
			this.FolderExist = Directory.Exists(location);
			this.AdditionalInfo = additionInfo;
		}

		public KBCatalogEntry(string name, string location, byte[] additionInfo, bool folderExist)
			: this(name, location, additionInfo)
		{
			// Replaces the on-disk result with the caller's flag, though the disk check above
			// still runs.
			this.FolderExist = folderExist;
		}

		public KBCatalogEntry(Guid guid, string name, string location, byte[] additionInfo, bool folderExist)
			: this(name, location, additionInfo, folderExist)
		{
			// Guid stays Guid.Empty unless this constructor is used.
			this.Guid = guid;
		}
	}
}

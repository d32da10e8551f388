/*
 * Puts a named library folder into a model's web target in two stages. First, when Object is set,
 * its zip blob is extracted under the KB location if that copy is missing or older than the
 * object. The folder under the startup path is used when no KB copy exists. Second, that folder is
 * copied to the web target unless a version sentinel file shows it is already there.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Common.Helpers.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Directories = Jalnora.Common.Helpers.IO.Directories;

namespace Jalnora.Elderen.Common.Services
{
	public class BaseLibrary
	{
		public const string LIBRARIES_FOLDER = "CSSLibraries";

		public string Name { get; set; }
		public WikiFileKBObject Object { get; internal set; }
		public ITemplateControlRender ControlRender { get; set; }
		public List<String> Files = new List<string>();

		internal void DeployTo(KBModel model)
		{
			string folderName = Path.Combine(model.KB.Location, LIBRARIES_FOLDER, Name);
			DirectoryInfo folderInfo = new DirectoryInfo(folderName);
			if (Object != null)
			{
				// A copy counts as stale when the object's LastUpdate is later than the folder's
				// LastWriteTimeUtc.
				if (!folderInfo.Exists || Object.LastUpdate > folderInfo.LastWriteTimeUtc)
				{
					// ExtractToDirectory without overwrite throws on existing files, so the old
					// tree is removed first.
					if (folderInfo.Exists)
						folderInfo.Delete(true);

					using (ZipArchive archive = new ZipArchive(Object.BlobPart.Data.GetStream()))
					{
						archive.ExtractToDirectory(folderName);
					}
					// Refresh updates the cached Exists value, so the fallback check below sees
					// the freshly extracted folder.
					folderInfo.Refresh();
				}
			}
			if (!folderInfo.Exists)
			{
				folderInfo = new DirectoryInfo(Path.Combine(PathHelper.StartupPath, LIBRARIES_FOLDER, Name));
				if (!folderInfo.Exists)
					return;
			}
			// Without an Object the version part is empty, so library "x" gets the sentinel name
			// "x..ver".
			string origVer = this.Object?.VersionId.ToString() ?? string.Empty;
			string sentinelFile = Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, $"{Name}.{origVer}.ver");
			DirectoryInfo destDirectoryInfo = new DirectoryInfo(Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, Name));
			if (!destDirectoryInfo.Exists || !File.Exists(sentinelFile))
			{
				if (destDirectoryInfo.Exists)
				{
					destDirectoryInfo.Delete(true);
					destDirectoryInfo.Refresh();
				}
				Directories.CopyFiles(folderInfo, destDirectoryInfo);
				// An empty file is created and closed at once, and its presence alone marks this
				// version as copied.
				using (File.CreateText(sentinelFile)) { }
			}
		}
	}
}

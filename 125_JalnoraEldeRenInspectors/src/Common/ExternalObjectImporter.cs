/*
 * Copies KB objects into a model by exporting them to a temporary .xpz archive named after the
 * given name and importing that archive back. It also resolves a folder path, creating any folder
 * the lookup does not find.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace Jalnora.EldeRen.Inspectors.Common
{
	class ExternalObjectImporter
	{
		public static void Import(KBModel model, string name, List<KBObject> kbObjects)
		{
			string xpzPath = Path.Combine(Path.GetTempPath(), name + ".xpz");

			ExportOptions exportOptions = new ExportOptions { OutputLevel = TraceLevel.Error };
			BLServices.KnowledgeManager.Export(model, kbObjects, xpzPath, exportOptions);
			DateTime waitTime = DateTime.Now;

			// Polls once per second, so the file is checked about twenty times before the deadline
			// passes and an exception is thrown.
			while (!File.Exists(xpzPath) && (waitTime.AddSeconds(20) > DateTime.Now))
				Thread.Sleep(1000);

			if (File.Exists(xpzPath))
			{
				BLServices.KnowledgeManager.ImportFile(xpzPath, model, ImportOptions.NoBackup);
				// The archive is deleted only after the import returns; if the import throws, the
				// file stays in the temp folder.
				File.Delete(xpzPath);
			}
			else
			{
				throw new Exception(string.Format("Temporary {0} not found", xpzPath));
			}
		}

		public static IKBObjectParent GetFolder(string fldNames, KBModel model, IKBObjectParent parent)
		{
			IKBObjectParent parentFolder = parent;
			IKBObjectParent childFolder = parent;
			// An empty segment, such as the leading one in "/A/B", skips the lookup and keeps the
			// previous folder.
			string[] folderSplit = fldNames.Split(new char[] { '/', '\\' });
			foreach (string foldName in folderSplit)
			{
				if (!string.IsNullOrEmpty(foldName))
				{
					// The lookup is given only the segment name, not the parent folder.
					childFolder = Jalnora.Architecture.Common.Objects.Folder.Get(model, new QualifiedName(foldName));
				}
				if (childFolder == null)
				{
					Jalnora.Architecture.Common.Objects.Folder newFolder = Jalnora.Architecture.Common.Objects.Folder.Create(model);
					newFolder.Name = foldName;
					newFolder.Parent = (KBObject)parentFolder;
					newFolder.Save();
					childFolder = newFolder;
				}
				parentFolder = childFolder;
			}
			return childFolder;
		}
	}
}

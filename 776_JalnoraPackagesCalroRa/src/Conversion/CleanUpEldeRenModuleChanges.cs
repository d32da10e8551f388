/*
 * Deletes every file that matches mm*.ari or sm*.ari directly inside the knowledge base folder,
 * then reports success. A failed delete throws to the caller, so the conversion is not recorded as
 * done.
 */
using Jalnora.Architecture.Common.Objects;
using System.IO;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class CleanUpEldeRenModuleChanges : BaseConversion
	{
		public override string Id
		{
			get { return "CLEAN_UP_GX_MODULE_CHANGES"; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			DirectoryInfo sourceFolder = new DirectoryInfo(kb.Location);

			foreach (FileInfo fileInfo in sourceFolder.EnumerateFiles("mm*.ari"))
			{
				fileInfo.Delete();
			}

			foreach (FileInfo fileInfo in sourceFolder.EnumerateFiles("sm*.ari"))
			{
				fileInfo.Delete();
			}

			return true;
		}
	}
}

/*
 * Imports a file through the import tool window, refusing while the current knowledge base is
 * being exported.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.Services
{
    [System.Runtime.InteropServices.Guid("31914C74-46F2-4ed0-8833-AE2C76EA37B2")]
	public class KnowledgeManagerService : AbstractService, IKnowledgeManagerService
	{
		public void ImportFile(String filename)
		{
			// Throws InvalidOperationException rather than starting an import during an export of
			// the current KB.
			if (BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
                throw new InvalidOperationException();
			CommandManager.GetImportToolWindow().ImportFile(filename);
        }
	}
}

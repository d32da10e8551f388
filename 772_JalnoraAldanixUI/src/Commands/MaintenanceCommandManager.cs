/*
 * Holds maintenance command handlers in the same exec and query shape as the other managers.
 * QueryImportWorkflowObjects reports Enabled only when a working environment exists and the
 * current KB is importing, otherwise Disabled; QueryTestConv always reports Enabled.
 */
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Aldanix.UI.Commands
{
	public class MaintenanceCommandManager : CommandDelegator
	{
		public MaintenanceCommandManager()
		{
		}

		private bool ExecImportWorkflowObjects(CommandData commandData)
		{
			return true;
		}

		private bool QueryImportWorkflowObjects(CommandData commandData, ref CommandStatus status)
		{
			// Unlike the other status methods, this one checks the import state of
			// UIServices.KB.CurrentKB rather than the working environment's KB.
			status.State = (UIServices.KB.WorkingEnvironment != null) && BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB) ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		private bool ExecTestConv(CommandData commandData)
		{
			return true;
		}

		private bool QueryTestConv(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			return true;
		}
	}
}

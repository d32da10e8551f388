/*
 * Connects four GXquery commands to the IDE's command system by registering each with an execute
 * handler and a status query. Each execute handler creates a new ExportService and passes it the
 * current knowledge base's design and working models, doing nothing when no knowledge base is
 * open. The status queries always enable three of the commands. OpenInGXquery is enabled only when
 * the navigator's current selection is a QueryObject.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Selection;
using Jalnora.Architecture.UI.Framework.Selection;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXquery.Connector
{
	class CommandManager : CommandDelegator
	{
		#region Constructor

		public CommandManager()
		{
			// Each registration pairs a command key with the handler that runs it and the handler
			// that reports its enabled state.
			AddCommand(CommandKeys.OpenGXquery, ExecOpenGXquery, QueryOpenGXquery);

			AddCommand(CommandKeys.CreateGXqueryMetadata,
				ExecCreateGXqueryMetadata, QueryCreateGXqueryMetadata);

			AddCommand(CommandKeys.UpdateGXqueryMetadata,
				ExecUpdateGXqueryMetadata, QueryUpdateGXqueryMetadata);

			AddCommand(CommandKeys.OpenInGXquery,
				ExecOpenInGXquery, QueryOpenInGXquery);
		}

		#endregion

		#region Commands

		public bool ExecOpenGXquery(CommandData commandData)
		{
			ExportService exportService = new ExportService();

			// With no knowledge base open, nothing is exported, but the handler still returns
			// true.
			if (UIServices.KB.CurrentKB != null)
			{
				exportService.OpenGXquery(UIServices.KB.CurrentKB.DesignModel,
					UIServices.KB.CurrentKB.WorkingModel);
			}

			return true;
		}

		public bool ExecCreateGXqueryMetadata(CommandData commandData)
		{
			ExportService exportService = new ExportService();

			if (UIServices.KB.CurrentKB != null)
			{
				// The true argument is the only difference from ExecUpdateGXqueryMetadata, which
				// passes false.
				exportService.ExportToGXquery(UIServices.KB.CurrentKB.DesignModel,
					UIServices.KB.CurrentKB.WorkingModel,
					true);
			}

			return true;
		}

		public bool ExecUpdateGXqueryMetadata(CommandData commandData)
		{
			ExportService exportService = new ExportService();

			if (UIServices.KB.CurrentKB != null)
			{
				exportService.ExportToGXquery(UIServices.KB.CurrentKB.DesignModel,
					UIServices.KB.CurrentKB.WorkingModel,
					false);
			}

			return true;
		}

		public bool ExecOpenInGXquery(CommandData commandData)
		{
			ExportService exportService = new ExportService();

			if (UIServices.KB.CurrentKB != null)
			{
				exportService.OpenInGXquery(UIServices.KB.CurrentKB.DesignModel,
					UIServices.KB.CurrentKB.WorkingModel);
			}

			return true;
		}

		#endregion

		#region Queries

		private bool QueryOpenGXquery(CommandData commandData, ref CommandStatus status)
		{
			// Enabled even when no knowledge base is open, in which case executing does nothing.
			status.State = CommandState.Enabled;
			return true;
		}

		private bool QueryCreateGXqueryMetadata(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			return true;
		}

		private bool QueryUpdateGXqueryMetadata(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			return true;
		}

		private bool QueryOpenInGXquery(CommandData commandData, ref CommandStatus status)
		{
			ISelectionContainer selection = UIServices.Navigator.GetNavigator().CurrentSelection;
			// A missing selection, or a selected object that is not a KBObject, leaves
			// focusedObject null.
			KBObject focusedObject = (selection != null) ? selection.SelectedObject as KBObject : null;

			if (focusedObject != null && focusedObject is QueryObject)
			{
				status.State = CommandState.Enabled;
			}
			else
			{
				// For example, selecting a non-query object or selecting nothing marks the command
				// as not supported.
				status.State = CommandState.NotSupported;
			}
			// Returns true in both branches, so the status is always reported.
			return true;
		}

		#endregion
	}
}

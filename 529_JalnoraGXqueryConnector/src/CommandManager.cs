/*
 * Binds the four connector commands to handlers. Each exec handler creates a fresh ExportService
 * and hands it the current knowledge base's design model and the target model of the current
 * model's environment, so the dialogs, GXquery calls and saved model properties all happen in
 * ExportService. Query handlers decide visibility: three commands are always enabled, and
 * OpenInGXquery shows only while the navigator selection is a query object.
 */
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Services;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXquery.Connector
{
	internal class CommandManager : CommandDelegator
	{
		/// <summary>
		/// Registration pairs each key with its exec and query delegate; the query delegate sets
		/// the enabled or hidden state, and the exec delegate runs the action.
		/// </summary>
		public CommandManager()
		{
			AddCommand(CommandKeys.OpenGXquery, new ExecHandler(ExecOpenGXquery), new QueryHandler(QueryOpenGXquery));
			AddCommand(CommandKeys.CreateGXqueryMetadata, new ExecHandler(ExecCreateGXqueryMetadata), new QueryHandler(QueryCreateGXqueryMetadata));
			AddCommand(CommandKeys.UpdateGXqueryMetadata, new ExecHandler(ExecUpdateGXqueryMetadata), new QueryHandler(QueryUpdateGXqueryMetadata));
			AddCommand(CommandKeys.OpenInGXquery, new ExecHandler(ExecOpenInGXquery), new QueryHandler(QueryOpenInGXquery));
		}

		public bool ExecOpenGXquery(CommandData commandData)
		{
			ExportService exportService = new ExportService();
			// With no knowledge base open the command does nothing but still reports success by
			// returning true.
			if (UIServices.KB.CurrentKB != null)
			{
				// The working model comes from CurrentModel rather than CurrentKB, so both must be
				// set when CurrentKB is non-null.
				exportService.OpenGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.Environment.TargetModel);
			}
			return true;
		}

		public bool ExecCreateGXqueryMetadata(CommandData commandData)
		{
			ExportService exportService = new ExportService();
			if (UIServices.KB.CurrentKB != null)
			{
				// Passing true makes ExportService treat the export as new metadata, which also
				// records a creation date on success.
				exportService.ExportToGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.Environment.TargetModel, true);
			}
			return true;
		}

		public bool ExecUpdateGXqueryMetadata(CommandData commandData)
		{
			ExportService exportService = new ExportService();
			if (UIServices.KB.CurrentKB != null)
			{
				// Passing false updates existing metadata, so only the update date and any
				// returned meta id are stored afterwards.
				exportService.ExportToGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.Environment.TargetModel, false);
			}
			return true;
		}

		public bool ExecOpenInGXquery(CommandData commandData)
		{
			ExportService exportService = new ExportService();
			if (UIServices.KB.CurrentKB != null)
			{
				exportService.OpenInGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.Environment.TargetModel);
			}
			return true;
		}

		/// <summary>
		/// The first three query handlers enable their commands unconditionally; availability does
		/// not depend on whether a knowledge base is open, because the exec handlers check that
		/// themselves.
		/// </summary>
		private bool QueryOpenGXquery(CommandData commandData, ref CommandStatus status)
		{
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
			// A missing navigator selection or a non-KBObject selection yields null here through
			// the null-conditional and the as cast.
			ISelectionContainer selectionContainer = UIServices.Navigator.GetNavigator().CurrentSelection;
			KBObject selectedObject = selectionContainer?.SelectedObject as KBObject;

			// Only a selected QueryObject enables the command; anything else, including no
			// selection, hides it from the menu rather than greying it out.
			if (selectedObject != null && selectedObject is QueryObject)
			{
				status.State = CommandState.Enabled;
			}
			else
			{
				status.State = CommandState.Hidden;
			}
			return true;
		}
	}
}

/*
 * Wires four GXquery commands to handlers. The constructor binds each command key to an exec
 * handler and a query handler. Each exec handler builds a fresh ExportService. When a current KB
 * exists, it passes that KB's design model and the current model's target model to the service.
 * The query handlers set each command's enabled state, and only opening an object in GXquery
 * depends on the navigator selection.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Framework.Tasks;
using Jalnora.Architecture.UI.Framework.Tasks;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.GXquery.Connector
{
    internal class CommandManager : CommandDelegator
	{
        public CommandManager()
            : base()
		{
            // Each key pairs an exec handler that runs the command with a query handler that sets
            // its status. Create and Update both call ExportToGXquery and differ only in the
            // boolean passed to it.
            AddCommand(CommandKeys.OpenGXquery, new ExecHandler(ExecOpenGXquery), new QueryHandler(QueryOpenGXquery));
            AddCommand(CommandKeys.CreateGXqueryMetadata, new ExecHandler(ExecCreateGXqueryMetadata), new QueryHandler(QueryCreateGXqueryMetadata));
            AddCommand(CommandKeys.UpdateGXqueryMetadata, new ExecHandler(ExecUpdateGXqueryMetadata), new QueryHandler(QueryUpdateGXqueryMetadata));
            AddCommand(CommandKeys.OpenInGXquery, new ExecHandler(ExecOpenInGXquery), new QueryHandler(QueryOpenInGXquery));
		}

        #region ExecCommands
        /// <summary>
        /// Returns true whether or not a KB is open, so with no current KB this handler performs no
        /// export call.
        /// </summary>
        public bool ExecOpenGXquery(CommandData commandData)
        {
            ExportService export = new ExportService();
            if (UIServices.KB.CurrentKB != null)
            {
                // The design model comes from the current KB, while the target model comes from
                // the environment of the current model's KB version.
                export.OpenGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.GetEnvironment().TargetModel);
            }
            return true;
        }

        public bool ExecCreateGXqueryMetadata(CommandData commandData)
        {
            ExportService export = new ExportService();
            if (UIServices.KB.CurrentKB != null)
            {
                // Passing true is the only difference from ExecUpdateGXqueryMetadata, which passes
                // false to the same export call.
                export.ExportToGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.GetEnvironment().TargetModel, true);
            }
            return true;
        }

        public bool ExecUpdateGXqueryMetadata(CommandData commandData)
        {
            ExportService export = new ExportService();
            if (UIServices.KB.CurrentKB != null)
            {
                export.ExportToGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.GetEnvironment().TargetModel, false);
            }
            return true;
        }

        public bool ExecOpenInGXquery(CommandData commandData)
        {
            ExportService export = new ExportService();
            if (UIServices.KB.CurrentKB != null)
            {
                // Unlike the other exec handlers, this one does not read the navigator selection
                // itself; it hands ExportService only the two models.
                export.OpenInGXquery(UIServices.KB.CurrentKB.DesignModel, UIServices.KB.CurrentModel.KBVersion.GetEnvironment().TargetModel);
            }
            return true;
        }

        #endregion

        #region QueryCommands
        /// <summary>
        /// Sets the state to enabled unconditionally, so this command is always offered; the create
        /// and update queries below behave the same way.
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
        /// <summary>
        /// Enables the command only when the navigator's current selection holds a KBObject that is
        /// a QueryObject. A null selection, a non-KBObject item or any other object type disables
        /// it.
        /// </summary>
        private bool QueryOpenInGXquery(CommandData commandData, ref CommandStatus status)
        {
            ISelectionContainer selection = UIServices.Navigator.GetNavigator().CurrentSelection;
            // The as cast yields null for a selected item that is not a KBObject, and the check
            // below treats that like having no selection.
            KBObject selectedObject = selection == null ? null : selection.SelectedObject as KBObject;
            if (selectedObject != null && selectedObject is Jalnora.GXplorer.Common.Objects.QueryObject)
            {
                status.State = CommandState.Enabled;
            }
            else
            {
                status.State = CommandState.Disabled;
            }
            // Returns true in both branches, because the enabled or disabled outcome travels back
            // through status.State.
            return true;
        }
        #endregion
    }
}

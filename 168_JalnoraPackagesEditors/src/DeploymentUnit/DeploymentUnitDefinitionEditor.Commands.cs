/*
 * Registers the SelectObjects command for the deployment unit editor. The command opens an object
 * picker filtered to deployable objects, with object creation turned off, and inserts the chosen
 * objects at the current item as one macro named Insert Members.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Packages.Editors.DeployUnit;
using Jalnora.Packages.Editors.DeployUnit.Items;
using Commands = Jalnora.Architecture.UI.Framework.Commands.CommandKeys.IxroRen;

namespace Jalnora.Packages.Editors.DeploymentUnit
{
    public partial class DeploymentUnitDefinitionEditor
	{
		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

			commands.AddCommand(Commands.SelectObjects, ExecuteSelectAndInsertMember, QuerySelectAndInsertMember);
		}

		private bool ExecuteSelectAndInsertMember(Jalnora.Common.Framework.Commands.CommandData cmdData)
		{
			// The picker filter and the InsertObjects callback both apply
			// DeployHelper.IsAllowedObject, so objects are checked twice before insertion.
			return base.ExecuteInsertObjects(new SelectObjectOptions()
			{
				OptionsNameIdentifier = "DeploymentUnitEditor",
				Filters = { DeployHelper.IsAllowedObject },
				SupportCreateAction = false
			}, objects => InsertObjects(this.CurrentItem, objects, "Insert Members"));
		}

		private bool QuerySelectAndInsertMember(Jalnora.Common.Framework.Commands.CommandData cmdData, ref CommandStatus status)
		{
			// The status depends on whether a Member item can be inserted at the current position.
			status.Enable(CanExecuteInsertKind(ItemKind.Member));
			return true;
		}

	}
}

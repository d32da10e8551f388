/*
 * Ensures the target model's module deployments during a build. The flag tells the module manager
 * whether this is a rebuild.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Commands
{
	internal class UpdateExternalModuleDeployments : IGxCommand, IGxCommandDescription
	{
		public UpdateExternalModuleDeployments(KBModel targetModel, bool isRebuild)
		{
			TargetModel = targetModel;
			IsRebuild = isRebuild;
		}

		public CommandKey Key => new CommandKey();

		public KBModel TargetModel { get; }
		public bool IsRebuild { get; }

		public bool Do()
		{
			BLServices.ModuleManager.EnsureDeployments(TargetModel, IsRebuild);
			return true;
		}

		public bool Undo()
		{
			// Deployment changes are not reversible through this command.
			throw new System.NotSupportedException();
		}

		public string Name => Messages.UpdateExternalModuleDeploymentsCommandName;
		public string Description => Messages.UpdateExternalModuleDeploymentsCommandDescription;
	}
}

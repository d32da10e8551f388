/*
 * Reverts local changes of the open knowledge base, either all of them or those picked by Objects,
 * and reports the outcome in a Revert section.
 */
using System;
using Jalnora.Architecture.Common;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using NormeTra.MsBuild.Tasks.Resources;
using NormeTra.MsBuild.Tasks.Helpers;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.BL.Framework.Services;

namespace NormeTra.MsBuild.Tasks
{
	public class Revert : NormeTraTask
	{
		public string Objects { get; set; }
        public override bool Execute()
        {
			bool executeOk = true;
			// With no KB open, nothing runs and the task returns true.
			if (KB != null)
			{
				try
				{
					InitializeTask();
					CommonServices.Output.StartSection(Messages.Revert, Messages.Revert);

					var localChanges = BLServices.TeamDevClient.GetLocalChanges(Model).ToList();
					if (!string.IsNullOrEmpty(Objects))
					{
						ObjectSelectionHelper.GetSelectedObjects(Model, localChanges, Objects);
					}

					// Each history entry is mapped to a model or KB object before the revert, and
					// the server call's result becomes the task's outcome.
					executeOk = BLServices.TeamDevClient.RevertEntities(Model,
						localChanges.Select(h => ObjectSelectionHelper.GetModelOrKBObjectFromHistory(Model, h)));
				}
				catch (Exception ex)
				{
					executeOk = false;
					ShowException(ex);
				}
				finally
				{
					CommonServices.Output.EndSection(Messages.Revert, Messages.Revert, executeOk);
					OutputUnsubscribe();
				}
			}
			
			return executeOk;
        }
    }
}

/*
 * Builds the target model with the objects named in a semicolon-separated list. Names are split,
 * each is looked up in the design model, and unmatched names are skipped. The resulting keys go
 * into BuildArgs with the BuildAll option, and the build command's result becomes the task result.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;

namespace Elderen.MsBuild.Tasks
{
	public class CreateOfflineDatabase : JalnoraTask
	{
		#region Inputs

		[Required]
		public string OfflineObjectNames { get; set; }

		#endregion

		#region JalnoraTask Overrides

		public override bool Execute()
		{
			bool res = true;
			// Without a knowledge base the task returns true without doing anything.
			if (this.KB != null)
			{
				// An empty list fails before output subscription, so no section is opened or
				// closed for it.
				if (string.IsNullOrEmpty(OfflineObjectNames))
					return false;

				this.OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("CreateOfflineDatabase Task", Messages.CreateOfflineDatabaseTask);
					KBModel model = KB.DesignModel.Environment.TargetModel;
					IEnumerable<string> offlineObjects = ObjectNameListHelper.SafeSplitBy(OfflineObjectNames, ';');
					List<EntityKey> offlineObjectKeys = new List<EntityKey>();
					foreach (string name in offlineObjects)
					{
						// Names are resolved against the design model, while the build runs on a
						// working set of the target model.
						Jalnora.Architecture.Common.Objects.KBObject obj = ObjectNameHelper.Get(KB.DesignModel, name);
						if (obj != null)
						{
							offlineObjectKeys.Add(obj.Key);
						}
					}

					BuildOptions buildOptions = BuildOptions.BuildAll;
					res = BuildCommandFactory.Factory.Create(new BuildArgs(new DevelopmentWorkingSet(model), buildOptions, offlineObjectKeys)).Do();
				}
				catch (Exception e)
				{
					// Only the exception message is written, not the exception object.
					CommonServices.Output.AddErrorLine(e.Message);
					res = false;
				}
				finally
				{
					CommonServices.Output.EndSection("CreateOfflineDatabase Task", Messages.CreateOfflineDatabaseTask, res);
					this.OutputUnsubscribe();
				}
			}
			return res;
		}

		#endregion
	}
}

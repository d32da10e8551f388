/*
 * Runs a database-impact-only build of the design model through the web command factory, inside an
 * output section.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Commands;

namespace Elderen.MsBuild.Tasks
{
	public class IdeWebImpactDB : ImpactDatabaseOnly
	{
		public override bool Execute()
		{
			bool result = true;
			if (this.KB != null)
			{
				// Set on the factory class itself rather than on this task instance.
				BuildCommandFactory.Factory = new WebBuildCommandFactory();
				this.OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Impact Database Task");
					BuildOptions options = BuildOptions.ReorganizeImpactDatabase;

					IGxCommand cmd = BuildCommandFactory.Factory.Create(new BuildArgs(this.KB.DesignModel, options));
					// A null command from the factory counts as failure.
					result = false;
					if (cmd != null)
					{
						result = cmd.Do();
					}
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					result = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Impact Database Task", result);
					this.OutputUnsubscribe();
				}
			}

			return result;
		}
	}
}

/*
 * Generates the target model and then reorganizes its database, optionally using a create script,
 * without running a full build.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class ReorganizeOnly : JalnoraModelTask
	{
		#region Inputs

		public bool DoCreate { get; set; }

		#endregion

		#region JalnoraTask Overrides

		public override bool Execute()
		{
			bool res = true;
			if (this.KB != null)
			{
				this.OutputSubscribe();
				try
				{
					// Metadata is needed so we must first generate and then reorganize.
					KBModel trgModel = GetModel();
					if (trgModel == null)
						return false;

					// && short-circuits: if generation fails, Reorganize is never called and res
					// is false.
					res = CalroRaServices.Generators.Generate(trgModel, -1, false) && CalroRaServices.Run.Reorganize(trgModel, DoCreate ? ReorganizeOptions.UseCreateScript : ReorganizeOptions.Default);
				}
				catch (System.Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					res = false;
				}
				finally
				{
					this.OutputUnsubscribe();
				}
			}
			return res;
		}

		#endregion
	}
}

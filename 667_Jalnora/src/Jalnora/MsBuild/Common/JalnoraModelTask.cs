/*
 * Picks the KB model a task works on from its MSBuild parameters and reports a missing model as an
 * error line on the shared output. The nonzero Model id is tried first, then EnvironmentName, then
 * the design model's target model; the result may be null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.MsBuild.Common.Resources;
using Jalnora.Architecture.Common;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// Represents a KB Model task (<see cref="JalnoraTask"/>) that works with a specific model in the KB.
	/// </summary>
	public abstract class JalnoraModelTask: JalnoraTask
	{
		#region Properties & Constructor

		public int Model { get; set; }
		public string EnvironmentName { get; set; }

		#endregion

		protected KBModel GetModel()
		{
			KBModel model;

			if (Model != 0)
				model = GetModel(Model);
			else if (!string.IsNullOrEmpty(EnvironmentName))
				model = GetModel(EnvironmentName);
			else
				model = KB.DesignModel.Environment.TargetModel;

			if (model == null)
			{
				// Model 0 means the lookup went by EnvironmentName or the default target model, so
				// the message names the environment, which may be empty.
				if (Model == 0)
					CommonServices.Output.AddErrorLine(Messages.FormatEnvironment_X_DoesNotExist(EnvironmentName));
				else
					CommonServices.Output.AddErrorLine(Messages.FormatModelId_X_DoesNotExist(Model));
			}

			return model;
		}
	}
}

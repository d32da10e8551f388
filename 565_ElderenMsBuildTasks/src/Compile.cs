/*
 * Compiles the knowledge base's target model, optionally from one named main object, and reports
 * the outcome in an output section that is closed in finally.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
	public class Compile : JalnoraTask
	{
		#region Inputs

		public string ObjectName { get; set; }

		#endregion

		#region JalnoraTask Overrides

		public override bool Execute()
		{
			bool res = true;
			// With no knowledge base loaded the task does nothing and returns true.
			if (KB != null)
			{
				this.OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Compilation", Messages.Compilation);
					KBModel model = this.KB.DesignModel.Environment.TargetModel;

					EntityKey mainObject = null;
					if (ObjectName != null)
					{
						// The name is looked up in the target model here, not in the design model.
						KBObject obj = ObjectNameHelper.Get(model, ObjectName);
						// An unmatched name is not an error: mainObject stays null and is passed
						// to Compile as is.
						if (obj != null)
							mainObject = obj.Key;
					}

					CalroRaServices.Run.Compile(model, mainObject);
				}
				catch (System.Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					res = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Compilation", Messages.Compilation, res);
					this.OutputUnsubscribe();
				}
			}
			return res;
		}

		#endregion
	}
}

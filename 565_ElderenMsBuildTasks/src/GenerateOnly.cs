/*
 * Runs the generators over the model chosen by the model-task base and fails when that model
 * cannot be resolved. Exceptions are written to output and turn the result false.
 */
using Jalnora.Architecture.Common;
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	public class GenerateOnly : JalnoraModelTask
	{
		public override bool Execute()
		{
			bool success = true;
			// Without a loaded knowledge base nothing runs and success is reported.
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					KBModel model = GetModel();
					if (model == null)
					{
						success = false;
					}
					else
					{
						success = CalroRaServices.Generators.Generate(model, 0, false);
					}

				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					OutputUnsubscribe();
				}
			}
			return success;
		}
	}
}

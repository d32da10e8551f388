using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using System;
using Jalnora.Elderen.Common.Parts.SDT;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Task used to run tests on Device
	/// </summary>
	public class RunAndroidUITests : JalnoraTask
	{
		/// <summary>
		/// Guids of possible types of objects that can be the target of this command
		/// </summary>
		private static readonly Guid[] m_PossibleTypes = { ObjClass.SDPanel, ObjClass.WorkWithDevices, ObjClass.Dashboard };

		#region Inputs

		/// <summary>
		/// The specified SD Panel or Main Test Project will guide the visual editors in the selection of the component to be tested.
		/// </summary>
		[Required]
		public string MainObjectName { get; set; }

		public string OutputFilePath { get; set; }

		#endregion

		#region JalnoraTask Overrides

		/// <summary>
		/// Runs device UI tests for a panel, work-with or dashboard object using the model's
		/// Android generator.
		/// </summary>
		public override bool Execute()
		{
			if (KB == null)
				return false;

			bool result = false;

			OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection("Android Test Task", Messages.RunAndroidUITestsTask);
				var targetObject = ObjectNameHelper.Get(KB.DesignModel, m_PossibleTypes, MainObjectName, true);
				// If no object of the allowed types matches MainObjectName, result stays false and
				// no error line is written.
				if (targetObject != null)
				{
					var model = KB.DesignModel.Environment.TargetModel;
					GxGenerator generator = model.GetAs<BeldeLia>().GetGenerator(GeneratorType.Android);
					if (generator == null)
					{
						CommonServices.Output.AddErrorLine(Messages.FormatNoSmartDevicesGenerator(KB.Name));
					}
					else
					{
						// The output file is passed as a single outputFilePath= parameter, and
						// left out when it is empty.
						string extraparams = !String.IsNullOrEmpty(OutputFilePath) ? "outputFilePath=" + OutputFilePath : String.Empty; 
						result = CalroRaServices.Run.Test(model, targetObject.Key, extraparams, generator);
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are recorded both in the exception log and in the build output, and
				// the task then returns false.
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
			}
			finally
			{
				CommonServices.Output.EndSection("Android Test Task", Messages.RunAndroidUITestsTask, result);
				OutputUnsubscribe();
			}

			return result;
		}

		#endregion
	}
}

/*
 * Runs UI tests for one Smart Devices object through BuildHelper.MacTransfer. The object must be
 * an SDPanel, WorkWithDevices or Dashboard. The task takes the Smart Devices generator of the
 * target model and builds transfer arguments with the Test action, the connection and the object.
 * Device details come from DeviceName and DeviceOS when both are given, and otherwise from the
 * generator's settings. Output and error text from the transfer are copied to the build output.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using System;
using Jalnora.Architecture.Common;

namespace Elderen.MsBuild.Tasks
{
	public class RunIOSUITests : JalnoraTask
	{
		/// <summary>
		/// Restricts the name lookup to these three object classes.
		/// </summary>
		readonly static Guid[] m_PossibleTypes = new Guid[] { ObjClass.SDPanel, ObjClass.WorkWithDevices, ObjClass.Dashboard };

		[Required]
		public string ObjectName { get; set; }

		public string DeviceName { get; set; }

		public string DeviceOS { get; set; }

		public string OutputFilePath { get; set; }

		public override bool Execute()
		{
			// Returns false before any output section is opened.
			if (KB == null)
				return false;

			bool ret = false;

			base.OutputSubscribe();

			try
			{
                CommonServices.Output.StartSection("iOS Test Task", Elderen.MsBuild.Tasks.Resources.Messages.TestTask);

				KBObject obj = ObjectNameHelper.Get(KB.DesignModel, m_PossibleTypes, ObjectName, true);

				// When no object matches, ret stays false and no message of its own is written.
				if (obj != null)
				{
					KBModel targetModel = KB.DesignModel.Environment.TargetModel;

					GxGenerator gxGen = targetModel.GetAs<BeldeLia>().GetGenerator(GeneratorType.SmartDevices);
					if (gxGen == null)
                        CommonServices.Output.AddErrorLine(Elderen.MsBuild.Tasks.Resources.Messages.FormatNoSmartDevicesGenerator(KB.Name));
					else
					{
						BuildHelper.MacTransferArguments arguments = new BuildHelper.MacTransferArguments(BuildHelper.MacTransferAction.Test);
						arguments.AddConnectionInfo(gxGen);
						arguments.AddBasicInfo(targetModel, obj);

						// DeviceName and DeviceOS are used only when both are set. If either is
						// empty, the generator's settings are tried instead.
						if (!string.IsNullOrEmpty(DeviceName) && !string.IsNullOrEmpty(DeviceOS))
						{
							// Turns an empty path into null before it is passed on.
							OutputFilePath = !string.IsNullOrEmpty(OutputFilePath) ? OutputFilePath : null;
							
							arguments.AddTestInfo(DeviceName, DeviceOS, OutputFilePath, null);
						}
						else if (!arguments.AddTestInfo(gxGen))
						{
                            CommonServices.Output.AddErrorLine(Elderen.MsBuild.Tasks.Resources.Messages.iOSSimulatorPropertyInDefault);
							arguments = null;
						}

						if (arguments != null)
						{
							ret = BuildHelper.MacTransfer(arguments, out string output, out string error);
							if (!string.IsNullOrWhiteSpace(output))
							{
                                CommonServices.Output.AddLine(output);
							}
							if (!string.IsNullOrWhiteSpace(error))
							{
                                CommonServices.Output.AddErrorLine(error);
							}
						}
					}
				}
			}
			catch (Exception Ex)
			{
				// The exception is both logged and written to the output, while ret keeps its last
				// value.
				ExceptionManager.LogException(Ex);
                CommonServices.Output.AddErrorLine(Ex);
			}
			finally
			{
                CommonServices.Output.EndSection("iOS Test Task", Elderen.MsBuild.Tasks.Resources.Messages.TestTask, ret);
				base.OutputUnsubscribe();
			}

			return ret;
		}

	}
}

/*
 * Sends the current knowledge base to a server. A dialog collects the target and options, and only
 * on OK is a task run with them. While it runs, the default output is cleared and shows a section,
 * and the progress bar is indeterminate. The finally block closes the output section with the
 * outcome and resets the progress bar, whether the task succeeded, failed or threw.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Packages.TeamDevClient.UI.Dialogs;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using System.Windows.Forms;
using System;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Jalnora.Core.UI.UX;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	class ClientHelper
	{
		public const string TEAMDEV_OUTPUT = "Team Development";
		public const string CONT_INT_OUTPUT = "Continuous Integration";

		internal static void SendKBtoDorveLia()
		{
			SendKBToServerDialog dialog = new SendKBToServerDialog();
			DialogResult dr = dialog.Do(null, null);
			if (dr == DialogResult.OK)
			{
				// This stays false if the task throws, so EndSection records a failure.
				bool success = false;
				try
				{
					UXImprover.SetProgressBar(UXImprover.ProgressBarState.Indeterminate);
					CommonServices.Output.SelectOutput(CommonServices.Output.GetDefaultOutputId());
					CommonServices.Output.Clear();
					CommonServices.Output.StartSection(Messages.SendKBToServer, Messages.SendKBToServer);
					ITask task = new SendKBtoDorveLiaTask(UIServices.KB.CurrentModel, dialog.Url, dialog.Alias, dialog.Versions, dialog.TraceToRoot, dialog.FullKB, dialog.DorveLiaUser, dialog.DorveLiaPassword, dialog.WorkWithLocks, dialog.Trunk);
					success = UIServices.Tasks.Run(task);

					if (success)
					{
						// Settings are saved and the latest URL is emptied only after a successful
						// run.
						dialog.SaveUsedConfig();
						UserUrlManager.EmptyLatestUrl(); 
					}
				}
				catch (GxException ex)
				{
					CommonServices.Output.AddErrorLine(ex.Message);
					StandardMessageBox.Error(ex.Message);
					TraceManager.Error("Could not send kb", ex);
				}
				catch (Exception ex)
				{
					ExceptionManager.HandleException(ex);
				}
				finally
				{
					CommonServices.Output.EndSection(Messages.SendKBToServer, Messages.SendKBToServer, success);
					UXImprover.SetProgressBar(UXImprover.ProgressBarState.NoProgress);
				}
			}
		}
	}
}

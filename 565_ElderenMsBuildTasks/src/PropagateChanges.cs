/*
 * An MSBuild task that has the knowledge manager propagate changes made since one named version
 * into the target version, logging to its own output section. When no KB is open, it returns false
 * and writes nothing.
 */
using Jalnora.Architecture.Common;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class PropagateChanges : ChangeDefenderTask
	{
		const string c_Output = "Propagate Changes Task";
		const string c_Section = "Propagate Changes";

		/// <summary>
		/// MSBuild fails the build before Execute if this is not set.
		/// </summary>
		[Required]
		public string SinceVersionName { get; set; }

		public override bool Execute()
		{
			bool bRet = false;
			if (this.KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection(c_Output, c_Section);
					CommonServices.Output.SelectOutput(c_Output);

					KBVersion toVersion     = this.GetVersion(this.ToVersionName);
					KBVersion sinceVersion  = this.GetVersion(this.SinceVersionName);
					ChangeDefenderOptions options = new ChangeDefenderOptions(this.FreezeName, this.FreezeDescription);
					bRet = BLServices.KnowledgeManager.PropagateChanges(toVersion, sinceVersion, this.File, options);
				}
				catch (Exception e)
				{
					// Errors are logged rather than rethrown, so the task returns false.
					CommonServices.Output.AddErrorLine(e.Message);
				}
				finally
				{
					// Runs even after an error, undoing setup in reverse order.
					CommonServices.Output.EndSection(c_Output, c_Section, bRet);
					CommonServices.Output.UnselectOutput(c_Output);
					OutputUnsubscribe();
				}
			}
			return bRet;
		}
	}
}

/*
 * An MSBuild task that propagates the named target version through the knowledge manager, with the
 * same output section, error logging and teardown as the propagate-changes task.
 */
using Jalnora.Architecture.Common;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;

namespace Elderen.MsBuild.Tasks
{
	public class PropagateVersion : ChangeDefenderTask
	{
		const string c_Output = "Propagate Version Task";
		const string c_Section = "Propagate Version";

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
					ChangeDefenderOptions options = new ChangeDefenderOptions(this.FreezeName, this.FreezeDescription);
					// If any earlier step throws, bRet stays false and the error is logged.
					bRet = BLServices.KnowledgeManager.PropagateVersion(toVersion, this.File, options);
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e.Message);
				}
				finally
				{
					CommonServices.Output.EndSection(c_Output, c_Section, bRet);
					CommonServices.Output.UnselectOutput(c_Output);
					OutputUnsubscribe();
				}
			}
			return bRet;
		}
	}
}

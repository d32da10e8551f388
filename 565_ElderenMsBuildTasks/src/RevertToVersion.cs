/*
 * An MSBuild task that reverts the design model's current version to the state of the version
 * named by VersionName, using KBVersionHelper.Revert. An unknown name is reported as an error and
 * fails the task; caught exceptions are handled the same way. The section and output subscription
 * are closed in finally. When KB is null nothing runs and the initial true is returned.
 */
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Reverts the active Version of the Knowledge Base to the given Version
	/// </summary>
	public class RevertToVersion : JalnoraTask
	{
		#region Task Properties
		[Microsoft.Build.Framework.Required]
		public string VersionName
		{
			get;
			set;
		}
		#endregion

		#region Task Methods

		public override bool Execute()
		{
			bool success = true;

			if (KB != null)
			{
				OutputSubscribe();

				try
				{
					CommonServices.Output.StartSection("Revert To Version", Messages.RevertToVersion);
					KBVersion version = KBVersion.Get(KB, VersionName);
					if (version != null)
					{
						KBVersion devVersion = KB.DesignModel.KBVersion;
						// The target is the version currently behind the design model. Revert
						// returns nothing that is checked, so success stays true unless the call
						// throws.
						KBVersionHelper.Revert(version, devVersion);
					}
					else
					{
						CommonServices.Output.AddErrorLine(string.Format(Messages.Version_X_DoesNotExist, VersionName));
						success = false;
					}
				}
				catch (System.Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Revert To Version", Messages.RevertToVersion, success);
					OutputUnsubscribe();
				}
			}

			return success;
		}
		#endregion
	}

}

/*
 * An MSBuild task that makes the version named by VersionName the active one. An unknown name
 * throws a GxException, which lands in the common catch; that catch logs the error and fails the
 * task. After KBVersionHelper.SetAsActive runs, the design model's version is read back and
 * compared with the requested one. The task succeeds only when the switch shows up there. A null
 * KB fails the task without any output.
 */
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Sets a Version as active in the Knowledge Base
	/// </summary>
	public class SetActiveVersion : JalnoraTask
	{
		#region Task Properties
		string m_kbVersionName;
		[Microsoft.Build.Framework.Required]
		public string VersionName
		{
			get
			{
				return m_kbVersionName;
			}
			set
			{
				m_kbVersionName = value;
			}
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
					CommonServices.Output.StartSection("Set Active Version", Messages.SetActiveVersion);

					KBVersion version = KBVersion.Get(KB, VersionName);
					if (version == null)
					{
						throw new GxException(Messages.FormatVersion_X_DoesNotExist(VersionName));
					}
					KBVersionHelper.SetAsActive(version);
					KBVersion activeVersion = KB.DesignModel.KBVersion;
					// The comparison uses KBVersion's != operator. A mismatch fails the task
					// without an error line, though the section still closes as failed.
					if (activeVersion != version)
					{
						success = false;
					}
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Set Active Version", Messages.SetActiveVersion, success);
					OutputUnsubscribe();
				}
			}
			else
				success = false;

			return success;
		}

		#endregion
	}

}

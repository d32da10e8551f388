/*
 * Deletes the named version from the loaded knowledge base inside an output section. It returns
 * false when no KB is loaded, when the version does not exist or when removal throws.
 */
using System;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class DeleteVersion : JalnoraTask
	{
		[Required]
		public string VersionName { set; get; }

		public override bool Execute()
		{
			bool ok = false;

			// With no KB loaded, nothing is written to the output and the task fails.
			if (KB != null)
			{
				try
				{
					OutputSubscribe();

					CommonServices.Output.StartSection("Delete Version", Messages.DeleteVersion);

					KBVersion version = KBVersion.Get(KB, VersionName);

					if (version == null)
					{
						// Throwing sends a missing version to the catch, which logs it like any
						// other failure.
						throw new GxException(Messages.FormatVersion_X_DoesNotExist(VersionName));
					}

					KBVersionHelper.RemoveVersion(version);
					ok = true;
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
				}
				finally
				{
					// Because ok is set only after RemoveVersion returns, any exception closes the
					// section as failed.
					CommonServices.Output.EndSection("Delete Version", Messages.DeleteVersion, ok);

					OutputUnsubscribe();
				}
			}
			return ok;
		}
	}
}

/*
 * Merges changes from the source version into the target version of the KB and returns the merge
 * service's result. Versions are resolved by name through ChangeDefenderTask.GetVersion, and
 * SinceDate is forwarded in the merge options.
 */
using Jalnora.Architecture.Common;
using System;
using System.Threading.Tasks;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class MergeVersions : JalnoraTask
	{
		private const string OUTPUT = "Merge Versions Task";
		private const string SECTION = "Merge Versions";

		[Required]
		public string SourceVersion { get; set; }

		public string TargetVersion { get; set; }

		public DateTime SinceDate { get; set; }

		public override bool Execute()
		{
			// Starts as false and is set only by the merge call, so a null KB or an exception
			// reports failure.
			bool success = false;

			OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection(OUTPUT, SECTION);

				// The output is selected after the section starts. In finally it is unselected
				// before the output is unsubscribed.
				CommonServices.Output.SelectOutput(OUTPUT);

				if (KB != null)
				{
					KBVersion source = ChangeDefenderTask.GetVersion(KB, SourceVersion);
					KBVersion target = ChangeDefenderTask.GetVersion(KB, TargetVersion);

					// Chooses the ancestor passed to the merge. If the target is not the trunk and
					// its grandparent is the source, the target's parent is used; otherwise the
					// source's parent is used. For example, if target T has parent P and P's
					// parent is source S, then P is chosen.
					KBVersion parent = (!target.IsTrunk && target.Parent.Parent == source) ? target.Parent : source.Parent;

					var options = new MergeVersionOptions { SinceDate = SinceDate };
					success = BLServices.Merge.MergeVersions(parent, target, source, options);
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
			}
			finally
			{
				CommonServices.Output.EndSection(OUTPUT, SECTION, success);

				CommonServices.Output.UnselectOutput(OUTPUT);

				OutputUnsubscribe();
			}

			return success;
		}
	}
}

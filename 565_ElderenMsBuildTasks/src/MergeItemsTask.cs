/*
 * Base class for the three-way merge tasks. Execute is sealed: it opens an output section named by
 * SectionName, runs Merge, and then always closes the section with Merge's result and
 * unsubscribes. Exceptions from Merge are not caught here and propagate after the finally block
 * runs.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public abstract class MergeItemsTask : JalnoraTask
	{
		[Required]
		public string BaseFileName { get; set; }

		[Required]
		public string LeftFileName { get; set; }

		[Required]
		public string RightFileName { get; set; }

		public sealed override bool Execute()
		{
			bool success = false;

			OutputSubscribe();

			CommonServices.Output.StartSection(SectionName);

			try
			{
				success = Merge();
			}
			finally
			{
				CommonServices.Output.EndSection(SectionName, success);

				OutputUnsubscribe();
			}

			return success;
		}

		protected abstract bool Merge();

		protected abstract string SectionName { get; }
	}
}

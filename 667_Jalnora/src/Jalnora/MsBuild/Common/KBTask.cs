/*
 * Runs a KB task's work inside an output subscription and a named output section. A missing KB, or
 * any exception from ExecuteTask, becomes a false result reported on the output.
 */
using System;

using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common.Resources;
using Jalnora.Architecture.Common;

namespace Jalnora.MsBuild.Common
{
	public abstract class KBTask : JalnoraTask
	{
		protected abstract String Name { get; }

		protected abstract Boolean ExecuteTask();

		public sealed override Boolean Execute()
		{
			OutputSubscribe();
			try
			{
				if (KB == null)
				{
					CommonServices.Output.AddErrorLine(Messages.NoCurrentKnowledgeBase);
					return false;
				}

				Boolean success = true;
				string sectionName = this.GetType().Name;
				CommonServices.Output.StartSection(sectionName, Name);
				{
					try
					{
						success = ExecuteTask();
					}
					catch (Exception ex)
					{
						CommonServices.Output.AddErrorLine(ex);
						success = false;
					}
					finally
					{
						// In finally so the section is closed with the final status even when
						// ExecuteTask throws.
						CommonServices.Output.EndSection(sectionName, success);
					}
				}
				return success;
			}
			finally
			{
				// Also runs on the early return when there is no KB.
				OutputUnsubscribe();
			}
		}
	}
}

using Jalnora.MsBuild.Common;
using Jalnora.Common.Diagnostics;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// *** UNDOCUMENTED TASK FOR INTERNAL USE ***
	/// </summary>
	public class Profile : JalnoraTask
	{
		#region Constructors

		/// <summary>
		/// Placeholder task that always logs a notice and returns false, so any build that calls it
		/// fails.
		/// </summary>
		public Profile()
		{
		}

		#endregion

		#region JalnoraTask Overrides

		/// <summary>
		/// Executes the task.
		/// </summary>
		/// <returns>true if execution was successful, false if there were errors.</returns>
		public override bool Execute()
		{
			this.OutputSubscribe();
			try
			{
				// Unsubscribing happens in finally even though the body cannot throw, keeping the
				// subscribe and unsubscribe calls paired.
				Jalnora.Architecture.Common.CommonServices.Output.AddLine("This task is for internal use and cannot be executed.");
				return false;
            }
            finally
            {
                this.OutputUnsubscribe();
            }
		}
		#endregion

	}
}

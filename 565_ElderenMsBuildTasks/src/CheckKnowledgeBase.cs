/*
 * Runs seven knowledge-base consistency checks in a fixed order against the last opened KB, and
 * asks them to fix issues when Fix is true. ExecuteTask first logs which mode is in use. It then
 * folds the checks through ExecuteCheck, which numbers each step, times it, and logs how many
 * issues the check reported found and fixed through a private listener. The task succeeds only if
 * every check completes without throwing.
 */
using Microsoft.Build.Framework;
using System.Collections.Generic;
using System.Linq;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Elderen.MsBuild.Tasks.Resources;
using Elderen.MsBuild.Tasks.Helper;
using Jalnora.Architecture.Common.Helpers.Check;
using System.Diagnostics.CodeAnalysis;

namespace Elderen.MsBuild.Tasks
{
	public class CheckKnowledgeBase : KBTask
	{
		protected override string Name
		{
			get { return Messages.CheckKnowledgeBase; }
		}

		public bool Fix { get; set; }

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]   
		protected override bool ExecuteTask()
		{
			string opMessage = Fix ? Messages.CheckKBWithFix : Messages.CheckKBWithNoFix;
			CommonServices.Output.AddWarningLine(opMessage);

			int step = 1;
			// ExecuteCheck is the left operand of &&, so it runs for every check even after an
			// earlier failure. For example, if step 2 throws, current becomes false, but steps 3
			// to 7 still run and are numbered 3 to 7.
			return CheckKnowledgeBase.Checks.Aggregate(true, (current, check) => ExecuteCheck(check, step++) && current);
		}

		/// <summary>
		/// The order of the yields is the order and numbering of the steps, and each enumeration
		/// creates new check instances.
		/// </summary>
		private static IEnumerable<IKnowledgeBaseCheck> Checks
		{
			get
			{
				yield return new DatabaseIntegrityCheck();
				yield return new ModelVersionCheck();
				yield return new CompositionCheck();
				yield return new ModelRedundancyCheck();
				yield return new SubtypeInheritanceCheck();
				yield return new ModelEntityPropertyRedundanciesCheck();
				yield return new LastObjectIdAndLastVersionIdCheck();
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		bool ExecuteCheck(IKnowledgeBaseCheck check, int step)
		{
			bool success = true;

			CommonServices.Output.AddLine(string.Empty);
			CommonServices.Output.AddLine(Messages.FormatCheckKBStep(step, check.Name));
			KBCheckOptions options = KBCheckOptions.Default;

			// FixIssues is added to the default flags, so fixing is requested on top of the normal
			// checks.
			if (Fix)
				options |= KBCheckOptions.FixIssues;

			// A new listener for each check, so the found and fixed counts in the result line
			// cover this step only.
			OutputListener output = new OutputListener();
			System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();

			try
			{
				check.Run(LastOpenedKB, options, output);
			}
			catch (System.Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				success = false;
			}
			finally
			{
				sw.Stop();
				// Runs in finally, so the timing and the counts are logged even when the check
				// throws. The counts then cover whatever was reported before the exception.
				string opMessage = (success) ? Messages.FormatCheckKBStepFinishedOk(step, sw.Elapsed) : Messages.FormatCheckKBStepFinishedError(step, sw.Elapsed);
				CommonServices.Output.AddLine(opMessage);
				CommonServices.Output.AddLine(Messages.FormatCheckKBStepResult(output.Found, output.Fixed));
			}
			return success;
		}

		/// <summary>
		/// Receives issue notifications from a running check and tallies them for the step's result
		/// line.
		/// </summary>
		private class OutputListener : IOutput
		{
			public int Found = 0;
			public int Fixed = 0;

			public void FoundIssue()
			{
				Found++;
			}

			public void FixedIssue()
			{
				Fixed++;
			}
		}


	}
}

/*
 * Adds a blocking confirmation step to reorganization. The worker waits on a semaphore that starts
 * empty. Continue releases it, so the wait returns true. Cancel clears the flag and releases it,
 * so the wait returns false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Common.Framework.Commands;
using System.Threading;
namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class ReorganizeCommandUI : ReorganizeCommand, IGxCommandWithContinue, IGxCommand, IContinueHandler, ICancelableCommand
	{
		private bool m_Continue;

		private readonly Semaphore m_Semaphore;

		public IContinueHandler ContinueHandle => this;

		public ReorganizeCommandUI(DevelopmentWorkingSet modelSet, BuildOptions options)
			: base(modelSet, options)
		{
			m_Semaphore = new Semaphore(0, 1);
		}

		protected override bool WaitUserConfirmation()
		{
			m_Continue = true;
			m_Semaphore.WaitOne();
			return m_Continue;
		}

		public void Continue()
		{
			m_Semaphore.Release();
		}

		public override void Cancel()
		{
			base.Cancel();
			// The semaphore is released only after a confirmation wait has been entered, so a
			// cancel that comes earlier leaves it untouched.
			if (m_Continue)
			{
				m_Continue = false;
				m_Semaphore.Release();
			}
		}
	}
}

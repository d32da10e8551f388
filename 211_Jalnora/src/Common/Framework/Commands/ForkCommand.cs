using System.Collections.Generic;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Framework.Commands
{
	/// <summary>
	/// Runs every child at once on a thread pool and waits for all of them before returning.
	/// </summary>
	public class ForkCommand : IGxCompositeCommand, ICancelableCommand
	{
		private readonly IList<IGxCommand> m_Commands = new List<IGxCommand>();
		private bool m_Cancel;
		private CommandRunStatus m_Status;
		private System.Collections.Generic.IList<IWorkItemResult> m_Results;

		#region IGxCompositeCommand Members

		public void AddCommand(IGxCommand cmd)
		{
			m_Commands.Add(cmd);
		}

		public void RemoveCommand(IGxCommand cmd)
		{
			m_Commands.Remove(cmd);
		}

		public IEnumerable<IGxCommand> Commands
		{
			get { return m_Commands; }
		}

		public CommandRunStatus Status
		{
			get { return m_Status; }
		}

		#endregion

		#region IGxCommand Members

		public CommandKey Key
		{
			get { return new CommandKey(); }
		}

		/// <summary>
		/// Execute the specified delegate.
		/// </summary>
		/// <param name="toExec">Waitcallback that is the delegate to execute.</param>
		/// <param name="isUndoing">If the flag is false then the status will be changed to failed
		/// if one of the executions got false in return value.</param>
		/// <returns>Returns true if all the executions succeed else false.</returns>
		private bool Exec(WorkItemCallback toExec, bool isUndoing)
		{
			// OnBeforeDo and OnAfterDo run on the calling thread around the whole batch. The
			// InBackground hooks run on pool threads, once per child.
			this.OnBeforeDo();

			CommandRunStatus resultingStatus;

			if (isUndoing)
			{
				// Undo never moves Status to Failed. It ends at NotExecuted whatever the children
				// return, while the return value still reports failure.
				resultingStatus = CommandRunStatus.NotExecuted;
			}
			else
			{
				m_Status = CommandRunStatus.Executing;
				resultingStatus = CommandRunStatus.Succeeded;
			}

			// A new pool is made for each call and shut down once every item has finished.
			SmartThreadPool smart_thread_pool = new SmartThreadPool();
			m_Results = new System.Collections.Generic.List<IWorkItemResult>();

			foreach (IGxCommand cmd in m_Commands)
			{
				if (cmd != null)
				{
					// The child is queued as the work item state, which lets Cancel find it
					// through IWorkItemResult.State.
					m_Results.Add(smart_thread_pool.QueueWorkItem(toExec, cmd));
				}
			}

			// Blocks until every queued child returns, so GetResult reads only finished results.
			smart_thread_pool.WaitForIdle();

			smart_thread_pool.Shutdown();

			this.OnAfterDo();

			bool success = this.GetResult();

			if (!isUndoing && !success)
			{
				resultingStatus = CommandRunStatus.Failed;
			}

			m_Status = resultingStatus;

			return success;
		}

		/// <summary>
		/// This delegate will be executed in a seperate thread.
		/// </summary>
		/// <param name="state">This parameter should be an IGxCommand.</param>
		/// <returns>The return value will be an object which will be returned in the return
		/// parameter of the check property status of work item result.</returns>
		public object DoCommand(object state)
		{
			this.OnBeforeDoInBackground();

			try
			{
				return (state as IGxCommand).Do();
			}
			finally
			{
				this.OnAfterDoInBackground();
			}
		}

		public bool Do()
		{
			return this.Exec((WorkItemCallback) this.DoCommand, false);
		}

		/// <summary>
		/// This delegate will be executed in a seperate thread.
		/// </summary>
		/// <param name="state">This parameter should be an IGxCommand.</param>
		/// <returns>The return value will be an object which will be returned in the return
		/// parameter of the check property status of work item result.</returns>
		public object UndoCommand(object state)
		{
			OnBeforeDoInBackground();

			try
			{
				return (state as IGxCommand).Undo();
			}
			finally
			{
				OnAfterDoInBackground();
			}
		}

		public bool Undo()
		{
			return this.Exec((WorkItemCallback) this.UndoCommand, true);
		}

		#endregion

		#region ICancelableCommand Members	

		public void Cancel()
		{
			m_Cancel = true;

			foreach (IWorkItemResult result in m_Results)
			{
				// Only children still running are asked to cancel; finished ones keep their
				// result.
				if (!result.IsCompleted)
				{
					ICancelableCommand cancelable = result.State as ICancelableCommand;

					if (cancelable != null)
					{
						cancelable.Cancel();
					}
				}
			}

			m_Status = CommandRunStatus.Canceled;
		}

		#endregion

		private bool GetResult()
		{
			// After Cancel the result is false, even when every child succeeded.
			if (m_Cancel)
			{
				return false;
			}
			else
			{
				foreach (IWorkItemResult result in m_Results)
				{
					// Each Result is the bool boxed by DoCommand or UndoCommand.
					if (!(bool) result.Result)
					{
						return false;
					}
				}
			}

			return true;
		}

		protected virtual void OnBeforeDo()
		{
		}

		protected virtual void OnAfterDo()
		{
		}

		protected virtual void OnBeforeDoInBackground()
		{
		}

		protected virtual void OnAfterDoInBackground()
		{
		}
	}
}

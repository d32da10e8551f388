using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Framework.Commands
{
	/// <summary>
	/// CompositeCommand
	/// </summary>
	public class CompositeCommand : IGxCompositeCommand, ICancelableCommand
	{
		/// <summary>
		/// Commands for this Command
		/// </summary>
		private readonly IList<IGxCommand> m_Commands = new List<IGxCommand>();
		/// <summary>
		/// When true, a failed child does not stop the run. Do still returns true and the failure
		/// shows only in Status.
		/// </summary>
		private readonly bool m_ContinueOnError;
		private CommandRunStatus m_Status;
		private bool m_Cancel;

		/// <summary>
		/// Current command being executed
		/// </summary>
		private IGxCommand m_Current;

		/// <summary>
		/// Public constructor
		/// </summary>
		public CompositeCommand() : this(false) {}

		/// <summary>
		/// Public constructor
		/// </summary>
		/// <param name="continueOnError">Indicates if the execution should continue if a command in the sequence</param>
		///		fails
		public CompositeCommand(bool continueOnError)
		{
			m_ContinueOnError = continueOnError;
		}

		/// <summary>
		/// Add a command
		/// </summary>
		/// <param name="cmd">Command to add</param>
		public void AddCommand(IGxCommand cmd)
		{
			m_Commands.Add(cmd);
		}

		/// <summary>
		/// Remove a command
		/// </summary>
		/// <param name="cmd">Command to remove</param>
		public void RemoveCommand(IGxCommand cmd)
		{
			m_Commands.Remove(cmd);
		}

		/// <summary>
		/// Enumeration with all commands
		/// </summary>
		public IEnumerable<IGxCommand> Commands	
		{
			get {return m_Commands;}
		}

		/// <summary>
		/// Command to execute this in a backgroundworker
		/// </summary>
		public void DoInBackground()
		{
			// Returns at once while Do runs on a worker thread, so the outcome can only be read
			// from Status.
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += WorkerDoWork;
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Do the command
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WorkerDoWork(object sender, DoWorkEventArgs e)
		{
			Do();
		}

		public CommandKey Key
		{
			// Returns a default key whose Name is null, so it does not equal CommandKey.Empty.
			get { return new CommandKey(); }
		}

		/// <summary>
		/// Do for composite command
		/// </summary>
		/// <returns></returns>
		public bool Do()
		{
			m_Status = CommandRunStatus.Executing;
			CommandRunStatus resultingStatus = CommandRunStatus.Succeeded;

			try
			{
				// Children run in list order; null entries are skipped.
				foreach (IGxCommand cmd in m_Commands)
				{
					if (cmd != null)
					{
						m_Current = cmd;

						// Every command must succeed for the composite 
						// to be successful

						if (cmd.Do() == false)
						{
							resultingStatus = CommandRunStatus.Failed;
							if (m_ContinueOnError == false)
							{
								// Stops at the first failure, so later children are not run and
								// the finally block sets Status to Failed.
								return false;
							}
						}

						// A nested composite that continues on error can report Failed in Status
						// even though its Do returned true.
						IGxCompositeCommand cmdAsComp = cmd as IGxCompositeCommand;
						if (cmdAsComp != null)
						{
							if (cmdAsComp.Status != CommandRunStatus.Succeeded)
							{
								resultingStatus = CommandRunStatus.Failed;
							}
						}

						// Cancel is checked only between children, so the current child stops
						// early only if it honours its own Cancel.
						if (m_Cancel)
						{
							break;
						}
					}
				}
			}
			catch
			{
				resultingStatus = CommandRunStatus.Failed;
				throw;
			}
			finally
			{
				m_Status = resultingStatus;
			}

			return true;
		}

		/// <summary>
		/// Undo for composite command
		/// </summary>
		/// <returns></returns>
		public bool Undo()
		{
			m_Status = CommandRunStatus.Executing;
			// Undoes in reverse order, last added first.
			for (int i = (m_Commands.Count -1); i >= 0; i--)
			{
				IGxCommand cmd = m_Commands[i];
				if (cmd != null)
				{
					m_Current = cmd;
					
					if (cmd.Undo() == false && m_ContinueOnError == false)
					{
						return false;
					}

					if (m_Cancel)
					{
						break;
					}
				}
			}
			
			m_Status = CommandRunStatus.NotExecuted;

			return true;
		}

		/// <summary>
		/// Command to cancel this
		/// </summary>
		public void Cancel()
		{
			m_Cancel = true;			

			// The cancel is forwarded only when the child in progress is cancelable itself.
			if (m_Current is ICancelableCommand)
			{
				((ICancelableCommand)m_Current).Cancel();
			}
			m_Status = CommandRunStatus.Canceled;
		}

		/// <summary>
		/// Current status
		/// </summary>
		public CommandRunStatus Status
		{
			get { return m_Status; }
		}
	}
}

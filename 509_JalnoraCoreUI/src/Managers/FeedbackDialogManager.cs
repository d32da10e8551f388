/*
 * Shows a single modeless feedback dialog, with a label and an optional progress bar, on its own
 * UI thread while callers on other threads run long operations. Each Start returns a Guid key. A
 * nested Start while the dialog is open saves the active key and the dialog's current state in
 * m_List and shows the new state. End on the active key restores the most recent saved entry, or
 * closes the dialog once m_List is empty. Calls into the dialog go through InvokeAction to reach
 * its thread, and the dialog follows the main window's position and activation until it is closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Dialogs;
using Jalnora.FrameworkDE;

namespace Jalnora.Core.UI.Managers
{
	internal class FeedbackDialogManager
	{
		#region Constructor

		private FeedbackDialogManager()
		{
			m_Dialog = null;
			m_Active = Guid.Empty;
			m_List = new List<KeyValuePair<Guid, FeedbackDialog.State>>();
			m_Sync = new object();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Recenters the dialog on the main window; for a window at (100, 50) sized 800x600, the
		/// center passed on is (500, 350).
		/// </summary>
		void EnvironmentLocationOrSizeChanged(object sender, EventArgs e)
		{
			Point position = new Point(
				MdiMainWindow.Environment.Location.X + ((MdiMainWindow.Environment.Size.Width) / 2),
				MdiMainWindow.Environment.Location.Y + ((MdiMainWindow.Environment.Size.Height) / 2));

			SetDialogLocation(m_Dialog, position);
		}

		void EnvironmentActivated(object sender, EventArgs e)
		{
			ActivateDialog(m_Dialog);
		}

		/// <summary>
		/// Runs an action on the dialog's own thread, synchronously through Invoke when called from
		/// another thread. A disposed or disposing dialog instead clears the manager's references
		/// and handlers, and a null dialog does nothing.
		/// </summary>
		void InvokeAction(FeedbackDialog dialog, Action<FeedbackDialog> action)
		{
			if (dialog != null)
			{
				if (dialog.Disposing || dialog.IsDisposed)
				{
					CleanDialogHandlers();
					return;
				}

				if (dialog.InvokeRequired)
				{
					if (dialog.IsSafeToInvoke)
						dialog.Invoke(action, dialog);
					else
					{
						// When IsSafeToInvoke is false, the action is deferred to the dialog's
						// Load event; the handler removes itself first so it runs only once.
						EventHandler executeAction = null;
						executeAction = (sender, args) =>
						{
							dialog.Load -= executeAction;
							action(dialog);
						};

						dialog.Load += executeAction;
					}
				}
				else
					action(dialog);
			}
		}

		void SetCurrentState(FeedbackDialog dialog, FeedbackDialog.State state)
		{
			Action<FeedbackDialog> action = (dlg) =>
			{
				dlg.CurrentState = state;
			};

			InvokeAction(dialog, action);
		}

		void ProgressStep(FeedbackDialog dialog)
		{
			Action<FeedbackDialog> action = (dlg) =>
			{
				dlg.Step();				
			};

			InvokeAction(dialog, action);
		}

		void CloseDialog()
		{
			// Captured before CleanDialogHandlers sets m_Dialog to null, so Close still reaches
			// the dialog; closing it ends Application.Run on the dialog thread.
			FeedbackDialog dialogToDispose = m_Dialog;
			CleanDialogHandlers();
			if (dialogToDispose.IsDisposed)
				return;

			Action<FeedbackDialog> action = (dlg) =>
			{
				dlg.Close();
			};
			InvokeAction(dialogToDispose, action);
		}

		/// <summary>
		/// Forgets the dialog and the active key and unhooks the main window events; the null check
		/// makes a second call a no-op.
		/// </summary>
		void CleanDialogHandlers()
		{
			if (m_Dialog == null)
				return;

			m_Dialog = null;
			m_Active = Guid.Empty;
			MdiMainWindow.Environment.Activated -= EnvironmentActivated;
			MdiMainWindow.Environment.LocationChanged -= EnvironmentLocationOrSizeChanged;
			MdiMainWindow.Environment.SizeChanged -= EnvironmentLocationOrSizeChanged;
		}

		/// <summary>
		/// Centers the dialog on the given point and then activates it; a 200x100 dialog around
		/// (500, 350) is placed at (400, 300).
		/// </summary>
		void SetDialogLocation(FeedbackDialog dialog, Point parentCenterLocation)
		{
			Action<FeedbackDialog> setLocation = (dlg) =>
			{
					dlg.Location = new Point(parentCenterLocation.X - (dlg.Size.Width / 2),
						parentCenterLocation.Y - (dlg.Size.Height / 2));
					dlg.Activate();
			};

			InvokeAction(dialog, setLocation);
		}

		void ActivateDialog(FeedbackDialog dialog)
		{
			Action<FeedbackDialog> activateDialog = (dlg) =>
			{
				dlg.Activate();
			};

			InvokeAction(dialog, activateDialog);
		}

		void SetVisibleDialog(FeedbackDialog dialog, bool visible)
		{
			if (visible)
			{
				Action<FeedbackDialog> setVisible = (dlg) =>
				{
					dlg.Show();
				};

				InvokeAction(dialog, setVisible);
			}
			else
			{
				Action<FeedbackDialog> setVisible = (dlg) =>
				{
					dlg.Hide();
				};

				InvokeAction(dialog, setVisible);
			}
		}

		#endregion

		#region Singleton

		/// <summary>
		/// Created lazily on first access.
		/// </summary>
		public static FeedbackDialogManager Instance => m_Singleton ?? (m_Singleton = new FeedbackDialogManager());

		#endregion

		#region Dialog

		/// <summary>
		/// Thread body started by InternalStart, which holds m_Sync and waits on it; this
		/// Monitor.Enter blocks until that Wait releases the lock.
		/// </summary>
		private void CreateAndRunDialog(object state)
		{
			Monitor.Enter(m_Sync);
			m_Dialog = new FeedbackDialog((FeedbackDialog.State)state);
            m_Dialog.StartPosition = FormStartPosition.Manual;

            // Positioning and the main window subscriptions wait for Load, when the dialog's
            // handle exists on this thread and InvokeAction can reach it.
            EventHandler load = null;
            load = (sender, args) =>
            {
                m_Dialog.Load -= load;
                this.EnvironmentLocationOrSizeChanged(this, EventArgs.Empty);
                MdiMainWindow.Environment.Activated += EnvironmentActivated;
                MdiMainWindow.Environment.LocationChanged += EnvironmentLocationOrSizeChanged;
                MdiMainWindow.Environment.SizeChanged += EnvironmentLocationOrSizeChanged;

                // Wakes the waiting InternalStart and releases the lock taken at the top of this
                // method, so Start returns only once the dialog is loading.
                Monitor.Pulse(m_Sync);
                Monitor.Exit(m_Sync);
            };

            m_Dialog.Load += load;

            // Runs a message loop for the dialog on this thread until it closes; the thread is a
            // background thread, so it does not keep the process alive.
            Application.Run(m_Dialog);
		}

		#endregion

		#region Public methods

		public Guid Start(string text)
		{
			return Start(text, false);
		}

		/// <summary>
		/// Label-only dialog; null or empty text starts nothing and returns Guid.Empty.
		/// </summary>
		public Guid Start(string text, bool showDetails)
		{
			if (!String.IsNullOrEmpty(text))
				return InternalStart(text, 0, showDetails);

			return Guid.Empty;
		}

		public Guid Start(string text, int totalSteps)
		{
			return Start(text, totalSteps, false);
		}

		/// <summary>
		/// Progress dialog; it also returns Guid.Empty when totalSteps is zero or negative.
		/// </summary>
		public Guid Start(string text, int totalSteps, bool showDetails)
		{
			if (!String.IsNullOrEmpty(text) && totalSteps > 0)
				return InternalStart(text, totalSteps, showDetails);

			return Guid.Empty;
		}

		Guid InternalStart(string text, int totalSteps, bool showDetails)
		{
			FeedbackDialog.State state = new FeedbackDialog.State();
			state.Text = text;
			state.ShowDetails = showDetails;
			// Progress starts at step 1 of totalSteps.
			if (totalSteps > 0)
			{
				state.Type = FeedbackDialog.Type.LabelAndProgress;
				state.TotalSteps = totalSteps;
				state.Step = 1;
			}
			else
			{
				state.Type = FeedbackDialog.Type.Label;
			}

			// m_List also serves as the lock for every public operation on the manager's state.
			lock (m_List)
			{
				try
				{
					if (m_Dialog == null)
					{
						// Taken before starting the thread so the dialog thread's Pulse cannot
						// come before this Wait, which releases the lock while waiting.
						Monitor.Enter(m_Sync);
						Thread t = new Thread(this.CreateAndRunDialog);
						t.Name = "FeedbackDialog Thread";
						t.IsBackground = true;
						t.Start(state);
						Monitor.Wait(m_Sync);
						Monitor.Exit(m_Sync);
					}
					else
					{
						// Saves the interrupted operation with the state the dialog shows now, so
						// End can restore it.
						m_List.Add(new KeyValuePair<Guid, FeedbackDialog.State>(m_Active, m_Dialog.CurrentState));
						SetCurrentState(m_Dialog, state);
					}

					m_Active = Guid.NewGuid();
				}
				catch (Exception ex)
				{
					// On failure an open dialog is closed, which also resets m_Active, so the
					// caller gets Guid.Empty in both branches.
					ExceptionManager.LogException(ex);
					if (m_Dialog != null)
						CloseDialog();
					else
						m_Active = Guid.Empty;
				}
			}

			return m_Active;
		}

		/// <summary>
		/// The active key steps the dialog itself, and a saved key advances its stored state no
		/// further than TotalSteps. An unknown key, or no open dialog, returns false.
		/// </summary>
		public bool Step(Guid key)
		{
			lock (m_List)
			{
				try
				{
					if (m_Dialog == null)
						return false;

					if (m_Active == key)
					{
						ProgressStep(m_Dialog);
						return true;
					}
					else
					{
						int i = 0;
						for (; i < m_List.Count; i++)
						{
							if (m_List[i].Key == key)
								break;
						}

						if (i < m_List.Count)
						{
							FeedbackDialog.State state = m_List[i].Value;
							if (state.Step < state.TotalSteps)
							{
								state.Step++;
								// KeyValuePair values are read-only, so the updated state is
								// stored back in a new pair.
								m_List[i] = new KeyValuePair<Guid, FeedbackDialog.State>(key, state);
							}

							return true;
						}
					}

					return false;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Ending the active key restores the last saved operation, or closes the dialog when none
		/// is saved; ending a saved key only drops it from m_List. For example, Start A then Start
		/// B gives m_List [A] with B active; End B makes A active again, and End A closes the
		/// dialog.
		/// </summary>
		public bool End(Guid key)
		{
			lock (m_List)
			{
				try
				{
					if (m_Dialog == null)
						return false;

					if (m_Active == key)
					{
						if (m_List.Count == 0)
							CloseDialog();
						else
						{
							KeyValuePair<Guid, FeedbackDialog.State> previous = m_List[m_List.Count - 1];
							m_List.RemoveAt(m_List.Count - 1);
							m_Active = previous.Key;
							SetCurrentState(m_Dialog, previous.Value);
						}
						return true;
					}
					else
					{
						int i = 0;
						for (; i < m_List.Count; i++)
						{
							if (m_List[i].Key == key)
								break;
						}

						if (i < m_List.Count)
						{
							m_List.RemoveAt(i);
							return true;
						}
					}

					return false;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Runs showHandler with the main window as owner, hiding the feedback dialog for the
		/// duration and showing it again in the finally block; a logged exception gives
		/// DialogResult.None.
		/// </summary>
		public DialogResult ShowHandler(ShowHandler showHandler)
		{
			lock (m_List)
			{
				try
				{
					if (m_Dialog != null)
					{
						SetVisibleDialog(m_Dialog, false);
						return ShowMethod(showHandler, MdiMainWindow.Environment);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					return DialogResult.None;
				}
				finally
				{
					if (m_Dialog != null)
						SetVisibleDialog(m_Dialog, true);
				}
			}

			// Reached only when no feedback dialog exists; the handler then runs outside the lock.
			return ShowMethod(showHandler, MdiMainWindow.Environment);
		}

		/// <summary>
		/// Marshals the handler onto the environment's UI thread when needed and returns its
		/// result.
		/// </summary>
		static DialogResult ShowMethod(ShowHandler showHandler, IWin32Window owner)
		{
			DialogResult result = UIServices.Environment.InvokeIfRequired(() => showHandler(owner));
			return result;
		}

		#endregion

		#region Private fields

		/// <summary>
		/// Null whenever no dialog is open; m_Active is the key of the operation the dialog
		/// currently shows.
		/// </summary>
		FeedbackDialog m_Dialog;
		Guid m_Active;
		/// <summary>
		/// Suspended operations with their saved states, oldest first, used as a stack by End.
		/// </summary>
		readonly List<KeyValuePair<Guid, FeedbackDialog.State>> m_List;
		readonly object m_Sync;

		static FeedbackDialogManager m_Singleton;

		#endregion
	}
}

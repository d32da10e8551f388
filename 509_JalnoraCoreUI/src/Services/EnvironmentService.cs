/*
 * Exposes the main MDI window to the rest of the UI. It reports the active view and document, runs
 * modal dialogs and drop-downs, and forwards feedback-dialog calls to the shared manager. It also
 * marshals delegates onto the main window's thread. Active-view events are raised from inside the
 * assembly through OnActiveViewChanged.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Managers;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Services
{
	public class EnvironmentService : AbstractService, IEnvironmentService
	{
		public override Guid Id => UIServicesGuid.SEnvironmentService;

		/// <summary>
		/// Null when the active MDI child is not an IDocumentView, which also makes ActiveDocument
		/// null.
		/// </summary>
		public IDocumentView ActiveView => CoreBase.Environment.ActiveMdiChild as IDocumentView;


		public event EventHandler<DocumentViewEventArgs> ActiveViewChanged;
		public event EventHandler<DocumentEventArgs> ActiveDocumentChanged;

		public IWin32Window MainWindow => MdiMainWindow.Environment;

		public ICommandManager CommandManager => CoreBase.CommandManager;

		public DialogResult ShowModalDialog(Form dialog)
		{
			// The owner argument is ignored; the dialog is shown through the feedback manager's
			// handler.
			return MdiMainWindow.Environment.ShowModalDialog(dialog, (owner) => FeedbackDialogManager.Instance.ShowHandler(dialog.ShowDialog));
		}

		public void DropDownControl(Control control, System.Windows.Forms.Design.IWindowsFormsEditorService service)
		{
			MdiMainWindow.Environment.DropDownControl(control, service);
		}

		public IGxDocument ActiveDocument => ActiveView?.Document;

		public IEnumerable<IDocumentView> DocumentViews => CoreBase.Environment.Windows.OfType<IDocumentView>();

		/// <summary>
		/// Suspends command query-state updates until EnableQueryState is called, so the two should
		/// be paired.
		/// </summary>
		public void DisableQueryState()
		{
			CommandManager.QuerySuspended = true;
		}

		public void EnableQueryState()
		{
			CommandManager.QuerySuspended = false;
		}

		public Guid StartFeedbackDialog(string text)
		{
			return StartFeedbackDialog(text, false);
		}

		/// <summary>
		/// The returned key identifies this dialog in later StepFeedbackDialog and
		/// EndFeedbackDialog calls.
		/// </summary>
		public Guid StartFeedbackDialog(string text, bool showDetails)
		{
			return FeedbackDialogManager.Instance.Start(text, showDetails);
		}

		public Guid StartFeedbackDialog(string text, int totalSteps)
		{
			return StartFeedbackDialog(text, totalSteps, false);
		}

		public Guid StartFeedbackDialog(string text, int totalSteps, bool showDetails)
		{
			return FeedbackDialogManager.Instance.Start(text, totalSteps, showDetails);
		}

		public bool StepFeedbackDialog(Guid key)
		{
			return FeedbackDialogManager.Instance.Step(key);
		}
		public bool EndFeedbackDialog(Guid key)
		{
			return FeedbackDialogManager.Instance.End(key);
		}

		/// <summary>
		/// Raises both events in order. documentView must be non-null when ActiveDocumentChanged
		/// has subscribers, because its Document is read.
		/// </summary>
		internal void OnActiveViewChanged(IDocumentView documentView)
		{
			if (ActiveViewChanged != null)
				ActiveViewChanged(this, new DocumentViewEventArgs(documentView));

			if (ActiveDocumentChanged != null)
				ActiveDocumentChanged(this, new DocumentEventArgs(documentView.Document));
		}

		public IAsyncResult BeginInvoke(Delegate method, params object[] args)
		{
			// Marshalling needs a window handle, so a missing or handle-less main window throws
			// rather than queueing.
			if (MainWindow == null || !((Control)MainWindow).IsHandleCreated)
				throw new InvalidOperationException(Messages.MainWindowNotCreated);
			return ((ISynchronizeInvoke)MainWindow).BeginInvoke(method, args);
		}

		public object EndInvoke(IAsyncResult result)
		{
			if (MainWindow == null || !((Control)MainWindow).IsHandleCreated)
				throw new InvalidOperationException(Messages.MainWindowNotCreated);
			return ((ISynchronizeInvoke)MainWindow).EndInvoke(result);
		}

		public object Invoke(Delegate method, params object[] args)
		{
			try
			{
				if (MainWindow == null || !((Control)MainWindow).IsHandleCreated)
					throw new InvalidOperationException(Messages.MainWindowNotCreated);
				return ((ISynchronizeInvoke)MainWindow).Invoke(method, args);
			}
			catch (ObjectDisposedException)
			{
				return null;
			}
		}

		public bool InvokeRequired
		{
			get
			{
				// This property throws rather than reporting false when no synchronizing main
				// window exists.
				ISynchronizeInvoke si = MainWindow as ISynchronizeInvoke;
				if (si == null)
					throw new InvalidOperationException(Messages.MainWindowNotCreated);
				return si.InvokeRequired;
			}
		}

		public void Invoke(Action action)
		{
			Invoke((Delegate)action);
		}

		public T Invoke<T>(Func<T> func)
		{
			return (T)Invoke((Delegate)func);
		}

		/// <summary>
		/// These wrappers pass their arguments as the params array; the plain Action form passes
		/// none.
		/// </summary>
		public void BeginInvoke(Action action)
		{
			BeginInvoke((Delegate)action);
		}

		public void BeginInvoke<T>(Action<T> action, T arg)
		{
			BeginInvoke((Delegate)action, arg);
		}

		public void BeginInvoke<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2)
		{
			BeginInvoke((Delegate)action, arg1, arg2);
		}

		public void BeginInvoke<T1, T2, T3>(Action<T1, T2, T3> action, T1 arg1, T2 arg2, T3 arg3)
		{
			BeginInvoke((Delegate)action, arg1, arg2, arg3);
		}
	}
}

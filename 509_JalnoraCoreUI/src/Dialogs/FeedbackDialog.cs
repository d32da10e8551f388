/*
 * A form that shows progress and output in a FeedbackControl, in one of two modes. Built with an
 * ITask, it sets up the title and progress bar from the task on Load and runs the task on a
 * BackgroundWorker, passing itself as the ITaskFeedback. When the worker completes it records
 * Success and closes. Built with a State, it only shows that label and progress, and the caller
 * drives it. In either mode it can listen to the selected output, sending lines to the details
 * pane, and it removes that listener when closed. In task mode, calls from the worker thread are
 * sent to the UI thread with BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;

namespace Jalnora.Core.UI.Dialogs
{
	internal partial class FeedbackDialog : Form, IOutputTarget, ITaskFeedback
	{
		/// <summary>
		/// The worker's completion sets this to false when the task threw and true otherwise. In
		/// State mode nothing here sets it.
		/// </summary>
		public bool Success { get; set; }
		/// <summary>
		/// Null in State mode. Thread marshaling and the CurrentState setter both depend on this.
		/// </summary>
		readonly ITask m_Task;

		public FeedbackDialog()
		{
			InitializeComponent();
			// Keeps the form the same size as the control, for example when the details pane
			// expands.
			feedbackControl.SizeChanged += FeedbackControlSizeChanged;
		}

		public FeedbackDialog(ITask task)
			: this()
		{
			m_Task = task;
			FormClosed += FeedbackDialogFormClosed;
			Load += FeedbackDialogLoad;

			// Output written to the selected output reaches this dialog through its IOutputTarget
			// methods.
			CommonServices.Output.AddListener(CommonServices.Output.SelectedOutput, this);
		}

		public FeedbackDialog(State state)
			: this()
		{
			// m_Task is still null at this point, so the setter applies the state to the control.
			CurrentState = state;

			FormClosed += FeedbackDialogFormClosed;
			// The dialog listens to output only when details are shown.
			if (state.ShowDetails)
			{
				CommonServices.Output.AddListener(CommonServices.Output.SelectedOutput, this);
			}


			feedbackControl.ShowDetails = state.ShowDetails;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// IsSafeToInvoke is true only while the window handle exists.
			IsSafeToInvoke = true;
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			IsSafeToInvoke = false;
			base.OnHandleDestroyed(e);
		}

		public bool IsSafeToInvoke { get; private set; }

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		void FeedbackDialogFormClosed(object sender, FormClosedEventArgs e)
		{
			CommonServices.Output.RemoveListener(this);
		}

		void FeedbackControlSizeChanged(object sender, EventArgs e)
		{
			Size = feedbackControl.Size;
		}

		/// <summary>
		/// The getter reports Label when the bar is hidden. Step is read from ProgressBar.Step,
		/// which is the step increment and not the current position. ShowDetails is not read back
		/// and stays false.
		/// </summary>
		public State CurrentState
		{
			get
			{
				State state = new State();
				state.Text = feedbackControl.Title;
				if (feedbackControl.ProgressBar.Visible)
				{
					state.Type = Type.LabelAndProgress;
					state.TotalSteps = feedbackControl.ProgressBar.Maximum;
					state.Step = feedbackControl.ProgressBar.Step;
				}
				else
				{
					state.Type = Type.Label;
				}

				return state;
			}
			set
			{
				// In task mode the setter does nothing, because FeedbackDialogLoad configures the
				// control from the task.
				if (m_Task == null)
				{
					feedbackControl.Title = value.Text;
					// Marquee is set first and is replaced by Continuous only for
					// LabelAndProgress.
					feedbackControl.ProgressBar.Style = ProgressBarStyle.Marquee;
					if (value.Type == Type.LabelAndProgress)
					{
						feedbackControl.ProgressBar.Maximum = value.TotalSteps;
						feedbackControl.ProgressBar.Step = value.Step;
						feedbackControl.ProgressBar.Style = ProgressBarStyle.Continuous;
						feedbackControl.ProgressBar.Visible = true;
					}
					else
					{
						feedbackControl.ProgressBar.Visible = false;
					}
				}
			}
		}


		public enum Type
		{
			Label,
			LabelAndProgress
		}

		public struct State
		{
			public Type Type;
			public string Text;
			public int TotalSteps;
			public int Step;
			public bool ShowDetails;
		}


		/// <summary>
		/// Subscribed only by the ITask constructor, so m_Task is not null here.
		/// </summary>
		private void FeedbackDialogLoad(object sender, EventArgs e)
		{
			feedbackControl.Title = m_Task.Title;
			if (!string.IsNullOrEmpty(m_Task.StartingFeedbackMessage))
				feedbackControl.SetText(m_Task.StartingFeedbackMessage.Trim() + Environment.NewLine);

			if (m_Task.UseSteps)
			{
				feedbackControl.ProgressBar.Visible = true;
				feedbackControl.ProgressBar.Style = ProgressBarStyle.Continuous;
				feedbackControl.ProgressBar.Step = 1;
				feedbackControl.ProgressBar.Minimum = 0;
				feedbackControl.ProgressBar.Maximum = m_Task.TotalSteps;
			}
			else
			{
				feedbackControl.ProgressBar.Visible = false;
				feedbackControl.ProgressBar.Style = ProgressBarStyle.Marquee;
			}

			var worker = new BackgroundWorker();
			worker.DoWork += WorkerDoWork;
			worker.RunWorkerCompleted += WorkerRunWorkerCompleted;
			// The selected output's name goes to the worker, which selects it again before running
			// the task.
			worker.RunWorkerAsync(CommonServices.Output.SelectedOutput);
		}


		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On failure the exception is traced, written as an error line to the output, and the
			// output is shown.
			if (e.Error != null)
			{
				Success = false;
				TraceManager.Error(@"Task failed", e.Error);
				CommonServices.Output.AddErrorLine(e.Error);
				CommonServices.Output.Show();
			}
			else
			{
				Success = true;
			}
			// Closing raises FormClosed, whose handler removes this listener.
			Close();
		}

		private void WorkerDoWork(object sender, DoWorkEventArgs e)
		{
			string outputName = e.Argument as string;
			if (outputName != null && !string.IsNullOrEmpty(outputName))
				CommonServices.Output.SelectOutput(outputName);

			if (m_Task != null)
			{
				// The task reports through this dialog, and its calls arrive on the worker thread.
				m_Task.Run(this);
			}
		}
		#region ITaskFeedback Members

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void StartSection(string sectionName)
		{
			// Every StartSection and EndSection overload ends in a three-argument form that
			// ignores the id, reuse and success values. Each of them writes the name as a complete
			// Normal line.
			StartSection(sectionName, sectionName, true);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, true);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName, sectionName, reuseSection);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			AddInternalText(sectionName, OutputTextType.Normal, true);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void EndSection(string sectionId, string sectionName, bool success)
		{
			AddInternalText(sectionName, OutputTextType.Normal, true);
		}

		/// <summary>
		/// Clear and IOutputTarget.Show do nothing here.
		/// </summary>
		public void Clear()
		{
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void AddText(string value)
		{
			AddInternalText(value, OutputTextType.Normal, false);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void AddLine(string value)
		{
			AddInternalText(value, OutputTextType.Normal, true);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void AddWarningLine(string value)
		{
			AddInternalText(value, OutputTextType.Warning, true);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void AddErrorLine(string value)
		{
			AddInternalText(value, OutputTextType.Error, true);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void Add(OutputError value)
		{
			// Add and AddAll hand this target to OutputDistributor, which routes their content to
			// this target's own methods.
			OutputDistributor.Add(this, value);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public void AddAll(IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, output, textOnly);
		}
		void IOutputTarget.Show()
		{
		}
		#endregion

		internal enum OutputTextType
		{
			Normal,
			Warning,
			Error,
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		void AddInternalText(string text, OutputTextType type, bool addCR)
		{
			// Text that arrives after the form is disposed is dropped.
			if (Disposing || IsDisposed)
				return;

			// Only task mode marshals calls. In State mode, calls go straight to the control, so
			// they must come from the UI thread.
			if (m_Task != null && UIServices.Environment.InvokeRequired)
			{
				// BeginInvoke queues the call without waiting, so the task thread is not blocked.
				UIServices.Environment.BeginInvoke<string, OutputTextType, bool>(AddInternalText, text, type, addCR);
				return;
			}

			feedbackControl.AddInternalText(text, type, addCR);
		}

		public void Step()
		{
			if (m_Task != null && UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(Step);
				return;
			}

			// Moves the bar forward by ProgressBar.Step, which is 1 in task mode.
			feedbackControl.ProgressBar.PerformStep();
		}
		public void SetTitle(string title)
		{
			if (m_Task != null && UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<string>(SetTitle, title);
				return;
			}

			feedbackControl.Title = title;
		}
	}


}

/*
 * Keeps one output pane per output id in a dockable tool window, shows only one pane at a time,
 * and sends editor commands to whichever pane is shown. AddOutput moves AddPane onto the UI
 * thread. AddPane copies the current auto-scroll and log toggle states into the new pane, lists
 * its id in the source combo box and makes it active. The ActivePane setter is the only code that
 * hides the other panes, and it also keeps the combo selection in step, while the combo's change
 * handler feeds back into that setter. Toolbar toggles apply to every existing pane, and the
 * auto-scroll and auto-save toggles are stored as user settings that the constructor reads back.
 */
namespace Jalnora.Core.UI.Controls
{
	using Jalnora.Architecture.UI.Framework.Commands;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Common.Helpers;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Jalnora.Common.Framework;
	using Jalnora.Common.Controls;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Controls.Basic;
	using Jalnora.FrameworkDE;
	using Jalnora.Udm.Framework;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Exceptions;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Helpers;

	[Guid("59CE53BC-F419-402b-AC09-AC275ED21AB9")]
	internal class GxOutput : AbstractToolWindow, ICommandTarget, IMultipleOutputTarget
	{
		/// <summary>
		/// Keys are output ids compared without regard to case, so "Build" and "build" map to the
		/// same pane and AddPane ignores a second add of either.
		/// </summary>
		private readonly Dictionary<string, MonacoPane> m_Panes = new Dictionary<string, MonacoPane>(StringComparer.InvariantCultureIgnoreCase);
		private MonacoPane m_ActivePane;
		/// <summary>
		/// Factor applied to the measured text width when widening the combo box; for example, a
		/// name measuring 200 pixels asks for 230.
		/// </summary>
		private static readonly double CUSTOM_TEXT_MARGIN = 1.15;

		/// <summary>
		/// Folder name under UIServices.KB.CurrentKB.Location that the open-logs button opens,
		/// creating it first when it is missing.
		/// </summary>
		internal static string OutputLogDirectory = "OutputLogs";
		private const string CONFIG_OUTPUT_SECTION = "Output";
		private const string CONFIG_AUTO_SCROLL = "AutoScroll";
		private const string CONFIG_AUTO_SAVE = "AutoSave";

		private IContainer components;
		private ToolStrip toolStrip1;
		private ToolStripButton btnClear;
		private ToolStripButton btnAutoScroll;
		private ToolStripComboBox cboxOutputFrom;
		private ToolStripLabel tboxOutputFrom;
		private ToolStripSeparator sepOutputFrom;
		private Panel pnlSource;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton saveLogButton;
		private ToolStripButton toolStripButton3;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButton4;

		public GxOutput()
		{
			// InitializeComponent starts both toggles checked, so they stay on unless a stored
			// user setting says otherwise.
			InitializeComponent();

			this.toolStrip1.Renderer = Common.Controls.Style.CustomToolStripRenderer.CreateInstance();

			bool autoSave;

			// Only a setting that was found replaces the default; a missing one leaves the button
			// as InitializeComponent set it.
			if (ConfigurationHelper.TryGetUserSetting(CONFIG_OUTPUT_SECTION, CONFIG_AUTO_SAVE, out autoSave))
			{
				saveLogButton.Checked = autoSave;
			}

			bool autoScroll;

			if (ConfigurationHelper.TryGetUserSetting(CONFIG_OUTPUT_SECTION, CONFIG_AUTO_SCROLL, out autoScroll))
			{
				btnAutoScroll.Checked = autoScroll;
			}
		}

		public override Icon Icon
		{
			get { return Resources.Images.Output; }
		}

		#region ICommandTarget Members

		/// <summary>
		/// Returning true tells the caller the command was handled, and the final false passes any
		/// other command on. Every pane command dereferences ActivePane, which is null until the
		/// first output has been added.
		/// </summary>
		bool ICommandTarget.Exec(Common.Framework.Commands.CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.FindNextSelection)
			{
				this.ExecuteFind(true);
				return true;
			}

			if (cmdKey == CommandKeys.Core.FindPreviousSelection)
			{
				this.ExecuteFind(true);
				return true;
			}

			if (cmdKey == CommandKeys.Core.Find)
			{
				this.ExecuteFind(false);
				return true;
			}

			if (cmdKey == CommandKeys.Core.SelectAll)
			{
				this.ActivePane.SelectAll();
				return true;
			}

			if (cmdKey == CommandKeys.Core.Cut)
			{
				this.ActivePane.Cut();
				return true;
			}

			if (cmdKey == CommandKeys.Core.Copy)
			{
				this.ActivePane.Copy();
				return true;
			}

			if (cmdKey == CommandKeys.Core.Paste)
			{
				this.ActivePane.Paste();
				return true;
			}

			// Both save commands write the active pane to the chosen file. A failed write is shown
			// in an error box rather than thrown, and cancelling the dialog still counts as
			// handled.
			if (cmdKey == CommandKeys.Core.Save || cmdKey == CommandKeys.Core.SaveToFile)
			{
				using (SaveFileDialog dlg = new SaveFileDialog())
				{
					dlg.DefaultExt = "txt";
					dlg.Filter = "Text files (*.txt)|*.txt|Html files (*.html)|*.html|Htm files (*.htm)|*.htm|All files (*.*)|*.*";

					if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
					{
						try
						{
							this.ActivePane.SaveFile(dlg.FileName);
						}
						catch (Exception e)
						{
							StandardMessageBox.Error(e);
						}
					}
				}

				return true;
			}
			// With no selection this condition fails, so the command falls through to false.
			if (cmdKey == CommandKeys.Core.OpenFile && this.ActivePane.SelectionLength > 0)
			{
				string currentLocation = (UIServices.KB.CurrentKB?.Location) ?? String.Empty;
				try
				{
					// Line feeds are removed so a selection that spans lines still forms one name
					// or path.
					string text = this.ActivePane.SelectedText.Replace("\n", "");

					// Text with neither a backslash nor a dot is taken as an object name, and only
					// the first match is opened before returning. For example, "Customer" is
					// looked up as an object, while "bin\app.exe" goes to the file branch.
					if (!text.Contains("\\") && !text.Contains("."))
					{
						foreach (KBObject currentObject in UIServices.KB.CurrentModel.Objects.GetByPartialName(Enumerable.Repeat("Objects", 1), text))
						{
							UIServices.Objects.Open(currentObject, OpenDocumentOptions.CurrentVersion);
							return true;
						}
					}
					else
					{
						// A directory is shown in Explorer with that entry selected rather than
						// opened.
						if (System.IO.Directory.Exists(text))
						{
							Process.Start("Explorer", "/Select, \"" + text + "\"");
							return true;
						}

						// The file is looked for in order: relative to the KB location, then under
						// the model's target path, then under the target model's web folder. If
						// none of these exists, nothing is opened. With no current KB,
						// currentLocation is empty and the first candidate is the bare text.
						string filePath = System.IO.Path.Combine(currentLocation, text);

						if (!File.Exists(filePath))
						{
							filePath = System.IO.Path.Combine(UIServices.KB.CurrentKB.Location + "\\" + UIServices.KB.CurrentModel.TargetPath, text);
							if (!File.Exists(filePath))
							{
								filePath = System.IO.Path.Combine(UIServices.KB.CurrentKB.Location + "\\" + UIServices.KB.CurrentModel.Environment.TargetModel.TargetPath + "\\web", text);
								if (!File.Exists(filePath))
								{
									return true;
								}
							}
						}
						Process.Start(filePath);
					}
				}
				catch (Exception e)
				{
					// Failures are logged rather than shown, and the command still counts as
					// handled.
					ExceptionManager.LogException(e);
				}
				return true;
			}

			return false;
		}

		private void ExecuteFind(bool newFind)
		{
			this.ActivePane.HighlightText("");
		}

		/// <summary>
		/// The listed commands are reported enabled without checking the selection or the active
		/// pane.
		/// </summary>
		bool ICommandTarget.QueryState(Common.Framework.Commands.CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.SelectAll
				|| cmdKey == CommandKeys.Core.Save 
				|| cmdKey == CommandKeys.Core.SaveToFile
				|| cmdKey == CommandKeys.Core.Find)
			{
				status.State = CommandState.Enabled;
				return true;
			}

			if (cmdKey == CommandKeys.Core.OpenFile
				|| cmdKey == CommandKeys.Core.Copy
				|| cmdKey == CommandKeys.Core.Cut)
			{
				status.State = CommandState.Enabled;
				return true;
			}

			if (cmdKey == CommandKeys.Core.Paste)
			{
				status.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		#endregion

		#region IMultipleOutputTarget Members

		public event EventHandler<OutputTargetEventArgs> OutputAdded;

		/// <summary>
		/// Raised after a pane is fully set up and active, carrying its id and the pane itself.
		/// </summary>
		private void OnOutputAdded(OutputTargetEventArgs e)
		{
			if (OutputAdded != null)
			{
				OutputAdded(this, e);
			}
		}

		/// <summary>
		/// Returns true even when the id already exists and nothing is added.
		/// </summary>
		public bool AddOutput(string outputId)
		{
			UIServices.Environment.Invoke(new System.Action(() => this.AddPane(outputId)));
			return true;
		}

		/// <summary>
		/// Returns null for an unknown id, since TryGetValue leaves the out value at its default.
		/// </summary>
		public IOutputTarget GetOutput(string outputId)
		{
			MonacoPane pane;
			m_Panes.TryGetValue(outputId, out pane);
			return pane;
		}

		/// <summary>Shows the output of that id, remembering the one shown before it.</summary>
		public void SelectOutput(string outputId)
		{
			MonacoPane pane;
			// Selecting the pane already shown does nothing, so m_PreviousPane is not overwritten
			// with the current pane.
			if (m_Panes.TryGetValue(outputId, out pane) && pane != m_ActivePane)
			{
				// Recorded before the switch is queued; only one level of history is kept.
				m_PreviousPane = m_ActivePane;
				UIServices.Environment.Invoke(new System.Action(() => ActivePane = pane));
			}
		}

		/// <summary>While the output of that id is shown, goes back to the one shown before it.</summary>
		public void UnselectOutput(string outputId)
		{
			MonacoPane pane;
			if (m_Panes.TryGetValue(outputId, out pane) && pane == m_ActivePane && m_PreviousPane != null)
			{
				MonacoPane previous = m_PreviousPane;
				// Cleared before switching, so a second UnselectOutput does nothing until another
				// SelectOutput records a pane.
				m_PreviousPane = null;
				UIServices.Environment.Invoke(new System.Action(() => ActivePane = previous));
			}
		}

		private MonacoPane m_PreviousPane;

		public IEnumerable<string> OutputIds
		{
			get
			{
				// Pane names equal the ids they were added under, because AddPane sets Name from
				// the id.
				return m_Panes.Values.Select(pane => pane.Name);
			}
		}

		public void MakeVisible()
		{
			UIServices.Environment.Invoke(new System.Action(_MakeVisible));
		}

		#endregion

		private void ToolStripButton1_Click(object sender, EventArgs e)
		{
			this.ActivePane.Clear();
		}

		private void ToolStripButton1_Click_1(object sender, EventArgs e)
		{
			this.ActivePane.HighlightText("");
		}

		private void ToolStripButton2_Click(object sender, EventArgs e)
		{
			// The checked state is flipped by hand, pushed into every pane's Log flag, then stored
			// so the constructor restores it next time.
			saveLogButton.Checked = !saveLogButton.Checked;
			foreach (MonacoPane pane in m_Panes.Values)
			{
				pane.Log = saveLogButton.Checked;
			}
			ConfigurationHelper.SetUserSetting(CONFIG_OUTPUT_SECTION, CONFIG_AUTO_SAVE, saveLogButton.Checked);
		}

		private void ToolStripButton3_Click(object sender, EventArgs e)
		{
			string logPath;
			if (UIServices.KB.CurrentKB != null)
			{
				// Logs go under the current KB when one is open, otherwise under the user's
				// app-data Logs folder. The folder is created first so that Process.Start has
				// something to open.
				logPath = Path.Combine(UIServices.KB.CurrentKB.Location, OutputLogDirectory);
			}
			else
			{
				logPath = Path.Combine(PathHelper.UserAppDataPath, "Logs");
			}

			if (!Directory.Exists(logPath))
			{
				Directory.CreateDirectory(logPath);
			}

			Process.Start(logPath);
		}

		private void ToolStripButton4_Click(object sender, EventArgs e)
		{
			ToolStripButton t = sender as ToolStripButton;

			if (t != null)
			{
				// Word wrap is not saved in the user settings and is applied only to panes that
				// exist at the time of the click.
				bool v = !t.Checked;
				t.Checked = v;
				foreach (MonacoPane p in m_Panes.Values)
				{
					p.ToggleWordWrap(v);
				}
			}
		}

		private void Autoscroll_Click(object sender, EventArgs e)
		{
			btnAutoScroll.Checked = !btnAutoScroll.Checked;
			foreach (MonacoPane pane in m_Panes.Values)
			{
				pane.OutputAutoScroll = btnAutoScroll.Checked;
			}
			ConfigurationHelper.SetUserSetting(CONFIG_OUTPUT_SECTION, CONFIG_AUTO_SCROLL, btnAutoScroll.Checked);
		}

		/// <summary>
		/// Lets a pane bring itself to the front by raising ActivateOutput.
		/// </summary>
		private void NewPane_ActivateOutput(object sender, OutputTargetEventArgs e)
		{
			MonacoPane pane = e.Target as MonacoPane;

			if (pane != null)
			{
				this.ActivePane = pane;
			}
		}

		private void CboxOutputFrom_SelectedIndexChanged(object sender, EventArgs e)
		{
			string selectedText = (string)cboxOutputFrom.SelectedItem;
			MonacoPane selectedPane;
			// The name check stops a second switch when the ActivePane setter itself changes the
			// combo selection. Focus then moves to the shown pane in either case.
			if (!string.Equals(ActivePane.Name, selectedText) && m_Panes.TryGetValue(selectedText, out selectedPane))
			{
				ActivePane = selectedPane;
			}

			this.ActiveControl = ActivePane;
		}

		private void _MakeVisible()
		{
			UIServices.ToolWindows.ShowToolWindow(this.Id);
		}

		private void AddPane(string name)
		{
			// A repeated id is ignored, so callers can add the same output more than once.
			if (m_Panes.ContainsKey(name))
			{
				return;
			}

			// Layout is suspended while the pane is created and docked, so the panel lays out
			// once.
			this.SuspendLayout();

			MonacoPane pane = new MonacoPane();
			pane.SuspendLayout();
			pane.MinimumSize = new Size(20, 20);
			pane.Name = name;
			pane.Dock = DockStyle.Fill;
			// New panes take the current toggle states so they match panes created earlier.
			pane.OutputAutoScroll = btnAutoScroll.Checked;
			pane.Log = saveLogButton.Checked;

			this.m_Panes.Add(name, pane);
			this.pnlSource.Controls.Add(pane);

			AddValueToCBoxOutputFromCombo(name);
			
			pane.ActivateOutput += new EventHandler<OutputTargetEventArgs>(NewPane_ActivateOutput);
			
			pane.ResumeLayout();
			this.ResumeLayout();

			// This also selects the new name in the combo, which raises
			// CboxOutputFrom_SelectedIndexChanged.
			ActivePane = pane;

			// Listeners are notified only after the pane is active.
			OnOutputAdded(new OutputTargetEventArgs(name, pane));
		}

		private MonacoPane ActivePane
		{
			get
			{
				return m_ActivePane;
			}
			set
			{
				// Assigning the pane already active does nothing. The other panes are hidden and
				// sent to the back so the fill-docked active pane is the only one seen in
				// pnlSource. The value must not be null, because its Visible and Name are read
				// right after.
				if (m_ActivePane != value)
				{
					foreach (MonacoPane convPanel in m_Panes.Values)
						if (convPanel != value)
						{
							convPanel.Visible = false;
							convPanel.SendToBack();
						}
					m_ActivePane = value;
					m_ActivePane.Visible = true;
					cboxOutputFrom.SelectedItem = m_ActivePane.Name;
				}
			}
		}

		private void AddValueToCBoxOutputFromCombo(string newValue)
		{
			cboxOutputFrom.Items.Add(newValue);

			AdjustCBoxOutputFromWidthIfNeeded(newValue);
		}

		private void AdjustCBoxOutputFromWidthIfNeeded(string newValue)
		{
			// The combo only grows and never shrinks: a name wider than the current width, after
			// the 1.15 margin, widens it to that size.
			int newValueWidth = (int)(this.CreateGraphics().MeasureString(newValue, cboxOutputFrom.Font).Width * CUSTOM_TEXT_MARGIN);
			if (newValueWidth > cboxOutputFrom.Width)
			{
				cboxOutputFrom.Size = new Size(newValueWidth, cboxOutputFrom.Height);
			}
		}

		public override void Reset()
		{
			// Clears the text of every pane but keeps the panes and their ids.
			if (m_Panes.Count > 0)
			{
				foreach (MonacoPane pane in m_Panes.Values)
				{
					pane.Clear();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar items, applies localized resources, and wires each button's Click to
		/// its handler; auto-scroll and auto-save start checked.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GxOutput));
			this.toolStrip1 = new ToolStrip();
			this.btnAutoScroll = new ToolStripButton();
			this.tboxOutputFrom = new ToolStripLabel();
			this.cboxOutputFrom = new ToolStripComboBox();
			this.sepOutputFrom = new ToolStripSeparator();
			this.btnClear = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.saveLogButton = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.pnlSource = new Panel();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();

			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.btnAutoScroll,
				this.tboxOutputFrom,
				this.cboxOutputFrom,
				this.sepOutputFrom,
				this.btnClear,
				this.toolStripSeparator1,
				this.toolStripButton1,
				this.toolStripSeparator2,
				this.saveLogButton,
				this.toolStripButton3,
				this.toolStripButton4});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";

			this.btnAutoScroll.Alignment = ToolStripItemAlignment.Right;
			this.btnAutoScroll.Checked = true;
			this.btnAutoScroll.CheckState = CheckState.Checked;
			this.btnAutoScroll.Image = Properties.Resources.ActionAutoscroll;
			resources.ApplyResources(this.btnAutoScroll, "btnAutoScroll");
			this.btnAutoScroll.Name = "btnAutoScroll";
			this.btnAutoScroll.Click += new EventHandler(this.Autoscroll_Click);

			this.tboxOutputFrom.Name = "tboxOutputFrom";
			resources.ApplyResources(this.tboxOutputFrom, "tboxOutputFrom");

			this.cboxOutputFrom.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboxOutputFrom.Name = "cboxOutputFrom";
			resources.ApplyResources(this.cboxOutputFrom, "cboxOutputFrom");
			this.cboxOutputFrom.Sorted = true;
			this.cboxOutputFrom.SelectedIndexChanged += new EventHandler(this.CboxOutputFrom_SelectedIndexChanged);

			this.sepOutputFrom.Name = "sepOutputFrom";
			resources.ApplyResources(this.sepOutputFrom, "sepOutputFrom");

			resources.ApplyResources(this.btnClear, "btnClear");
			this.btnClear.Name = "btnClear";
			this.btnClear.Click += new EventHandler(this.ToolStripButton1_Click);

			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");

			this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new EventHandler(this.ToolStripButton1_Click_1);

			this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");

			this.saveLogButton.Alignment = ToolStripItemAlignment.Right;
			this.saveLogButton.Checked = true;
			this.saveLogButton.CheckState = CheckState.Checked;
			this.saveLogButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.saveLogButton, "saveLogButton");
			this.saveLogButton.Name = "saveLogButton";
			this.saveLogButton.Click += new EventHandler(this.ToolStripButton2_Click);

			this.toolStripButton3.Alignment = ToolStripItemAlignment.Right;
			this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Click += new EventHandler(this.ToolStripButton3_Click);

			this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Click += new EventHandler(this.ToolStripButton4_Click);

			resources.ApplyResources(this.pnlSource, "pnlSource");
			this.pnlSource.Name = "pnlSource";

			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.pnlSource);
			this.Controls.Add(this.toolStrip1);
			this.Name = "GxOutput";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
